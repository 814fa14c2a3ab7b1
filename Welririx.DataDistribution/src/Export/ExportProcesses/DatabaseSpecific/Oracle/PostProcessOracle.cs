/*
 * Builds a PL/SQL block for the Post activity on Oracle that drops two materialized views from the
 * current user's schema if they exist. ProcessBase.GetProcesses finds this class by reflection
 * from its namespace, and because OracleVersion is All it is chosen for any Oracle version without
 * a version query.
 */
using Welririx.Deployment.Database;
using Welririx.DataDistribution.Export.ExportProcesses;

namespace Welririx.DataDistribution.Export.ExportProcesses.DatabaseSpecific.Oracle
{
	internal class PostProcessOracle : ProcessBase
	{
		internal override ProcessActivityTypes ProcessActivityType
		{
			get
			{
				return ProcessActivityTypes.Post;
			}
		}

		internal override Platforms Platform
		{
			get
			{
				return Platforms.Oracle;
			}
		}

		internal override SqlServerVersions SqlServerVersion
		{
			get
			{
				return SqlServerVersions.NotApplicatable;
			}
		}

		internal override OracleVersions OracleVersion
		{
			get
			{
				return OracleVersions.All;
			}
		}

		internal override string GetScript()
		{
            string indexName = Common.GetThreadUniqueName("H8_INDEX_EXPR");
            string indexColName = Common.GetThreadUniqueName("H8_INDEX_COLUMNS");

			// Each view is counted in all_mviews for the session user before the drop, so an
			// absent view is skipped instead of making DROP fail.
			string script = string.Format(@"
				Declare
				  tableExist NUMBER;
				  currentUser nvarchar2(100);
				  execLine VARCHAR2(2000);
				  
				Begin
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
				End;
			", indexName, indexColName);

			return script;
		}

		/// <summary>
		/// GetProcesses creates instances by reflection with no arguments, so a parameterless
		/// constructor must remain.
		/// </summary>
		public PostProcessOracle()
		{

		}
	}
}
