/*
 * Loads access-group rows from the CORE_ACCESSCONTROL.ACCESSGROUPS table into read-only objects.
 * GetAccessGroups builds the query, opens the command's connection, and turns each row into an
 * AccessGroup through the private constructor. It then closes the reader and the connection and
 * returns the groups as an array ordered by parent id. Group key 1 is always excluded, and keys of
 * 1000000 or more are kept only when agency objects are requested.
 */
using System.Collections.Generic;
using System.Data;

namespace Welririx.DataDistribution.Export.WelririxMetaData.AccessControl
{
	internal class AccessGroup
	{
		private int _id;
		private string _name = "";
		private int _parentId;
		private int _sourceId;
		private string _systemLicense = "";
		private bool _isDisplayed;
		private bool _isVirtual;
		private string _loVersion = "";
		private string _hiVersion = "";

		internal int Id
		{
			get { return _id; }
		}


		internal int ParentId
		{
			get 
			{ 
				return _parentId; 
			}
		}


		internal int SourceId 
		{
			get { return _sourceId; }
		}


		internal string Name
		{
			get { return _name; }
		}


		internal string SystemLicense
		{
			get { return _systemLicense; }
		}


		internal bool IsDisplayed
		{
			get { return _isDisplayed; }
		}


		internal bool IsVirtual
		{
			get { return _isVirtual; }
		}


		internal string LoVersion
		{
			get { return _loVersion; }
		}


		internal string HiVersion
		{
			get { return _hiVersion; }
		}


		/// <summary>
		/// Reads values by the column aliases the query in GetAccessGroups defines, so renaming an
		/// alias there breaks this constructor. The query delivers ISDISPLAYED and ISVIRTUAL as the
		/// strings 'true' and 'false' before GetBoolean converts them.
		/// </summary>
		private AccessGroup(IDataReader reader)
		{
			_id = Common.Data.GetInteger(reader["ID"]);
			_parentId = Common.Data.GetInteger(reader["PARENTID"]);
			_sourceId = Common.Data.GetInteger(reader["SOURCEID"]);
			_name = reader["NAME"].ToString();
			_systemLicense = reader["SYSTEMLICENSE"].ToString();
			_isDisplayed = Common.Data.GetBoolean(reader["ISDISPLAYED"]);
			_isVirtual = Common.Data.GetBoolean(reader["ISVIRTUAL"]);
			_loVersion = reader["LOVERSION"].ToString();
			_hiVersion = reader["HIVERSION"].ToString();
		}


		/// <summary>
		/// Gets the list of groups included in Access Control
		/// </summary>
		/// <param name="dataProvider">The data provider to get the groups from</param>
		/// <param name="includeAgencyObjects">A bool specifying if the agency access is to be included</param>
		/// <returns>the list of groups included in Access Control</returns>
		internal static AccessGroup[] GetAccessGroups(Welririx.Deployment.DataProvider dataProvider, bool includeAgencyObjects)
		{
			// The HITS flag only decides whether the table name gets the "HITS." schema prefix.
			bool isHITS = Common.Data.IsHITS(dataProvider);
			// With includeAgencyObjects false, a group such as 1000005 is filtered out; with it
			// true, the filter string is empty and adds nothing to the WHERE clause.
			string qAgency = includeAgencyObjects ? "" : " AND GROUPKEY < 1000000";
			List<AccessGroup> groups = new List<AccessGroup>();
			// A SOURCEGRPKEY of 0 is reported as source 1, so SourceId is 1 rather than 0 for
			// those rows.
			IDbCommand command = Common.Data.GetCommand(dataProvider, @"
				SELECT 
					GROUPKEY AS ID, 
					PARENTKEY AS PARENTID, 
					CASE WHEN SOURCEGRPKEY = 0 THEN 1 ELSE SOURCEGRPKEY END AS SOURCEID, 
					GROUPNAME AS NAME, 
					SYSTEMLICENSE, 
					CASE WHEN DISPLAY = 'Y' THEN 'true' ELSE 'false' END AS ISDISPLAYED, 
					CASE WHEN ISVIRTUAL = 'Y' THEN 'true' ELSE 'false' END AS ISVIRTUAL, 
					LOVERSION, 
					HIVERSION 
				FROM " + (isHITS ? "HITS." : "") + @"CORE_ACCESSCONTROL.ACCESSGROUPS 
				WHERE GROUPKEY <> 1 " + qAgency + @"
				ORDER BY PARENTID
			");
			// The command's connection is opened here and is closed only after the reader has been
			// closed.
			command.Connection.Open();
			IDataReader reader = command.ExecuteReader();
			while (reader.Read())
				groups.Add(new AccessGroup(reader));
			reader.Close();
			command.Connection.Close();
			return groups.ToArray();
		}
	}
}
