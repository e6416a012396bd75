-- 1.4.1 (14001): norms for DNW. Placeholder values, to be replaced by the clinic's own norms.
INSERT INTO Norm (TestType, OptionCount, Gender, MinAge, MaxAge, LowNonDomEar, HighNonDomEar, LowDomEar, HighDomEar, LowEarAdv, HighEarAdv) VALUES
    ('DNW', 2, 'Male', 0, 6, 30, 100, 55, 100, 0, 40),
    ('DNW', 2, 'Male', 7, 8, 40, 100, 60, 100, 0, 35),
    ('DNW', 2, 'Male', 9, 10, 45, 100, 65, 100, 0, 30),
    ('DNW', 2, 'Male', 11, 12, 50, 100, 70, 100, 0, 25),
    ('DNW', 2, 'Female', 0, 6, 33, 100, 57, 100, 0, 38),
    ('DNW', 2, 'Female', 7, 8, 42, 100, 62, 100, 0, 33),
    ('DNW', 2, 'Female', 9, 10, 48, 100, 67, 100, 0, 28),
    ('DNW', 2, 'Female', 11, 12, 53, 100, 72, 100, 0, 23)
GO
