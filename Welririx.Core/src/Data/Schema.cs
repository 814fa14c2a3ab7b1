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

	public enum TableType
	{
		ReadWrite,
		ReadOnly
	}

	/// <summary>
	/// A table of a component's schema: where it is stored, the component it belongs to and its columns.
	/// </summary>
	[Serializable]
	public class SchemaTable
	{
		public SchemaTable()
		{
			PrimaryKeyColl = new List<string>();
			ForeignKeyColl = new List<string>();
			Columns = new SchemaColumnCollection();
		}

		public SchemaTable(string sName)
			: this()
		{
			Name = sName;
		}

		public string Name { get; set; }
		public string Owner { get; set; }
		public string CommonID { get; set; }
		public string ProductFamily { get; set; }
		public string Moniker { get; set; }
		public TableType TableType { get; set; }

		/// <summary>The table holds a null record (a row standing for "none").</summary>
		public bool HasNullRec { get; set; }

		/// <summary>Primary key column names, in key order.</summary>
		public List<string> PrimaryKeyColl { get; private set; }

		/// <summary>Foreign key column names.</summary>
		public List<string> ForeignKeyColl { get; private set; }

		/// <summary>The columns by name, in the order they were added.</summary>
		public SchemaColumnCollection Columns { get; private set; }
	}

	/// <summary>
	/// A column of a <see cref="SchemaTable"/>. DataType is a one-letter code: V (varchar), N (text),
	/// I (integer), T (date and time).
	/// </summary>
	[Serializable]
	public class SchemaColumn
	{
		public string Name { get; set; }
		public string CommonID { get; set; }
		public string DataType { get; set; }
		public SchemaTable ParentObject { get; set; }
		public int Length { get; set; }
		public int UseSearchOrder { get; set; }
		public int ShowSearchOrder { get; set; }

		/// <summary>SQL text the database fills the column with when the component leaves it empty.</summary>
		public string DefaultValue { get; set; }

		public bool HasCheckConstraint { get; set; }

		/// <summary>"PRIMARY" for a primary key column.</summary>
		public string Key { get; set; }

		/// <summary>The sequence (or identity) that gives a key column its values.</summary>
		public string RefTable { get; set; }

		/// <summary>The table whose key a foreign key column holds, or null.</summary>
		public SchemaTable References { get; set; }

		public bool IsPrimaryKey
		{
			get { return Key == "PRIMARY"; }
		}

		/// <summary>The database fills this key column when a row is added.</summary>
		public bool IsGeneratedKey
		{
			get { return IsPrimaryKey && !string.IsNullOrEmpty(RefTable); }
		}
	}

	/// <summary>
	/// The columns of a schema table by name (case-insensitive), in the order they were added.
	/// </summary>
	[Serializable]
	public class SchemaColumnCollection : IEnumerable<SchemaColumn>
	{
		private readonly Dictionary<string, SchemaColumn> m_oByName = new Dictionary<string, SchemaColumn>(StringComparer.OrdinalIgnoreCase);
		private readonly List<SchemaColumn> m_oColumns = new List<SchemaColumn>();

		public void Add(string sName, SchemaColumn oColumn)
		{
			m_oByName.Add(sName, oColumn);
			m_oColumns.Add(oColumn);
		}

		public SchemaColumn this[string sName]
		{
			get
			{
				SchemaColumn oColumn;
				m_oByName.TryGetValue(sName, out oColumn);
				return oColumn;
			}
		}

		public int Count
		{
			get { return m_oColumns.Count; }
		}

		/// <summary>The columns (values) by their common IDs (keys), in the order they were added.</summary>
		public System.Collections.IDictionaryEnumerator GetCommonEnumerator()
		{
			System.Collections.Specialized.OrderedDictionary oByCommonID = new System.Collections.Specialized.OrderedDictionary();
			foreach (SchemaColumn oColumn in m_oColumns)
			{
				oByCommonID[oColumn.CommonID] = oColumn;
			}
			return oByCommonID.GetEnumerator();
		}

		public IEnumerator<SchemaColumn> GetEnumerator()
		{
			return m_oColumns.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>
	/// A column of a table, as a component names its key columns.
	/// </summary>
	[Serializable]
	public class DBRef
	{
		public DBRef(string sTableName, string sColumnName)
		{
			TableName = sTableName;
			Column = sColumnName;
		}

		public string TableName { get; private set; }
		public string Column { get; private set; }
	}

	/// <summary>
	/// The foreign key relations of a component's table, by the name of the relation.
	/// </summary>
	[Serializable]
	public class RelationPool : ResourcePool
	{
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
