-- generates the business-object code of a product family: -p owner=NAME family=NAME output=DIR [repository=DIR]
-- (Welririx.MetaData.CodeGeneration; without repository= the metadata is read from the METADATA tables)
IF NOT EXISTS (SELECT 1 FROM CORE_BATCHPROCESSING.TASK WHERE TASKNAME = 'GenerateCode') INSERT INTO CORE_BATCHPROCESSING.TASK (TASKNAME, MONIKER) VALUES ('GenerateCode', 'Welririx.MetaData.CodeGeneration.GenerateCodeProcess')
