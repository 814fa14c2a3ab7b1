/*
 * Loads access-item rows from the CORE_ACCESSCONTROL.ACCESSITEMS table into read-only objects that
 * the group writer attaches to groups by GroupId. GetAccessItems builds the query, opens the
 * command's connection, and creates one item per row through the private constructor. It closes
 * the reader and then the connection, and returns the items ordered by access id.
 */
using System.Collections.Generic;
using System.Data;

namespace Welririx.DataDistribution.Export.WelririxMetaData.AccessControl
{
	internal class AccessItem
	{
		private int _id;
		private int _sourceId;
		private string _name = "";
		private int _groupId;
		private bool _isGroupPermission;
		private string _loVersion = "";
		private string _hiVersion = "";

		internal int Id
		{
			get { return _id; }
		}


		internal int SourceId
		{
			get { return _sourceId; }
		}


		internal int GroupId
		{
			get 
			{ 
				return _groupId; 
			}
		}


		internal string Name
		{
			get { return _name; }
		}


		internal bool IsGroupPermission
		{
			get { return _isGroupPermission; }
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
		/// Reads values by the query's column aliases, and ISGROUPPERMISSION arrives as the string
		/// 'true' or 'false'.
		/// </summary>
		private AccessItem(IDataReader reader)
		{
			_id = Common.Data.GetInteger(reader["ID"]);
			_sourceId = Common.Data.GetInteger(reader["SOURCEID"]);
			_groupId = Common.Data.GetInteger(reader["GROUPID"]);
			_name = reader["NAME"].ToString();
			_isGroupPermission = Common.Data.GetBoolean(reader["ISGROUPPERMISSION"]);
			_loVersion = reader["LOVERSION"].ToString();
			_hiVersion = reader["HIVERSION"].ToString();
		}


		/// <summary>
		/// Gets a list of access items included in Access Control
		/// </summary>
		/// <param name="dataProvider">The data provider to get the access items from</param>
		/// <param name="includeAgencyObjects">A bool specifying if the agency acceess is to be included</param>
		/// <returns>the list of access items included in Access Control</returns>
		internal static AccessItem[] GetAccessItems(Welririx.Deployment.DataProvider dataProvider, bool includeAgencyObjects)
		{
			bool isHITS = Common.Data.IsHITS(dataProvider);
			// When agency objects are excluded, ids of 1000000 and above are dropped, so 1000002
			// is left out while 999 is kept. Access id 1 is always excluded by the WHERE clause.
			string qAgency = includeAgencyObjects ? "" : " AND ACCESSID < 1000000";
			List<AccessItem> items = new List<AccessItem>();
			// A SOURCEID of 0 or NULL becomes 1, so every item has a non-zero SourceId.
			// ACCESSGROUPKEY is the value matched against group ids when items are placed in the
			// tree.
			IDbCommand command = Common.Data.GetCommand(dataProvider, @"
				SELECT 
					ACCESSID AS ID, 
					CASE WHEN SOURCEID = 0 THEN 1 WHEN SOURCEID IS NULL THEN 1 ELSE SOURCEID END AS SOURCEID,
					ACCESSGROUPKEY GROUPID, 
					ACCESSNAME AS NAME, 
					CASE WHEN GROUPPERMISSION = 'Y' THEN 'true' ELSE 'false' END AS ISGROUPPERMISSION, 
					LOVERSION, 
					HIVERSION 
				FROM " + (isHITS ? "HITS." : "") + @"CORE_ACCESSCONTROL.ACCESSITEMS 
				WHERE ACCESSID <> 1 " + qAgency + @"
				ORDER BY ACCESSID
			");
			command.Connection.Open();
			IDataReader reader = command.ExecuteReader();
			while (reader.Read())
				items.Add(new AccessItem(reader));
			reader.Close();
			command.Connection.Close();
			return items.ToArray();
		}
	}
}
