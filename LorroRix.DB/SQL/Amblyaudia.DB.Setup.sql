-- Version 1.0.0 (10000): clients, clinicians, sessions and tests.
CREATE TABLE Application (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(100) NOT NULL,
    VersionString nvarchar(20),
    VersionNumber int,
    CreatedOnUtc datetime,
    UpdatedOnUtc datetime
)
GO
INSERT INTO Application (Name, VersionString, VersionNumber, CreatedOnUtc, UpdatedOnUtc) VALUES ('LorroRix', '1.0.0', 10000, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP)
GO
CREATE TABLE Country (
    CountryId INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(100) NOT NULL,
    FriendlyName nvarchar(100),
    ISO nvarchar(2),
    ISO3 nvarchar(3),
    CountryCode int,
    PhoneCode int
)
GO
CREATE TABLE Clinician (
    ClinicianId INTEGER PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(100) NOT NULL,
    Disabled bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE Client (
    ClientId INTEGER PRIMARY KEY AUTOINCREMENT,
    Title nvarchar(20),
    FirstName nvarchar(100),
    MiddleName nvarchar(100),
    LastName nvarchar(100),
    Note ntext,
    Gender nvarchar(10),
    PracticeManagementRef nvarchar(50),
    DateOfBirth datetime NOT NULL,
    Address1 nvarchar(100),
    Address2 nvarchar(100),
    Address3 nvarchar(100),
    City nvarchar(100),
    ZipOrPostcode nvarchar(20),
    StateOrRegion nvarchar(100),
    CountryId int REFERENCES Country (CountryId),
    Phone1 nvarchar(50),
    Phone2 nvarchar(50),
    Email nvarchar(255),
    CreatedOnUtc datetime,
    UpdatedOnUtc datetime
)
GO
CREATE TABLE ClientNote (
    ClientNoteId INTEGER PRIMARY KEY AUTOINCREMENT,
    ClientId int NOT NULL REFERENCES Client (ClientId),
    ClinicianId int NOT NULL REFERENCES Clinician (ClinicianId),
    Note ntext,
    CreatedOnUtc datetime,
    UpdatedOnUtc datetime
)
GO
CREATE TABLE Contact (
    ContactId INTEGER PRIMARY KEY AUTOINCREMENT,
    ClientId int NOT NULL REFERENCES Client (ClientId),
    FirstName nvarchar(100),
    MiddleName nvarchar(100),
    LastName nvarchar(100),
    Address1 nvarchar(100),
    Address2 nvarchar(100),
    Address3 nvarchar(100),
    City nvarchar(100),
    ZipOrPostcode nvarchar(20),
    StateOrRegion nvarchar(100),
    CountryId int REFERENCES Country (CountryId),
    Phone1 nvarchar(50),
    Phone2 nvarchar(50),
    Email nvarchar(255),
    Relationship nvarchar(50),
    Note ntext,
    IsPrimary bit NOT NULL DEFAULT 0,
    CreatedOnUtc datetime,
    UpdatedOnUtc datetime
)
GO
CREATE TABLE Session (
    SessionId INTEGER PRIMARY KEY AUTOINCREMENT,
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
CREATE TABLE Test (
    TestId INTEGER PRIMARY KEY AUTOINCREMENT,
    SessionId int NOT NULL REFERENCES Session (SessionId),
    Label nvarchar(100),
    AudioTrack nvarchar(255),
    SwapLeftForRight bit NOT NULL DEFAULT 0,
    EarAdvantage nvarchar(20),
    EarAdvantagePercentage decimal(18,4) NOT NULL DEFAULT 0,
    Note ntext,
    TestType nvarchar(20),
    Condition nvarchar(20),
    Diagnosis nvarchar(50),
    CreatedOnUtc datetime,
    UpdatedOnUtc datetime
)
GO
CREATE TABLE Score (
    ScoreId INTEGER PRIMARY KEY AUTOINCREMENT,
    TestId int NOT NULL REFERENCES Test (TestId),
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
CREATE TABLE TestItem (
    TestItemId INTEGER PRIMARY KEY AUTOINCREMENT,
    TestId int NOT NULL REFERENCES Test (TestId),
    Label nvarchar(100),
    [Order] int NOT NULL,
    OptionIndex int NOT NULL
)
GO
CREATE TABLE TestLeftItem (
    TestLeftItemId INTEGER PRIMARY KEY AUTOINCREMENT,
    TestItemId int NOT NULL REFERENCES TestItem (TestItemId)
)
GO
CREATE TABLE TestLeftItemOption (
    TestLeftItemOptionId INTEGER PRIMARY KEY AUTOINCREMENT,
    TestLeftItemId int NOT NULL REFERENCES TestLeftItem (TestLeftItemId),
    Label nvarchar(100),
    Selected bit NOT NULL DEFAULT 0,
    [Order] int NOT NULL
)
GO
CREATE TABLE TestRightItem (
    TestRightItemId INTEGER PRIMARY KEY AUTOINCREMENT,
    TestItemId int NOT NULL REFERENCES TestItem (TestItemId)
)
GO
CREATE TABLE TestRightItemOption (
    TestRightItemOptionId INTEGER PRIMARY KEY AUTOINCREMENT,
    TestRightItemId int NOT NULL REFERENCES TestRightItem (TestRightItemId),
    Label nvarchar(100),
    Selected bit NOT NULL DEFAULT 0,
    [Order] int NOT NULL
)
GO
