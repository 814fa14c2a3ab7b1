using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core.Data
{
	/// <summary>
	/// Named resources in the order they were added.
	/// </summary>
	[Serializable]
	public class ResourcePool
	{
		private readonly List<KeyValuePair<string, object>> m_oItems = new List<KeyValuePair<string, object>>();

		public void Add(string sKey, object oValue)
		{
			m_oItems.Add(new KeyValuePair<string, object>(sKey, oValue));
		}

		public int Count
		{
			get { return m_oItems.Count; }
		}

		public PoolEnumerator GetEnumerator()
		{
			return new PoolEnumerator(m_oItems);
		}
	}

	/// <summary>
	/// Walks a <see cref="ResourcePool"/>: MoveNext, then Key and Value of the current item.
	/// </summary>
	public class PoolEnumerator
	{
		private readonly IList<KeyValuePair<string, object>> m_oItems;
		private int m_iIndex = -1;

		internal PoolEnumerator(IList<KeyValuePair<string, object>> oItems)
		{
			m_oItems = oItems;
		}

		public bool MoveNext()
		{
			return ++m_iIndex < m_oItems.Count;
		}

		public string Key
		{
			get { return m_oItems[m_iIndex].Key; }
		}

		public object Value
		{
			get { return m_oItems[m_iIndex].Value; }
		}
	}

	/// <summary>
	/// A table of a component's schema.
	/// </summary>
	[Serializable]
	public class SchemaTable
	{
		public SchemaTable(string sName)
		{
			Name = sName;
			PrimaryKeyColl = new List<string>();
		}

		public string Name { get; set; }
		public string Owner { get; set; }

		/// <summary>Primary key column names, in key order.</summary>
		public List<string> PrimaryKeyColl { get; private set; }
	}

	/// <summary>
	/// The tables a statement reads, each under its qualified path: the root table's name, or the
	/// dotted relation path from the root for joined tables.
	/// </summary>
	[Serializable]
	public class CDBSchema
	{
		private readonly Dictionary<string, SchemaTable> m_oTablesByPath = new Dictionary<string, SchemaTable>(StringComparer.OrdinalIgnoreCase);
		private readonly List<string> m_oPaths = new List<string>();
		private readonly ResourcePool m_oTables = new ResourcePool();

		public void AddTable(string sQualifiedPath, SchemaTable oTable)
		{
			m_oTablesByPath.Add(sQualifiedPath, oTable);
			m_oPaths.Add(sQualifiedPath);
			m_oTables.Add(oTable.Name, oTable);
		}

		public string[] TablesByQualifiedPath
		{
			get { return m_oPaths.ToArray(); }
		}

		public ResourcePool Tables
		{
			get { return m_oTables; }
		}

		public Result GetTableByQualifiedPath(string sQualifiedPath, ref SchemaTable oTable)
		{
			SchemaTable oFound;
			if (!m_oTablesByPath.TryGetValue(sQualifiedPath, out oFound))
			{
				return new Result(this, -1, ResultSeverity.Error, "The schema has no table at path '" + sQualifiedPath + "'");
			}
			oTable = oFound;
			return Result.Success;
		}
	}
}
