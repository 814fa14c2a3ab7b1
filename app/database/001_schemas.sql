-- The product's database: schemas, tables and seed rows of the business components (T-SQL, run in file
-- name order by stubs/SqlServer/run.sh through the SQL Server stand-in, which makes the tables anew at each start).
IF NOT EXISTS (SELECT 1 FROM sysusers WHERE name = 'CORE_DATAMANAGEMENT') CREATE SCHEMA CORE_DATAMANAGEMENT;
IF NOT EXISTS (SELECT 1 FROM sysusers WHERE name = 'CORE_ACCESSCONTROL') CREATE SCHEMA CORE_ACCESSCONTROL
