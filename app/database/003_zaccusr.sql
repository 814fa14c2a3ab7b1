-- CORE_ACCESSCONTROL.ZACCUSR: the users (Welririx.Core.AccessControl.AccessUser). AUTHCODE holds the password in
-- the form Welririx.Deployment.Data.AccessUser.ComparePassword checks: "salt$base64(SHA1)", the older character
-- code form, or empty for no password.
IF OBJECT_ID(N'[CORE_ACCESSCONTROL].[ZACCUSR]') IS NULL CREATE TABLE CORE_ACCESSCONTROL.ZACCUSR (
    USRKEY int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    USRNAME nvarchar(30) NOT NULL UNIQUE,
    AUTHCODE nvarchar(100) NULL)
GO
-- the batch manager's user (BATCHMANAGER userName in Welririx.settings.xml), without a password
IF NOT EXISTS (SELECT 1 FROM CORE_ACCESSCONTROL.ZACCUSR WHERE USRNAME = 'WELRIRIX8') INSERT INTO CORE_ACCESSCONTROL.ZACCUSR (USRNAME, AUTHCODE) VALUES ('WELRIRIX8', NULL)
