-- a column's release flag ('Y' or 'N'), which the view bridge's MetaData business objects read for the code
-- generator (Welririx.MetaData.Business.Column.ReadyForDeployment); added to METADATA.DBCOLUMN when missing
IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_SCHEMA = 'METADATA' AND TABLE_NAME = 'DBCOLUMN' AND COLUMN_NAME = 'READYFORDEPLOYMENT') ALTER TABLE METADATA.DBCOLUMN ADD READYFORDEPLOYMENT nvarchar(1) NULL DEFAULT 'Y'
GO
-- the system settings by key; the view bridge reads the database's locale (SYSTEMKEY 'locale', e.g. en-GB)
IF OBJECT_ID(N'[CORE].[SYSTEMINFORMATION]') IS NULL CREATE TABLE CORE.SYSTEMINFORMATION (
    SYSTEMKEY nvarchar(50) NOT NULL PRIMARY KEY,
    VALUE nvarchar(255) NULL)
