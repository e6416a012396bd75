-- 1.3.2 (13002): a test has its own clinician, at first the session's, and may give the session's diagnosis.
ALTER TABLE Test ADD COLUMN IsSessionDiagnosis bit NOT NULL DEFAULT 0
GO
ALTER TABLE Test ADD COLUMN ClinicianId int REFERENCES Clinician (ClinicianId)
GO
UPDATE Test SET ClinicianId = (SELECT Session.ClinicianId FROM Session WHERE Session.SessionId = Test.SessionId)
GO
