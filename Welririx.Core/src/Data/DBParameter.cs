using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Welririx.Core.Data
{
	/// <summary>
	/// A provider-neutral statement parameter. Each setter records that the caller set the attribute,
	/// so the engines only override what the provider would otherwise infer from the value.
	/// </summary>
	[Serializable]
	public class DBParameter
	{
		#region Attribute indexes of UserSetAttributes
		public const int DBTYPE = 0;
		public const int DIRECTION = 1;
		public const int ISNULLABLE = 2;
		public const int SOURCECOLUMN = 3;
		public const int SOURCEVERSION = 4;
		public const int SIZE = 5;
		#endregion

		/// <summary>
		/// Where the parameter is bound: Stored parameters are bound to plain SQL statements, SQL
		/// parameters to stored procedure calls.
		/// </summary>
		public enum ParameterDestination
		{
			SQL,
			Stored
		}

		private DbType m_eDbType;
		private ParameterDirection m_eDirection = ParameterDirection.Input;
		private bool m_bIsNullable;
		private string m_sSourceColumn;
		private DataRowVersion m_eSourceVersion = DataRowVersion.Current;
		private int m_iSize;

		/// <summary>Position of the parameter; a negative value skips it when binding.</summary>
		public int iOrder;

		#region Constructors
		public DBParameter(string sParameterName, object oValue)
		{
			ParameterName = sParameterName;
			Value = oValue;
			Destination = ParameterDestination.Stored;
			UserSetAttributes = new bool[SIZE + 1];
		}

		public DBParameter(string sParameterName, object oValue, DbType eDbType, ParameterDirection eDirection)
			: this(sParameterName, oValue)
		{
			DbType = eDbType;
			Direction = eDirection;
		}
		#endregion

		#region Properties
		public string ParameterName { get; set; }
		public object Value { get; set; }
		public ParameterDestination Destination { get; set; }

		/// <summary>Indexed by DBTYPE, DIRECTION, ISNULLABLE, SOURCECOLUMN, SOURCEVERSION and SIZE.</summary>
		public bool[] UserSetAttributes { get; private set; }

		public DbType DbType
		{
			get { return m_eDbType; }
			set { m_eDbType = value; UserSetAttributes[DBTYPE] = true; }
		}

		public ParameterDirection Direction
		{
			get { return m_eDirection; }
			set { m_eDirection = value; UserSetAttributes[DIRECTION] = true; }
		}

		public bool IsNullable
		{
			get { return m_bIsNullable; }
			set { m_bIsNullable = value; UserSetAttributes[ISNULLABLE] = true; }
		}

		public string SourceColumn
		{
			get { return m_sSourceColumn; }
			set { m_sSourceColumn = value; UserSetAttributes[SOURCECOLUMN] = true; }
		}

		public DataRowVersion SourceVersion
		{
			get { return m_eSourceVersion; }
			set { m_eSourceVersion = value; UserSetAttributes[SOURCEVERSION] = true; }
		}

		public int Size
		{
			get { return m_iSize; }
			set { m_iSize = value; UserSetAttributes[SIZE] = true; }
		}
		#endregion

		/// <summary>
		/// A copy with another value, keeping which attributes the caller set.
		/// </summary>
		internal DBParameter CopyWithValue(object oValue)
		{
			DBParameter oCopy = (DBParameter)MemberwiseClone();
			oCopy.Value = oValue;
			oCopy.UserSetAttributes = (bool[])UserSetAttributes.Clone();
			return oCopy;
		}
	}

	/// <summary>
	/// Parameters of a statement, looked up by name (case-insensitive).
	/// </summary>
	[Serializable]
	public class DBParameterCollection : IEnumerable<DBParameter>
	{
		private readonly List<DBParameter> m_oParameters = new List<DBParameter>();

		/// <summary>The parameter with this name, or null.</summary>
		public DBParameter this[string sName]
		{
			get { return m_oParameters.FirstOrDefault(p => string.Equals(p.ParameterName, sName, StringComparison.OrdinalIgnoreCase)); }
		}

		public int Count
		{
			get { return m_oParameters.Count; }
		}

		public void Add(DBParameter oParameter)
		{
			m_oParameters.Add(oParameter);
		}

		public void AddRange(IEnumerable<DBParameter> oParameters)
		{
			m_oParameters.AddRange(oParameters);
		}

		public bool Remove(DBParameter oParameter)
		{
			return m_oParameters.Remove(oParameter);
		}

		public IEnumerator<DBParameter> GetEnumerator()
		{
			return m_oParameters.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>
	/// A statement with its parameters and statement type, as the data engines run it.
	/// </summary>
	[Serializable]
	public class DBStmtAndAll
	{
		public string m_sStatement;
		public DBParameterCollection m_oParams = new DBParameterCollection();
		public DBStatementType m_dbStatementType = DBStatementType.SQLStatement;

		public DBStmtAndAll(string sStatement)
		{
			m_sStatement = sStatement;
		}

		public string Statement
		{
			get { return m_sStatement; }
		}

		public DBParameterCollection Parameters
		{
			get { return m_oParams; }
		}

		/// <summary>
		/// One statement per element of the array-valued parameters (byte arrays are single values):
		/// the Nth statement binds the Nth element of each array and every other parameter as it is.
		/// </summary>
		public IEnumerable<DBStmtAndAll> ToStatementArray(CDBProvider oProvider)
		{
			int iCount = m_oParams.Select(p => IsArrayValue(p.Value) ? ((Array)p.Value).Length : 0)
				.DefaultIfEmpty(0).Max();
			List<DBStmtAndAll> oStatements = new List<DBStmtAndAll>(iCount);
			for (int i = 0; i < iCount; i++)
			{
				DBStmtAndAll oStatement = new DBStmtAndAll(m_sStatement) { m_dbStatementType = m_dbStatementType };
				foreach (DBParameter oParameter in m_oParams)
				{
					object oValue = IsArrayValue(oParameter.Value) ? ((Array)oParameter.Value).GetValue(i) : oParameter.Value;
					oStatement.m_oParams.Add(oParameter.CopyWithValue(oValue));
				}
				oStatements.Add(oStatement);
			}
			return oStatements;
		}

		private static bool IsArrayValue(object oValue)
		{
			return oValue is Array && !(oValue is byte[]);
		}
	}
}
