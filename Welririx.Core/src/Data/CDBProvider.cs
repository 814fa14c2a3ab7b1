using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Welririx.Core.Data.Engine;

namespace Welririx.Core.Data
{
	/// <summary>
	/// A named database connection of one provider type: its connection and transaction, its SQL
	/// dialect and the provider-specific statements. ServerApplication.GetProvider hands them out.
	/// </summary>
	public abstract class CDBProvider
	{
		/// <summary>Engine prototype per provider class, found by the [DataEngine] attribute.</summary>
		private static readonly Dictionary<Type, IDataEngine> s_oEngines = new Dictionary<Type, IDataEngine>();

		private int m_iTransactionDepth;

		#region Properties
		public string Name { get; protected set; }
		public string ConnectionString { get; protected set; }
		public IDbConnection Connection { get; set; }
		public AbstractTransactionHandler TransactionHandler { get; set; }

		/// <summary>Seconds a command may run; 30 unless the settings file says otherwise.</summary>
		public int CommandTimeout { get; set; }

		/// <summary>True when the provider binds a whole array of values to one parameter.</summary>
		public bool SupportsArrayParameters { get; protected set; }

		public abstract ProviderType DBProviderType { get; }
		public abstract PlatformVendor PlatformVendor { get; }
		public abstract Provider.Dialect.Dialect Dialect { get; }
		public abstract bool IsPagingSupported { get; }
		#endregion

		#region Provider-specific statements
		public abstract Result CreateBatchCommand(string sTableName, out IDbCommand oInsertCommand, out IDbCommand oUpdateCommand);

		public abstract Result ConstructUpdateAndInsertCommands(string sOwner, string sTableName, IList oPKs, bool bBypassIdentityKeys,
			out IDbCommand oInsertCommand, out IDbCommand oUpdateCommand);

		public abstract void DropColumn(string owner, string table, string column);
		public abstract void DropTable(string owner, string table);
		public abstract void DropView(string owner, string view);
		public abstract DateTime GetMinDateTime();
		public abstract int GetForiegnKeyLimit();

		/// <summary>
		/// Pages originalSql (when maxRecords > 0 and the server pages), adding the paging parameters.
		/// </summary>
		public abstract string GenerateStatement(CDBSchema schema, string originalSql, string orderByClause, bool distinctOrUnion,
			int startRecord, int maxRecords, bool includeOrder, ref DBParameterCollection parameters);

		/// <summary>
		/// Builds a SELECT from its clauses and pages it as the other overload does.
		/// </summary>
		public abstract string GenerateStatement(CDBSchema schema, string fieldClause, string fromClause, string joinClause,
			string whereValueClause, string excludeNullRecClause, string orderByClause, string groupBy, string having,
			bool distinctOrUnion, int startRecord, int maxRecords, bool includeOrder, ref DBParameterCollection parameters);
		#endregion

		#region Commands and scalars
		/// <summary>
		/// A command on this provider's connection with the provider's timeout.
		/// </summary>
		public virtual IDbCommand CreateCommand(string sqlStatement)
		{
			IDbCommand oCommand = Connection.CreateCommand();
			oCommand.CommandText = sqlStatement;
			oCommand.CommandTimeout = CommandTimeout;
			return oCommand;
		}

		/// <summary>
		/// A data engine for this provider: the [DataEngine] class in the provider's namespace (or in
		/// the namespace of the nearest provider class it derives from).
		/// </summary>
		public IDataEngine CreateDataEngine()
		{
			IDataEngine oPrototype;
			lock (s_oEngines)
			{
				if (!s_oEngines.TryGetValue(GetType(), out oPrototype))
				{
					Type oEngineType = null;
					for (Type oType = GetType(); oEngineType == null && oType != typeof(CDBProvider); oType = oType.BaseType)
					{
						Type oProviderType = oType;
						oEngineType = oProviderType.Assembly.GetTypes().FirstOrDefault(t => t.Namespace == oProviderType.Namespace
							&& !t.IsAbstract && t.IsDefined(typeof(DataEngineAttribute), false) && typeof(IDataEngine).IsAssignableFrom(t));
					}
					if (oEngineType == null)
					{
						throw new ResultException(new Result(this, -1, ResultSeverity.Error, "No [DataEngine] class for provider " + GetType().FullName));
					}
					oPrototype = (IDataEngine)Activator.CreateInstance(oEngineType, this);
					s_oEngines.Add(GetType(), oPrototype);
				}
			}
			CDBProvider oProvider = this;
			return oPrototype.Create(ref oProvider);
		}

		public Result ExecuteAScalarCall(string sSql, out object oValue)
		{
			return CreateDataEngine().ExecuteScalar(new DBStmtAndAll(sSql), out oValue);
		}

		/// <summary>
		/// Runs the SQL; true when it returns a value that converts to true. Throws a ResultException
		/// when the statement fails.
		/// </summary>
		public bool ExecuteScalarAsBool(string sSql)
		{
			object oValue = ExecuteScalarOrThrow(sSql);
			return oValue != null && oValue != DBNull.Value && Convert.ToBoolean(oValue, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Runs the SQL and returns its value as an int (0 for no value). Throws a ResultException
		/// when the statement fails.
		/// </summary>
		public int ExecuteScalarAsInt(string sSql)
		{
			return GetInt(ExecuteScalarOrThrow(sSql));
		}

		private object ExecuteScalarOrThrow(string sSql)
		{
			object oValue;
			Result oResult = ExecuteAScalarCall(sSql, out oValue);
			if (oResult.HasFailed)
			{
				throw new ResultException(oResult);
			}
			return oValue;
		}

		public bool ColumnExists(string owner, string table, string column)
		{
			return ExecuteScalarAsInt(Dialect.GetColumnExistsSql(owner, table, column)) > 0;
		}

		public bool TableExists(string owner, string table)
		{
			return ExecuteScalarAsInt(Dialect.GetTableExistsSql(owner, table)) > 0;
		}

		public bool ViewExists(string owner, string view)
		{
			return ExecuteScalarAsInt(Dialect.GetViewExistsSql(owner, view)) > 0;
		}

		/// <summary>The value as an int; null and DBNull give 0.</summary>
		public int GetInt(object oValue)
		{
			return oValue == null || oValue == DBNull.Value ? 0 : Convert.ToInt32(oValue, CultureInfo.InvariantCulture);
		}

		/// <summary>The value converted to T; null and DBNull give default(T).</summary>
		public T GetTypeValue<T>(object oValue)
		{
			if (oValue == null || oValue == DBNull.Value)
			{
				return default(T);
			}
			if (oValue is T)
			{
				return (T)oValue;
			}
			return (T)Convert.ChangeType(oValue, typeof(T), CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// A new provider of the same class, name and connection string, with its own connection.
		/// </summary>
		public CDBProvider Clone()
		{
			CDBProvider oClone = (CDBProvider)Activator.CreateInstance(GetType(), Name, ConnectionString);
			oClone.CommandTimeout = CommandTimeout;
			return oClone;
		}
		#endregion

		#region Transactions
		/// <summary>
		/// Sets a savepoint, beginning a transaction (and opening the connection) when none is open.
		/// </summary>
		public Result BeginTransaction(string sSavePoint)
		{
			try
			{
				if (TransactionHandler.Transaction == null)
				{
					if (Connection.State != ConnectionState.Open)
					{
						Connection.Open();
					}
					TransactionHandler.Transaction = Connection.BeginTransaction();
					m_iTransactionDepth = 0;
				}
				m_iTransactionDepth++;
				return TransactionHandler.SavePoint_Set(Connection, sSavePoint);
			}
			catch (Exception e)
			{
				return new Result(this, 24006, ResultSeverity.Error, e);
			}
		}

		/// <summary>
		/// Ends a savepoint's scope; the outermost one commits the transaction and closes the connection.
		/// </summary>
		public Result Commit(string sSavePoint)
		{
			return EndTransactionScope(Result.Success, t => t.Commit());
		}

		/// <summary>
		/// Rolls back to the savepoint; the outermost one rolls back the transaction and closes the connection.
		/// </summary>
		public Result Rollback(string sSavePoint)
		{
			if (TransactionHandler.Transaction == null)
			{
				return new Result(this, 24007, ResultSeverity.Error, "No transaction is open to roll back to " + sSavePoint);
			}
			return EndTransactionScope(TransactionHandler.SavePoint_Rollback(Connection, sSavePoint), t => t.Rollback());
		}

		private Result EndTransactionScope(Result oResult, Action<IDbTransaction> oEnd)
		{
			IDbTransaction oTransaction = TransactionHandler.Transaction;
			if (oTransaction == null)
			{
				return new Result(this, 24010, ResultSeverity.Error, "No transaction is open");
			}
			if (--m_iTransactionDepth > 0)
			{
				return oResult;
			}
			try
			{
				oEnd(oTransaction);
			}
			catch (Exception e)
			{
				oResult += new Result(this, 24010, ResultSeverity.Error, e);
			}
			ResetTransaction();
			Connection.Close();
			return oResult;
		}

		/// <summary>
		/// Forgets the current transaction, as after the server rolled it back (a deadlock victim).
		/// </summary>
		public void ResetTransaction()
		{
			TransactionHandler.Transaction = null;
			m_iTransactionDepth = 0;
		}
		#endregion
	}

	/// <summary>
	/// Base of the provider classes: creates the connection and transaction handler through
	/// Initialize and detects the server version.
	/// </summary>
	public abstract class AbstractDBProvider : CDBProvider
	{
		private ServerVersion? m_eServerVersion;
		private StmtHandler.SqlBuilder.ISqlBuilderFactory m_oBuilderFactory;

		protected AbstractDBProvider(string sName, string sConnectionString)
		{
			Name = sName;
			ConnectionString = sConnectionString;
			CommandTimeout = 30;
			Initialize(sConnectionString);
		}

		/// <summary>Sets Connection and TransactionHandler for the connection string.</summary>
		protected abstract void Initialize(string sConnectionString);

		/// <summary>Lower-case version text fragments and the versions they stand for.</summary>
		protected abstract IDictionary<string, ServerVersion> ServerVersionMap { get; }

		protected abstract StmtHandler.SqlBuilder.ISqlBuilderFactory CreateSqlBuilderFactory();

		protected abstract string CreateTableCountQuery(string sTableName);
		protected abstract string CreateTableOwnerQuery(string sTableName);
		protected abstract string CreateTableOwnerWithFamilyQuery(string sTableName, string sFamilyName);

		/// <summary>The provider's INSERT and UPDATE builders.</summary>
		public StmtHandler.SqlBuilder.ISqlBuilderFactory BuilderFactory
		{
			get { return m_oBuilderFactory ?? (m_oBuilderFactory = CreateSqlBuilderFactory()); }
		}

		/// <summary>
		/// The server's version, read on first use with the dialect's version query and looked up in
		/// ServerVersionMap (Unknown when the query fails or nothing matches), unless set.
		/// </summary>
		public ServerVersion ServerVersion
		{
			get
			{
				if (!m_eServerVersion.HasValue)
				{
					m_eServerVersion = DetectServerVersion();
				}
				return m_eServerVersion.Value;
			}
			set { m_eServerVersion = value; }
		}

		private ServerVersion DetectServerVersion()
		{
			object oVersion;
			Result oResult = ExecuteAScalarCall(Dialect.GetServerVersionSql(), out oVersion);
			if (oResult.HasFailed || oVersion == null || oVersion == DBNull.Value)
			{
				return ServerVersion.Unknown;
			}
			string sVersion = oVersion.ToString().ToLowerInvariant();
			return ServerVersionMap.Where(e => sVersion.Contains(e.Key)).Select(e => e.Value).DefaultIfEmpty(ServerVersion.Unknown).First();
		}
	}
}
