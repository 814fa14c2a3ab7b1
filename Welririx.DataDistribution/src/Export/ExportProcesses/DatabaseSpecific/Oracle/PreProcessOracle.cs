/*
 * Supplies the Oracle pre-export SQL, for every Oracle version, as one anonymous PL/SQL block. The
 * block first purges each table listed in DBA_RECYCLEBIN. It then drops and recreates two
 * materialized views in the current user's schema, built over DBA_IND_EXPRESSIONS and
 * dba_ind_columns. Their names come from Common.GetThreadUniqueName.
 */
using System;
using System.Linq;

namespace Welririx.DataDistribution.Export.ExportProcesses.DatabaseSpecific.Oracle
{
	internal class PreProcessOracle : ProcessBase
	{
		/// <summary>
		/// Pre marks this script to run before the export rather than after it.
		/// </summary>
		internal override ProcessBase.ProcessActivityTypes ProcessActivityType
		{
			get
			{ return ProcessBase.ProcessActivityTypes.Pre; }
		}
		internal override Welririx.Deployment.Database.Platforms Platform
		{
			get
			{ return Welririx.Deployment.Database.Platforms.Oracle; }
		}
		internal override ProcessBase.SqlServerVersions SqlServerVersion
		{
			get { return ProcessBase.SqlServerVersions.NotApplicatable; }
		}
		internal override ProcessBase.OracleVersions OracleVersion
		{
			get { return ProcessBase.OracleVersions.All; }
		}
		internal override string GetScript()
		{
            // In the script, {0} is this expression-view name and {1} the column-view name. The
            // script holds no other braces, so String.Format leaves the rest as written.
            string tblIndexExprName = Common.GetThreadUniqueName("H8_INDEX_EXPR");
            string tblIndexColumnName = Common.GetThreadUniqueName("H8_INDEX_COLUMNS");

			// Each PURGE runs in its own BEGIN/EXCEPTION block, so one failing table does not stop
			// the loop. Existing views are dropped before creation, which lets the block run again
			// on the same schema. column_expression is a LONG column, so to_lob converts it so it
			// can be stored in the view.
			return String.Format(@"
				Declare
				  tableExist NUMBER;
				  currentUser nvarchar2(100);
				  execLine VARCHAR2(2000);
				  CURSOR recycleTables IS
					SELECT OWNER, ORIGINAL_NAME AS TABLE_NAME FROM DBA_RECYCLEBIN;
				  FIRST_EXCEPTION_OCCURRED VARCHAR2(1);
				  FIRST_EXCEPTION_NUM NUMBER;
				  FIRST_EXCEPTION_MSG VARCHAR2(300);
				  FIRST_EXCEPTION EXCEPTION;
         
				Begin
				  /* Removes all recycled tables to avoid sync problems in the export -- begin */
				  FOR recycleTable IN recycleTables LOOP
					execLine := 'PURGE TABLE ' || recycleTable.OWNER || '.' || recycleTable.TABLE_NAME;
            
					BEGIN
							   EXECUTE IMMEDIATE execLine;
							EXCEPTION 
							   WHEN OTHERS THEN	 
				   				BEGIN
										IF FIRST_EXCEPTION_NUM = 0 THEN
										   FIRST_EXCEPTION_NUM := SQLCODE;
										   FIRST_EXCEPTION_MSG := SQLERRM;
										END IF;
									END;
  						   END;
				  END LOOP;
          
				  IF FIRST_EXCEPTION_NUM <> 0 THEN
			   		  RAISE_APPLICATION_ERROR(-20100, FIRST_EXCEPTION_MSG, TRUE);
 						END IF;
				  /* Removes all recycled tables to avoid sync problems in the export -- end */

				  /* Create temporary view to speed up export queries -- begin */
				  Select user into currentUser from dual;

				  Select Count(*) Into tableExist From all_mviews Where owner = currentUser And mview_name = '{0}';
				  
				  IF( tableExist > 0 ) THEN
					execLine := 'DROP MATERIALIZED VIEW ' || currentUser || '.{0}';
				    
					EXECUTE IMMEDIATE execLine;
				  END IF;

				  Select Count(*) Into tableExist From all_mviews Where owner = currentUser And mview_name = '{1}';
				  
				  IF( tableExist > 0 ) THEN
					execLine := 'DROP MATERIALIZED VIEW ' || currentUser || '.{1}';
				    
					EXECUTE IMMEDIATE execLine;
				  END IF;
				  
				  execLine := 'CREATE MATERIALIZED VIEW ' || currentUser || '.{0} as Select index_owner, index_name, table_owner, table_name, to_lob(column_expression) col_expression, column_position From DBA_IND_EXPRESSIONS';
				  EXECUTE IMMEDIATE execLine;

				  execLine := 'CREATE MATERIALIZED VIEW ' || currentUser || '.{1} AS SELECT index_owner, index_name, table_name, column_position, column_name, lower(descend) direction FROM dba_ind_columns';
				  EXECUTE IMMEDIATE execLine;
				/* Create temporary view to speed up export queries -- end */
				End;
			", tblIndexExprName, tblIndexColumnName);
		}
	}
}
