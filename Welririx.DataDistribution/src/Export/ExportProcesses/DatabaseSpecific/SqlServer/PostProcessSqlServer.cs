/*
 * Supplies the post-export SQL Server script for every SQL Server version. If the working table
 * named from "MD_INSTALL_PRODUCTFAMILY" exists, it is truncated, which empties its rows but keeps
 * the table and its indexes.
 */
using System;

namespace Welririx.DataDistribution.Export.ExportProcesses.DatabaseSpecific.SqlServer
{
	internal class PostProcessSqlServer : ProcessBase
	{
		internal override ProcessBase.ProcessActivityTypes ProcessActivityType
		{
			get { return ProcessBase.ProcessActivityTypes.Post; }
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
            // Uses the same base name as the pre-export script, so both scripts refer to the table
            // the same way.
            string tableName = Common.GetThreadUniqueName("MD_INSTALL_PRODUCTFAMILY");

			return String.Format(@"
				/* Pre Processing Script */
				If OBJECT_ID('{0}') IS NOT NULL
					Truncate Table {0}
			", tableName);
		}
	}
}
