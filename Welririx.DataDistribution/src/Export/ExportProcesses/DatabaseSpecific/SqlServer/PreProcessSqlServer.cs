/*
 * Supplies the SQL Server pre-export script for every SQL Server version. When
 * METADATA.PRODUCTFAMILY exists, the script drops and recreates a working table with unique
 * indexes on NAME and OWNERID. It then fills the table with product families matched to the schema
 * whose name equals the family name with dots turned into underscores.
 */
using System;

namespace Welririx.DataDistribution.Export.ExportProcesses.DatabaseSpecific.SqlServer
{
	internal class PreProcessSqlServer : ProcessBase
	{
		internal override ProcessBase.ProcessActivityTypes ProcessActivityType
		{
			get { return ProcessBase.ProcessActivityTypes.Pre; }
		}
		internal override Welririx.Deployment.Database.Platforms Platform
		{
			get { return Welririx.Deployment.Database.Platforms.SqlServer; }
		}
		internal override ProcessBase.SqlServerVersions SqlServerVersion
		{
			get { return ProcessBase.SqlServerVersions.All; }
		}
		internal override ProcessBase.OracleVersions OracleVersion
		{
			get { return ProcessBase.OracleVersions.NotApplicatable; }
		}
		internal override string GetScript()
		{
            string tableName = Common.GetThreadUniqueName("MD_INSTALL_PRODUCTFAMILY");
            string nameIndex = Common.GetThreadUniqueName("IX_MD_INSTALL_PRODUCTFAMILY_NAME");
            string ownerIdIndex = Common.GetThreadUniqueName("IX_MD_INSTALL_PRODUCTFAMILY_OWNERID");
			// Without agency objects, only families with ENHTABLE 'N' are copied. The quotes are
			// doubled because the clause is spliced into the @stmt string literal.
			string enhancementTableClause = IncludeAgencyObjects ? "" : "Where PRODUCTFAMILY.ENHTABLE = ''N''";

			// {0} is the table, {1} and {2} are the index names and {3} is the filter. A family
			// "A.B" is stored as "A_B" with the schema_id of schema A_B as OWNERID. ENHTABLE 'Y'
			// becomes 'true' and anything else becomes 'false'. The insert runs through
			// sp_executesql, so it is compiled only when executed.
			return String.Format(@"
				If Exists(Select tbl.* From sys.tables tbl Inner Join sys.schemas sch On sch.schema_id = tbl.schema_id Where sch.name = 'METADATA' And tbl.name = 'PRODUCTFAMILY')
				Begin
					/* Pre Processing Script */
					If OBJECT_ID('{0}') IS NOT NULL
					Begin
						Drop Table {0}
					End

					If OBJECT_ID('{0}') IS NULL
					Begin
						Create Table {0} ([NAME] nvarchar(300), OWNERID int, ENHTABLE nvarchar(5))
						Create Unique Clustered Index {1} On {0}([NAME])
						Create Unique Index {2} On {0}(OWNERID)
					End
					
					Declare @stmt nvarchar(2000)

						Set @stmt = '
						Insert Into {0}
							Select REPLACE(PRODUCTFAMILY.[NAME], ''.'', ''_'') As [NAME], CONVERT(int, u.schema_id) As OWNERID, CASE WHEN PRODUCTFAMILY.ENHTABLE = ''Y'' THEN ''true'' ELSE ''false'' END As ENHTABLE From METADATA.PRODUCTFAMILY PRODUCTFAMILY
								Inner Join sys.schemas u On u.name = REPLACE(PRODUCTFAMILY.[NAME], ''.'', ''_'')
									{3}'

					EXEC sp_executesql @stmt
				End
			", tableName, nameIndex, ownerIdIndex, enhancementTableClause);
		}
	}
}
