using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Welririx.Core.Data.Engine;
using Welririx.Core.Data.StmtHandler.SqlBuilder;
using Welririx.Core.Serialization;

namespace Welririx.Core.Business
{
	/// <summary>
	/// A business component: one row of the table its schema describes. The derived (generated)
	/// class holds the values in its ComponentData and reads and writes them by column name; this
	/// class loads the row by its key when a value is first read (auto-load), and adds, updates and
	/// deletes it through the provider's SQL builders and data engine, each within a savepoint.
	/// The provider is the one given, or else the default provider of the component's user.
	/// </summary>
	[Serializable]
	public abstract class Component : IComponent, IReadOnlyComponent, IDisposable, IXmlSerializable
	{
		private static readonly Dictionary<string, string> s_oLocalStrings = new Dictionary<string, string>
		{
			{ "Component_ErrorInvalidValue", "The value '{2}' given for {0} is not a {1}" },
			{ "Component_ErrorInvalidColumn", "{1} has no column {0}" }
		};

		protected string m_sTableName;

		[NonSerialized]
		private CDBProvider m_oProvider;
		[NonSerialized]
		private ComponentCollection m_oParent;

		/// <summary>Set while the component fills or saves its values, so nothing auto-loads.</summary>
		private bool m_bBusy;

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		protected Component()
		{
			KeyColumns = new List<DBRef>();
			AutoLoad = true;
		}

		/// <summary>
		/// The serialization constructor of the derived classes; the values are not carried (the
		/// derived constructor sets its defaults after this one).
		/// </summary>
		protected Component(SerializationInfo info, StreamingContext context)
			: this()
		{
		}

		#region Properties
		public List<DBRef> KeyColumns { get; private set; }
		public bool IsValid { get; set; }

		public bool IsNullRec
		{
			get { return KeyColumns.Any(k => IsEmptyValue(GetDataValue(k.Column))); }
		}

		public bool IsLoaded { get; set; }

		/// <summary>True to load the row by its key when a value is first read.</summary>
		public bool AutoLoad { get; set; }

		public IAccessUser UserInfo { get; set; }

		public CDBProvider Provider
		{
			get { return m_oProvider ?? (UserInfo == null ? null : UserInfo.UsersDefaultProvider); }
			set { m_oProvider = value; }
		}

		public string ProviderName
		{
			get { return Provider == null ? null : Provider.Name; }
		}

		public string MonikerName
		{
			get { return GetType().FullName; }
		}

		/// <summary>The licence the component's system needs; empty for none.</summary>
		public virtual string SystemLicense
		{
			get { return string.Empty; }
		}

		public abstract IComponentData UnderlyingDataStore { get; }

		/// <summary>The collection the component was loaded into, or null.</summary>
		protected internal ComponentCollection Parent
		{
			get { return m_oParent; }
			set { m_oParent = value; }
		}
		#endregion

		#region Values
		/// <summary>The value of the named column; the derived class reads its own columns.</summary>
		public virtual object GetDataValue(string name)
		{
			throw new ResultException(NoSuchColumn(name));
		}

		/// <summary>Sets the named column; the derived class sets its own columns.</summary>
		public virtual Result SetDataValue(string name, object value)
		{
			return NoSuchColumn(name);
		}

		/// <summary>
		/// The value of the public property of this name, or else of the column with this common ID
		/// (null when the column is null).
		/// </summary>
		public object GetProperty(string commonId)
		{
			PropertyInfo oProperty = GetType().GetProperty(commonId);
			if (oProperty != null)
			{
				return oProperty.GetValue(this, null);
			}
			SchemaColumn oColumn = GetColumnByCommonID(commonId);
			return UnderlyingDataStore.IsNull(oColumn.Name) ? null : GetDataValue(oColumn.Name);
		}

		/// <summary>Sets the public property of this name, or else the column with this common ID (the value converted to its type).</summary>
		public Result SetProperty(string commonId, object value)
		{
			PropertyInfo oProperty = GetType().GetProperty(commonId);
			if (oProperty != null)
			{
				oProperty.SetValue(this, value, null);
				return Result.Success;
			}
			SchemaColumn oColumn = GetColumnByCommonID(commonId);
			return SetDataValue(oColumn.Name, value == null ? null : ToColumnType(oColumn, value));
		}

		private Result NoSuchColumn(string name)
		{
			return new Result(this, 28010, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidColumn", name, GetType().Name));
		}

		private SchemaColumn GetColumnByCommonID(string commonId)
		{
			SchemaColumn oColumn = GetTheSchemaTable().Columns.FirstOrDefault(c => c.CommonID == commonId);
			if (oColumn == null)
			{
				throw new ResultException(NoSuchColumn(commonId));
			}
			return oColumn;
		}

		/// <summary>The value of the (single) key column.</summary>
		public object PrimaryKey
		{
			get { return GetDataValue(KeyColumns[0].Column); }
			set { SetDataValue(KeyColumns[0].Column, ToColumnType(GetTheSchemaTable().Columns[KeyColumns[0].Column], value)).Assert(); }
		}

		/// <summary>Sets the fields to their defaults; the derived class sets its own.</summary>
		public virtual void SetDefaultValues()
		{
		}

		/// <summary>True for null, DBNull, an empty string and the NullDefault values.</summary>
		public static bool IsEmptyValue(object value)
		{
			return value == null || value == DBNull.Value || value as string == string.Empty
				|| (value is int && (int)value == NullDefault.IntDefault)
				|| (value is DateTime && (DateTime)value == NullDefault.DateTimeDefault);
		}

		/// <summary>
		/// Stores a column's value through the setter when it differs from the current one (the column
		/// becomes dirty, a new key makes the row unloaded, the listeners are told), and sets its null
		/// flag: an empty value (see IsEmptyValue) is null.
		/// </summary>
		protected Result StoreValue<T>(ComponentData<T> oData, string name, object value, object oCurrent, Action<object> oSet) where T : ComponentData<T>
		{
			if (!Equals(value, oCurrent))
			{
				oData.SetDirty(name);
				oSet(value);
				if (KeyColumns.Any(k => string.Equals(k.Column, name, StringComparison.OrdinalIgnoreCase)))
				{
					IsLoaded = false;
				}
				InternalOnPropertyChanged(name, value);
			}
			if (IsEmptyValue(value))
			{
				oData.SetNull(name);
			}
			else
			{
				oData.SetNotNull(name);
			}
			return Result.Success;
		}

		protected void InternalOnPropertyChanged(string name, object value)
		{
			PropertyChangedEventHandler oHandler = PropertyChanged;
			if (oHandler != null)
			{
				oHandler(this, new PropertyChangedEventArgs(name));
			}
		}

		/// <summary>Tells the collection holding the component that a key changed.</summary>
		protected void NotifyParent()
		{
			if (m_oParent != null)
			{
				m_oParent.IsValid = false;
			}
		}

		/// <summary>
		/// A message from the component's string table with its arguments; an unknown name gives the
		/// name and the arguments.
		/// </summary>
		protected string LoadLocalString(string name, params string[] args)
		{
			string sFormat;
			return s_oLocalStrings.TryGetValue(name, out sFormat)
				? string.Format(CultureInfo.InvariantCulture, sFormat, args)
				: name + ": " + string.Join(", ", args);
		}
		#endregion

		#region Schema
		protected abstract Result GetTheSchemaTable(out SchemaTable oTable);

		/// <summary>Adds the columns of the class's parent class table; a component without one adds none.</summary>
		protected virtual Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
		{
			return Result.Success;
		}

		/// <summary>The component's schema table; throws a ResultException when it cannot be had.</summary>
		public SchemaTable GetTheSchemaTable()
		{
			SchemaTable oTable;
			Result oResult = GetTheSchemaTable(out oTable);
			if (oResult.HasFailed)
			{
				throw new ResultException(oResult);
			}
			return oTable;
		}

		/// <summary>Checks the required values; the derived class checks its own columns.</summary>
		protected virtual Result CheckAllRequired()
		{
			return Result.Success;
		}

		/// <summary>Checks that the child rows exist; the derived class checks its own children.</summary>
		protected virtual Result CheckChildrenInDatabase()
		{
			return Result.Success;
		}
		#endregion

		#region Loading
		/// <summary>True when reading the column should load the row first: auto-load is on, the row
		/// is not loaded, the key is set and the column is not a key column.</summary>
		protected bool CanAutoLoad(string name)
		{
			return AutoLoad && !IsLoaded && !m_bBusy && Provider != null
				&& KeyColumns.All(k => !IsEmptyValue(GetDataValue(k.Column)))
				&& !KeyColumns.Any(k => string.Equals(k.Column, name, StringComparison.OrdinalIgnoreCase));
		}

		public virtual Result Load()
		{
			return LoadByKey();
		}

		/// <summary>Loads the row with the component's key; NoDataFound when there is none.</summary>
		public virtual Result LoadByKey()
		{
			return LoadFirst(KeyCondition);
		}

		/// <summary>
		/// Loads the first row where the condition holds (it adds its parameters to the collection it is
		/// given); NoDataFound when there is none.
		/// </summary>
		protected Result LoadFirst(Func<DBParameterCollection, string> oCondition)
		{
			try
			{
				SchemaTable oTable = GetTheSchemaTable();
				DBParameterCollection oParameters = new DBParameterCollection();
				DataTable oRows;
				Result oResult = Select(oTable, oCondition(oParameters), null, 0, 0, oParameters, out oRows);
				if (oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					FillFrom(oTable, oRows.Rows[0]);
				}
				return oResult;
			}
			catch (ResultException e)
			{
				return e.Result;
			}
		}

		/// <summary>
		/// Reads the table's columns where the condition holds, sorted, one page when max is above 0.
		/// </summary>
		protected Result Select(SchemaTable oTable, string sWhere, string sOrderBy, int iStart, int iMax, DBParameterCollection oParameters, out DataTable oRows)
		{
			oRows = null;
			CDBProvider oProvider = ProviderOrThrow();
			CDBSchema oSchema = new CDBSchema();
			oSchema.AddTable(oTable.Name, oTable);
			string sSql = oProvider.GenerateStatement(oSchema, "SELECT " + string.Join(", ", oTable.Columns.Select(c => c.Name)),
				"FROM " + oProvider.Dialect.CoalesceSchemaAndTable(oTable.Owner, oTable.Name), null, sWhere, null, sOrderBy, null, null,
				false, iStart, iMax, true, ref oParameters);
			DBStmtAndAll oStatement = new DBStmtAndAll(sSql);
			oStatement.Parameters.AddRange(oParameters);
			IDataEngine oEngine = oProvider.CreateDataEngine();
			IDbCommand oCommand = oProvider.CreateCommand(sSql);
			Result oResult = oEngine.AddParameters(oCommand, oStatement);
			if (oResult.HasFailed)
			{
				return oResult;
			}
			oProvider.TransactionHandler.AssociateWithCurrentTransaction(oProvider.Connection, ref oCommand, false, true);
			oEngine.SelectCommand = oCommand;
			DataSet oData = new DataSet();
			oResult = oEngine.Fill(ref oData, oTable.Name, 0, 0);
			if (oData.Tables.Count > 0)
			{
				oRows = oData.Tables[0];
			}
			return oResult;
		}

		/// <summary>Takes the row's values as loaded: nothing is dirty afterwards.</summary>
		protected internal void FillFrom(SchemaTable oTable, DataRow oRow)
		{
			m_bBusy = true;
			try
			{
				foreach (SchemaColumn oColumn in oTable.Columns.Where(c => oRow.Table.Columns.Contains(c.Name)))
				{
					object oValue = oRow[oColumn.Name];
					if (oValue == DBNull.Value)
					{
						UnderlyingDataStore.SetNull(oColumn.Name);
					}
					else
					{
						SetDataValue(oColumn.Name, ToColumnType(oColumn, oValue)).Assert();
					}
				}
				UnderlyingDataStore.ClearDirty();
				IsLoaded = true;
				IsValid = true;
			}
			finally
			{
				m_bBusy = false;
			}
		}

		/// <summary>The value as the column's type (I int, T DateTime, other codes string).</summary>
		public static object ToColumnType(SchemaColumn oColumn, object oValue)
		{
			switch (oColumn.DataType)
			{
				case "I": return Convert.ToInt32(oValue, CultureInfo.InvariantCulture);
				case "T": return Convert.ToDateTime(oValue, CultureInfo.InvariantCulture);
				default: return Convert.ToString(oValue, CultureInfo.InvariantCulture);
			}
		}
		#endregion

		#region Saving
		public virtual Result Add()
		{
			return RunInTransaction("A_" + m_sTableName, AddInternal);
		}

		public virtual Result Update()
		{
			return RunInTransaction("U_" + m_sTableName, UpdateInternal);
		}

		public virtual Result Delete()
		{
			return RunInTransaction("D_" + m_sTableName, DeleteInternal);
		}

		private Result RunInTransaction(string sSavePoint, Func<Result> oRun)
		{
			Result oResult = BeginTransaction(sSavePoint);
			if (oResult.HasFailed)
			{
				return oResult;
			}
			try
			{
				oResult = oRun();
				return oResult.Add(oResult.IsSuccess ? CommitTransaction(sSavePoint) : RollBackTransaction(sSavePoint));
			}
			catch (Exception e)
			{
				return RollBackTransaction(sSavePoint).Add(new Result(this, -1, ResultSeverity.Error, e));
			}
		}

		/// <summary>
		/// Inserts the row: the set values, the schema default (SQL) of each empty column that has one,
		/// and the generated key read back into the component.
		/// </summary>
		protected virtual Result AddInternal()
		{
			SchemaTable oTable;
			ISqlBuilderFactory oFactory;
			Result oResult = PrepareSave(out oTable, out oFactory);
			if (oResult.HasFailed)
			{
				return oResult;
			}
			IInsertSqlBuilder oBuilder = oFactory.CreateInsertBuilder(oTable.Owner, oTable.Name);
			m_bBusy = true;
			try
			{
				foreach (SchemaColumn oColumn in oTable.Columns)
				{
					if (oColumn.IsGeneratedKey && UnderlyingDataStore.IsNull(oColumn.Name))
					{
						oBuilder.IdentityColumn = oColumn.Name;
						oBuilder.BindIdentity = true;
					}
					else if (!UnderlyingDataStore.IsNull(oColumn.Name))
					{
						oBuilder.TableInfo.Add(oColumn.Name, GetDataValue(oColumn.Name));
					}
					else if (!string.IsNullOrEmpty(oColumn.DefaultValue))
					{
						oBuilder.TableInfo.AddExpression(oColumn.Name, oColumn.DefaultValue);
					}
				}
				IEnumerable<object> oKeys;
				int iRows;
				oResult = Provider.CreateDataEngine().InsertAndReturnKey(oBuilder.Build(),
					oBuilder.IdentityColumn == null ? null : oBuilder.IdentityParameterName, false, out oKeys, out iRows);
				if (oResult.IsSuccess && oBuilder.IdentityColumn != null)
				{
					oResult = SetDataValue(oBuilder.IdentityColumn, ToColumnType(oTable.Columns[oBuilder.IdentityColumn], oKeys.First()));
				}
			}
			finally
			{
				m_bBusy = false;
			}
			if (oResult.IsSuccess)
			{
				UnderlyingDataStore.ClearDirty();
				IsLoaded = true;
			}
			return oResult;
		}

		/// <summary>Updates the changed columns of the row with the component's key; NoDataFound when there is none.</summary>
		protected virtual Result UpdateInternal()
		{
			SchemaTable oTable;
			ISqlBuilderFactory oFactory;
			Result oResult = PrepareSave(out oTable, out oFactory);
			if (oResult.HasFailed)
			{
				return oResult;
			}
			IUpdateSqlBuilder oBuilder = oFactory.CreateUpdateBuilder(oTable.Owner, oTable.Name);
			m_bBusy = true;
			try
			{
				foreach (SchemaColumn oColumn in oTable.Columns.Where(c => !c.IsPrimaryKey && UnderlyingDataStore.IsDirty(c.Name)))
				{
					oBuilder.TableInfo.Add(oColumn.Name, UnderlyingDataStore.IsNull(oColumn.Name) ? null : GetDataValue(oColumn.Name));
				}
				if (oBuilder.TableInfo.Data.Count == 0)
				{
					return Result.Success;
				}
				foreach (DBRef oKey in KeyColumns)
				{
					oBuilder.Where.Add(oKey.Column, GetDataValue(oKey.Column));
				}
			}
			finally
			{
				m_bBusy = false;
			}
			oResult = Execute(Provider, oBuilder.Build());
			if (oResult.IsSuccess && !oResult.IsNoDataFound)
			{
				UnderlyingDataStore.ClearDirty();
			}
			return oResult;
		}

		/// <summary>Deletes the row with the component's key; NoDataFound when there is none.</summary>
		protected virtual Result DeleteInternal()
		{
			SchemaTable oTable = GetTheSchemaTable();
			CDBProvider oProvider = ProviderOrThrow();
			DBParameterCollection oParameters = new DBParameterCollection();
			DBStmtAndAll oStatement = new DBStmtAndAll("DELETE FROM " + oProvider.Dialect.CoalesceSchemaAndTable(oTable.Owner, oTable.Name)
				+ " WHERE " + KeyCondition(oParameters));
			oStatement.Parameters.AddRange(oParameters);
			Result oResult = Execute(oProvider, oStatement);
			if (oResult.IsSuccess && !oResult.IsNoDataFound)
			{
				IsLoaded = false;
			}
			return oResult;
		}

		/// <summary>The schema and the provider's builders for a save, and the checks of the values.</summary>
		private Result PrepareSave(out SchemaTable oTable, out ISqlBuilderFactory oFactory)
		{
			oTable = GetTheSchemaTable();
			oFactory = ((AbstractDBProvider)ProviderOrThrow()).BuilderFactory;
			return CheckAllRequired().Add(CheckChildrenInDatabase());
		}

		private static Result Execute(CDBProvider oProvider, DBStmtAndAll oStatement)
		{
			int iRows;
			Result oResult = oProvider.CreateDataEngine().ExecuteAndDontRetain(oStatement, out iRows);
			return oResult.IsSuccess && iRows == 0 ? Result.NoDataFound : oResult;
		}

		/// <summary>"KEY = @k_KEY" for each key column, joined with AND.</summary>
		private string KeyCondition(DBParameterCollection oParameters)
		{
			m_bBusy = true;
			try
			{
				return string.Join(" AND ", KeyColumns.Select(k => EqualsParameter(k.Column, "k_" + k.Column, GetDataValue(k.Column), oParameters)));
			}
			finally
			{
				m_bBusy = false;
			}
		}

		/// <summary>"SQL = @name", the value added to the parameters under that name.</summary>
		protected string EqualsParameter(string sSql, string sName, object oValue, DBParameterCollection oParameters)
		{
			string sParameter = ProviderOrThrow().Dialect.CreateParameterName(sName);
			oParameters.Add(new DBParameter(sParameter, oValue));
			return sSql + " = " + sParameter;
		}

		protected CDBProvider ProviderOrThrow()
		{
			if (Provider == null)
			{
				throw new ResultException(new Result(this, -1, ResultSeverity.Error, GetType().Name + " has no provider: give it one or a user with a default provider"));
			}
			return Provider;
		}
		#endregion

		#region Transactions
		protected Result BeginTransaction(string sSavePoint)
		{
			return Provider == null ? new Result(this, -1, ResultSeverity.Error, GetType().Name + " has no provider") : Provider.BeginTransaction(sSavePoint);
		}

		protected Result CommitTransaction(string sSavePoint)
		{
			return Provider.Commit(sSavePoint);
		}

		protected Result RollBackTransaction(string sSavePoint)
		{
			return Provider.Rollback(sSavePoint);
		}
		#endregion

		#region IXmlSerializable, IDisposable
		public XmlSchema GetSchema()
		{
			return null;
		}

		public virtual void ReadXml(XmlReader reader)
		{
			ComponentXml.Read(this, GetTheSchemaTable(), reader);
		}

		public virtual void WriteXml(XmlWriter writer)
		{
			ComponentXml.Write(this, GetTheSchemaTable(), writer);
		}

		public virtual void Dispose()
		{
			m_oParent = null;
			PropertyChanged = null;
		}
		#endregion
	}
}
