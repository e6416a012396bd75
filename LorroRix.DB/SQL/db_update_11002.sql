-- 1.1.2 (11002): norms for DWT and RDDT. Placeholder values, to be replaced by the clinic's own norms.
-- Percent correct for the non-dominant and the dominant ear, and ear advantage in percent;
-- MinAge and MaxAge are inclusive.
CREATE TABLE Norm (
    NormId INTEGER PRIMARY KEY AUTOINCREMENT,
    TestType nvarchar(20) NOT NULL,
    OptionCount int NOT NULL,
    Gender nvarchar(10) NOT NULL,
    MinAge int NOT NULL,
    MaxAge int NOT NULL,
    LowNonDomEar int NOT NULL,
    HighNonDomEar int NOT NULL,
    LowDomEar int NOT NULL,
    HighDomEar int NOT NULL,
    LowEarAdv int NOT NULL,
    HighEarAdv int NOT NULL
)
GO
INSERT INTO Norm (TestType, OptionCount, Gender, MinAge, MaxAge, LowNonDomEar, HighNonDomEar, LowDomEar, HighDomEar, LowEarAdv, HighEarAdv) VALUES
    ('DWT', 1, 'Male', 0, 6, 45, 100, 70, 100, 0, 35),
    ('DWT', 1, 'Male', 7, 8, 55, 100, 75, 100, 0, 30),
    ('DWT', 1, 'Male', 9, 10, 65, 100, 80, 100, 0, 25),
    ('DWT', 1, 'Male', 11, 12, 70, 100, 85, 100, 0, 20),
    ('DWT', 1, 'Female', 0, 6, 50, 100, 72, 100, 0, 32),
    ('DWT', 1, 'Female', 7, 8, 58, 100, 78, 100, 0, 28),
    ('DWT', 1, 'Female', 9, 10, 67, 100, 82, 100, 0, 23),
    ('DWT', 1, 'Female', 11, 12, 72, 100, 86, 100, 0, 18),
    ('RDDT', 2, 'Male', 0, 6, 40, 100, 65, 100, 0, 35),
    ('RDDT', 2, 'Male', 7, 8, 50, 100, 70, 100, 0, 30),
    ('RDDT', 2, 'Male', 9, 10, 60, 100, 80, 100, 0, 25),
    ('RDDT', 2, 'Male', 11, 12, 70, 100, 85, 100, 0, 20),
    ('RDDT', 2, 'Female', 0, 6, 45, 100, 68, 100, 0, 32),
    ('RDDT', 2, 'Female', 7, 8, 55, 100, 73, 100, 0, 28),
    ('RDDT', 2, 'Female', 9, 10, 63, 100, 82, 100, 0, 23),
    ('RDDT', 2, 'Female', 11, 12, 72, 100, 86, 100, 0, 18)
GO
