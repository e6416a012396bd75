-- 1.3.6 (13006): training sessions, training tests and their scores.
CREATE TABLE TrainingSession (
    TrainingSessionId INTEGER PRIMARY KEY AUTOINCREMENT,
    ClientId int NOT NULL REFERENCES Client (ClientId),
    ClinicianId int NOT NULL REFERENCES Clinician (ClinicianId),
    Label nvarchar(100),
    Note ntext,
    Diagnosis nvarchar(50),
    EarAdvantage nvarchar(20),
    CreatedOnUtc datetime,
    UpdatedOnUtc datetime
)
GO
CREATE TABLE TrainingTest (
    TrainingTestId INTEGER PRIMARY KEY AUTOINCREMENT,
    TrainingSessionId int NOT NULL REFERENCES TrainingSession (TrainingSessionId),
    Label nvarchar(100),
    AudioTrack nvarchar(255),
    EarAdvantage nvarchar(20),
    EarAdvantagePercentage decimal(18,4) NOT NULL DEFAULT 0,
    Note ntext,
    Condition nvarchar(20),
    Diagnosis nvarchar(50),
    CreatedOnUtc datetime,
    UpdatedOnUtc datetime
)
GO
CREATE TABLE TrainingScore (
    TrainingScoreId INTEGER PRIMARY KEY AUTOINCREMENT,
    TrainingTestId int NOT NULL REFERENCES TrainingTest (TrainingTestId),
    OptionIndex int NOT NULL,
    TotalOptions int NOT NULL,
    LeftSelectedOptions int NOT NULL,
    LeftScorePercentage decimal(18,4) NOT NULL,
    RightSelectedOptions int NOT NULL,
    RightScorePercentage decimal(18,4) NOT NULL,
    EarAdvantage nvarchar(20),
    EarAdvantagePercentage decimal(18,4) NOT NULL
)
GO
