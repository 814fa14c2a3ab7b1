-- The product's database: schemas, tables and seed rows of the business components (T-SQL, run in file
-- name order by stubs/SqlServer/run.sh through the SQL Server stand-in at each start; tables are created and seed rows
-- inserted only when missing, so rows written by the program stay).
IF NOT EXISTS (SELECT 1 FROM sysusers WHERE name = 'CORE_DATAMANAGEMENT') CREATE SCHEMA CORE_DATAMANAGEMENT;
IF NOT EXISTS (SELECT 1 FROM sysusers WHERE name = 'CORE_ACCESSCONTROL') CREATE SCHEMA CORE_ACCESSCONTROL;
IF NOT EXISTS (SELECT 1 FROM sysusers WHERE name = 'CORE_BATCHPROCESSING') CREATE SCHEMA CORE_BATCHPROCESSING
