-- Schema of the shared race database (columns as in the enums of src/DataAccess).
-- IDs are stored as Guid text, times as DateTime ticks.
CREATE TABLE t_Race (c_ID TEXT PRIMARY KEY, c_Name TEXT, c_StartTime INTEGER, c_State TEXT);
CREATE TABLE t_Round (c_ID TEXT PRIMARY KEY, c_Name TEXT, c_Number INTEGER, c_DistanceKM REAL, c_RaceID TEXT);
CREATE TABLE t_StartClass (c_ID TEXT PRIMARY KEY, c_Name TEXT, c_StartAge INTEGER NOT NULL);
CREATE TABLE t_Participant (c_ID TEXT PRIMARY KEY, c_FirstName TEXT, c_LastName TEXT, c_Street TEXT, c_City TEXT, c_ZIP TEXT, c_LicenceNumber TEXT, c_Club TEXT, c_Birthday TEXT, c_Gender TEXT, c_Email TEXT, c_Telefon TEXT, c_Race_ID TEXT, c_StartClass_ID TEXT, c_StartNumber TEXT, c_State TEXT, c_AccountBalance REAL, c_RegistrationKey TEXT);
CREATE TABLE t_Time (c_ID TEXT PRIMARY KEY, c_Time INTEGER, c_StartNumber TEXT);
