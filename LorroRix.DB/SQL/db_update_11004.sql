-- 1.1.4 (11004): each score is rated against the norm, for each ear and for the ear advantage.
ALTER TABLE Score ADD COLUMN LeftRating nvarchar(20)
GO
ALTER TABLE Score ADD COLUMN RightRating nvarchar(20)
GO
ALTER TABLE Score ADD COLUMN EarAdvantageRating nvarchar(20)
GO
