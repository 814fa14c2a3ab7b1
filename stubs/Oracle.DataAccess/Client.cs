// Stand-in for Oracle.DataAccess (Oracle's ODP.NET client), which needs an Oracle server and client that
// cannot be had here. It holds the members that part 008 (Welririx.Core.Data.Provider.ORACLEODP) calls and
// does their work on PostgreSQL through Npgsql: the connection string's Data Source "host:port/database"
// names a PostgreSQL database (stubs/SqlServer/run.sh makes welririx_oracle, with the Oracle catalog views
// of setup.sql). OracleSql.cs rewrites the Oracle SQL the providers send. Parameters bind by name, or by
// position without BindByName; with ArrayBindCount each array element runs as its own row, and the rows
// that fail give ORA-24381 with one error a row (ArrayBindIndex). Within a transaction a failing statement
// is undone alone, as in Oracle. The LONG fetch size is kept and changes nothing here; updates go a row at a time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace Oracle.DataAccess.Client
{
	/// <summary>
	/// Every statement runs on the NpgsqlConnection that OracleConnection builds from the Data
	/// Source, and the open transaction is kept on the connection so commands can guard each
	/// statement. PostgreSQL errors become OracleError entries inside an OracleException.
	/// OracleDbType holds just four of ODP.NET's types, and only Blob and Date change how a value
	/// is bound.
	/// </summary>
	public enum OracleDbType
	{
		Blob, Date, RefCursor, Varchar2
	}

	public sealed class OracleConnection : DbConnection
	{
		private string m_sConnectionString;
		private NpgsqlConnection m_oConnection;

		internal OracleTransaction Transaction;

		public OracleConnection(string connectionString)
		{
			ConnectionString = connectionString;
		}

		internal NpgsqlConnection Postgres { get { return m_oConnection; } }

		public override string ConnectionString
		{
			get { return m_sConnectionString; }
			set
			{
				m_sConnectionString = value;
				var given = new DbConnectionStringBuilder { ConnectionString = value };
				string source = given.ContainsKey("Data Source") ? (string)given["Data Source"] : "";
				string[] hostAndDatabase = source.Split('/');
				string[] hostAndPort = hostAndDatabase[0].Split(':');
				var postgres = new NpgsqlConnectionStringBuilder
				{
					Host = hostAndPort[0],
					Port = hostAndPort.Length > 1 ? int.Parse(hostAndPort[1]) : 1521,
					Database = hostAndDatabase.Length > 1 ? hostAndDatabase[1] : null,
					Username = given.ContainsKey("User Id") ? (string)given["User Id"] : null,
					Password = given.ContainsKey("Password") ? (string)given["Password"] : null
				};
				m_oConnection = new NpgsqlConnection(postgres.ConnectionString);
			}
		}

		public override string Database { get { return m_oConnection.Database; } }
		/// <summary>
		/// Gives the PostgreSQL host and port, not the Data Source text as ODP.NET does, so the
		/// database named after the slash is left out.
		/// </summary>
		public override string DataSource { get { return m_oConnection.Host + ":" + m_oConnection.Port; } }
		/// <summary>
		/// This is the PostgreSQL server's version, where ODP.NET gives the Oracle database's
		/// version.
		/// </summary>
		public override string ServerVersion { get { return m_oConnection.PostgreSqlVersion.ToString(); } }
		public override ConnectionState State { get { return m_oConnection.State; } }
		protected override DbProviderFactory DbProviderFactory { get { return OracleClientFactory.Instance; } }

		public override void Open()
		{
			try
			{
				m_oConnection.Open();
			}
			catch (NpgsqlException e) when (!(e is PostgresException))
			{
				// Only client-side Npgsql failures are wrapped here, and all of them become
				// ORA-12541 whatever their cause. A PostgresException from the server, such as a
				// rejected password, leaves Open unwrapped, whereas ODP.NET throws an
				// OracleException for every failure to connect.
				throw new OracleException(new[] { new OracleError(12541, "ORA-12541: TNS:no listener (" + e.Message + ")", -1) }, e);
			}
		}

		public override void Close()
		{
			Transaction = null;
			m_oConnection.Close();
		}

		public override void ChangeDatabase(string databaseName)
		{
			m_oConnection.ChangeDatabase(databaseName);
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			return Transaction = new OracleTransaction(this, m_oConnection.BeginTransaction(isolationLevel));
		}

		protected override DbCommand CreateDbCommand()
		{
			return new OracleCommand { Connection = this };
		}
	}

	public sealed class OracleTransaction : DbTransaction
	{
		private readonly OracleConnection m_oConnection;
		private readonly NpgsqlTransaction m_oTransaction;

		internal OracleTransaction(OracleConnection connection, NpgsqlTransaction transaction)
		{
			m_oConnection = connection;
			m_oTransaction = transaction;
		}

		public override IsolationLevel IsolationLevel { get { return m_oTransaction.IsolationLevel; } }
		protected override DbConnection DbConnection { get { return m_oConnection; } }

		public override void Commit()
		{
			m_oTransaction.Commit();
			m_oConnection.Transaction = null;
		}

		public override void Rollback()
		{
			m_oTransaction.Rollback();
			m_oConnection.Transaction = null;
		}
	}

	public sealed class OracleCommand : DbCommand
	{
		private readonly OracleParameterCollection m_oParameters = new OracleParameterCollection();

		public OracleCommand() { }

		public OracleCommand(string commandText, OracleConnection connection)
		{
			CommandText = commandText;
			Connection = connection;
		}

		public bool BindByName { get; set; }
		public int ArrayBindCount { get; set; }
		public int InitialLONGFetchSize { get; set; }
		public new OracleParameterCollection Parameters { get { return m_oParameters; } }
		public new OracleConnection Connection { get; set; }

		public override string CommandText { get; set; }
		public override int CommandTimeout { get; set; }
		public override CommandType CommandType { get; set; } = CommandType.Text;
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; }
		protected override DbConnection DbConnection { get { return Connection; } set { Connection = (OracleConnection)value; } }
		protected override DbParameterCollection DbParameterCollection { get { return m_oParameters; } }
		protected override DbTransaction DbTransaction { get; set; }

		/// <summary>
		/// Cancel does nothing in this stub, while ODP.NET's Cancel tries to stop the command
		/// running on the connection.
		/// </summary>
		public override void Cancel() { }
		public override void Prepare() { }

		protected override DbParameter CreateDbParameter()
		{
			return new OracleParameter();
		}

		public override int ExecuteNonQuery()
		{
			return Run().Sum();
		}

		public override object ExecuteScalar()
		{
			var sql = new OracleSql(CommandText);
			object value = null;
			try
			{
				Guard(sql, () =>
				{
					using (NpgsqlDataReader reader = NewCommand(sql, -1).ExecuteReader())
					{
						value = reader.Read() ? reader.GetValue(0) : null;
					}
				});
			}
			catch (PostgresException e)
			{
				throw new OracleException(new[] { OracleSql.ToOracleError(e, -1) }, e);
			}
			return value;
		}

		/// <summary>A reader over the statement's rows (not guarded: a reader stays open after it returns).</summary>
		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			try
			{
				return NewCommand(new OracleSql(CommandText), -1).ExecuteReader(behavior);
			}
			catch (PostgresException e)
			{
				throw new OracleException(new[] { OracleSql.ToOracleError(e, -1) }, e);
			}
		}

		/// <summary>
		/// Runs the statement once, or once a row with ArrayBindCount; gives the rows each run changed.
		/// </summary>
		private List<int> Run()
		{
			var sql = new OracleSql(CommandText);
			int rows = ArrayBindCount > 0 ? ArrayBindCount : 1;
			var returned = sql.ReturningInto.Select(n => new object[rows]).ToList();
			var affected = new List<int>();
			var errors = new List<OracleError>();
			for (int row = 0; row < rows; row++)
			{
				NpgsqlCommand command = NewCommand(sql, ArrayBindCount > 0 ? row : -1);
				try
				{
					Guard(sql, () =>
					{
						using (NpgsqlDataReader reader = command.ExecuteReader())
						{
							if (reader.Read())
							{
								for (int i = 0; i < returned.Count; i++) returned[i][row] = reader.GetValue(i);
							}
							reader.Close();
							affected.Add(Math.Max(reader.RecordsAffected, 0));
						}
					});
				}
				catch (PostgresException e)
				{
					if (ArrayBindCount == 0) throw new OracleException(new[] { OracleSql.ToOracleError(e, -1) }, e);
					errors.Add(OracleSql.ToOracleError(e, row));
				}
			}
			for (int i = 0; i < returned.Count; i++)
			{
				OracleParameter target = Parameters.Find(sql.ReturningInto[i]);
				if (target != null) target.Value = ArrayBindCount > 0 ? returned[i] : returned[i][0];
			}
			if (errors.Count > 0)
			{
				errors.Insert(0, new OracleError(24381, "ORA-24381: error(s) in array DML", -1));
				throw new OracleException(errors, null);
			}
			return affected;
		}

		/// <summary>
		/// Runs one statement. Within a transaction a failing statement is undone alone, as in Oracle
		/// (PostgreSQL would end the whole transaction); savepoint statements themselves run as they are.
		/// </summary>
		private void Guard(OracleSql sql, Action run)
		{
			if (Connection.Transaction == null || Regex.IsMatch(sql.Text, @"^\s*(SAVEPOINT|ROLLBACK|RELEASE)\b", RegexOptions.IgnoreCase))
			{
				run();
				return;
			}
			new NpgsqlCommand("SAVEPOINT oracle__statement", Connection.Postgres).ExecuteNonQuery();
			try
			{
				run();
			}
			catch (PostgresException)
			{
				new NpgsqlCommand("ROLLBACK TO SAVEPOINT oracle__statement", Connection.Postgres).ExecuteNonQuery();
				throw;
			}
			new NpgsqlCommand("RELEASE SAVEPOINT oracle__statement", Connection.Postgres).ExecuteNonQuery();
		}

		/// <summary>
		/// The PostgreSQL command for the statement with the parameters' values (of one row when row >= 0).
		/// </summary>
		private NpgsqlCommand NewCommand(OracleSql sql, int row)
		{
			var command = new NpgsqlCommand(sql.Text, Connection.Postgres) { CommandTimeout = CommandTimeout, CommandType = CommandType };
			List<OracleParameter> given = m_oParameters.Cast<OracleParameter>().Where(p => p.Direction != ParameterDirection.Output && p.Direction != ParameterDirection.ReturnValue).ToList();
			for (int i = 0; i < given.Count; i++)
			{
				OracleParameter p = given[i];
				object value = p.Value;
				if (row >= 0 && value is Array && !(value is byte[])) value = ((Array)value).GetValue(row);
				var bound = new NpgsqlParameter(BindByName || i >= sql.Placeholders.Count ? p.ParameterName.TrimStart(':', '@') : sql.Placeholders[i], value ?? DBNull.Value);
				if (p.OracleDbType == OracleDbType.Blob) bound.NpgsqlDbType = NpgsqlDbType.Bytea;
				else if (p.OracleDbType == OracleDbType.Date) bound.NpgsqlDbType = NpgsqlDbType.Timestamp;
				command.Parameters.Add(bound);
			}
			return command;
		}
	}

	public sealed class OracleParameter : DbParameter, ICloneable
	{
		private DbType m_eDbType = DbType.String;

		public OracleParameter() { }

		public OracleParameter(string parameterName, OracleDbType type, int size, string sourceColumn)
		{
			ParameterName = parameterName;
			OracleDbType = type;
			Size = size;
			SourceColumn = sourceColumn;
		}

		public OracleDbType OracleDbType { get; set; } = OracleDbType.Varchar2;
		public override DbType DbType { get { return m_eDbType; } set { m_eDbType = value; } }
		public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
		public override bool IsNullable { get; set; }
		public override string ParameterName { get; set; }
		public override int Size { get; set; }
		public override string SourceColumn { get; set; }
		public override bool SourceColumnNullMapping { get; set; }
		public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
		public override object Value { get; set; }

		public override void ResetDbType()
		{
			m_eDbType = DbType.String;
		}

		public object Clone()
		{
			return MemberwiseClone();
		}
	}

	public sealed class OracleParameterCollection : DbParameterCollection
	{
		private readonly List<OracleParameter> m_oItems = new List<OracleParameter>();

		public OracleParameter Add(string parameterName, OracleDbType type, int size, string sourceColumn)
		{
			var parameter = new OracleParameter(parameterName, type, size, sourceColumn);
			m_oItems.Add(parameter);
			return parameter;
		}

		internal OracleParameter Find(string name)
		{
			return m_oItems.FirstOrDefault(p => string.Equals(p.ParameterName.TrimStart(':', '@'), name, StringComparison.OrdinalIgnoreCase));
		}

		public override int Count { get { return m_oItems.Count; } }
		public override object SyncRoot { get { return m_oItems; } }
		public override int Add(object value) { m_oItems.Add((OracleParameter)value); return m_oItems.Count - 1; }
		public override void AddRange(Array values) { foreach (object value in values) Add(value); }
		public override void Clear() { m_oItems.Clear(); }
		public override bool Contains(object value) { return m_oItems.Contains(value); }
		public override bool Contains(string value) { return IndexOf(value) >= 0; }
		public override void CopyTo(Array array, int index) { ((ICollection)m_oItems).CopyTo(array, index); }
		public override IEnumerator GetEnumerator() { return m_oItems.GetEnumerator(); }
		public override int IndexOf(object value) { return m_oItems.IndexOf((OracleParameter)value); }
		public override int IndexOf(string parameterName) { return m_oItems.IndexOf(Find(parameterName.TrimStart(':', '@'))); }
		public override void Insert(int index, object value) { m_oItems.Insert(index, (OracleParameter)value); }
		public override void Remove(object value) { m_oItems.Remove((OracleParameter)value); }
		public override void RemoveAt(int index) { m_oItems.RemoveAt(index); }
		public override void RemoveAt(string parameterName) { RemoveAt(IndexOf(parameterName)); }
		protected override DbParameter GetParameter(int index) { return m_oItems[index]; }
		protected override DbParameter GetParameter(string parameterName) { return m_oItems[IndexOf(parameterName)]; }
		protected override void SetParameter(int index, DbParameter value) { m_oItems[index] = (OracleParameter)value; }
		protected override void SetParameter(string parameterName, DbParameter value) { m_oItems[IndexOf(parameterName)] = (OracleParameter)value; }
	}

	public sealed class OracleDataAdapter : DbDataAdapter
	{
		public OracleDataAdapter() { }

		public OracleDataAdapter(OracleCommand selectCommand)
		{
			SelectCommand = selectCommand;
		}

		public OracleDataAdapter(string selectCommandText, OracleConnection selectConnection)
			: this(new OracleCommand(selectCommandText, selectConnection))
		{
		}

		public OracleDataAdapter(string selectCommandText, string selectConnectionString)
			: this(selectCommandText, new OracleConnection(selectConnectionString))
		{
		}

		/// <summary>
		/// ODP sends the rows of an update in round trips of this size; the stand-in sends them one at a
		/// time, which changes no row, so the size is taken and not used.
		/// </summary>
		public override int UpdateBatchSize { get { return 1; } set { } }
	}

	public sealed class OracleCommandBuilder : DbCommandBuilder
	{
		public OracleCommandBuilder() { }

		public OracleCommandBuilder(OracleDataAdapter adapter)
		{
			DataAdapter = adapter;
		}

		public new OracleCommand GetInsertCommand()
		{
			return (OracleCommand)base.GetInsertCommand();
		}

		protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, System.Data.StatementType statementType, bool whereClause) { }
		protected override string GetParameterName(int parameterOrdinal) { return "p" + parameterOrdinal; }
		protected override string GetParameterName(string parameterName) { return parameterName; }
		protected override string GetParameterPlaceholder(int parameterOrdinal) { return ":p" + parameterOrdinal; }
		// The adapter runs the commands it is given; it asks the builder for none while updating.
		protected override void SetRowUpdatingHandler(DbDataAdapter adapter) { }
	}

	public sealed class OracleClientFactory : DbProviderFactory
	{
		public static readonly OracleClientFactory Instance = new OracleClientFactory();

		/// <summary>
		/// Only the command builder and data adapter are made here. CreateConnection, CreateCommand
		/// and CreateParameter fall back to DbProviderFactory, which returns null, where ODP.NET's
		/// factory creates its own types.
		/// </summary>
		public override DbCommandBuilder CreateCommandBuilder() { return new OracleCommandBuilder(); }
		public override DbDataAdapter CreateDataAdapter() { return new OracleDataAdapter(); }
	}

	public sealed class OracleError
	{
		internal OracleError(int number, string message, int arrayBindIndex)
		{
			Number = number;
			Message = message;
			ArrayBindIndex = arrayBindIndex;
		}

		public int Number { get; private set; }
		public string Message { get; private set; }
		/// <summary>The row of an array-bound run that failed; -1 for others.</summary>
		public int ArrayBindIndex { get; private set; }
	}

	public sealed class OracleErrorCollection : ReadOnlyCollection<OracleError>
	{
		internal OracleErrorCollection(IList<OracleError> errors) : base(errors) { }
	}

	public sealed class OracleException : DbException
	{
		internal OracleException(IList<OracleError> errors, Exception inner)
			: base(string.Join(Environment.NewLine, errors.Select(e => e.Message)), inner)
		{
			Errors = new OracleErrorCollection(errors);
		}

		public OracleErrorCollection Errors { get; private set; }
		public int Number { get { return Errors[0].Number; } }
	}
}
