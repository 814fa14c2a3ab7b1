-- the deployment's jobs (Welririx.DataDistribution.BatchProcesses) on the console's database:
-- installs or upgrades it: -p metadata=DIR agency=NAME [productKey=KEY] [workingFolder=DIR]
IF NOT EXISTS (SELECT 1 FROM CORE_BATCHPROCESSING.TASK WHERE TASKNAME = 'DeployDatabase') INSERT INTO CORE_BATCHPROCESSING.TASK (TASKNAME, MONIKER) VALUES ('DeployDatabase', 'Welririx.DataDistribution.BatchProcesses.DeployDatabaseProcess, Welririx.DataDistribution')
GO
-- deploys its access control only: the same parameters
IF NOT EXISTS (SELECT 1 FROM CORE_BATCHPROCESSING.TASK WHERE TASKNAME = 'DeployAccessControl') INSERT INTO CORE_BATCHPROCESSING.TASK (TASKNAME, MONIKER) VALUES ('DeployAccessControl', 'Welririx.DataDistribution.BatchProcesses.DeployAccessControlProcess, Welririx.DataDistribution')
GO
-- brings its schema in line with its METADATA tables: -p [workingFolder=DIR]
IF NOT EXISTS (SELECT 1 FROM CORE_BATCHPROCESSING.TASK WHERE TASKNAME = 'SynchronizeSchema') INSERT INTO CORE_BATCHPROCESSING.TASK (TASKNAME, MONIKER) VALUES ('SynchronizeSchema', 'Welririx.DataDistribution.BatchProcesses.SynchronizeSchemaProcess, Welririx.DataDistribution')
