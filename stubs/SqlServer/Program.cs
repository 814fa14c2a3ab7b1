// STAND-IN for Microsoft SQL Server, which cannot be had here.
// A small TDS 7.4 listener on 127.0.0.1 that Mono's managed System.Data.SqlClient talks to: PRELOGIN (no
// encryption), LOGIN7, SQL batches, RPC sp_executesql with typed and OUT parameters, transaction-manager
// requests and attention. Each statement is rewritten from T-SQL (TSql.cs) and run on PostgreSQL through
// Npgsql; the catalog objects the product reads come from setup.sql. Started by run.sh.
//
//     dotnet SqlServerStandIn.dll PORT "NPGSQL CONNECTION STRING"
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Npgsql;
using NpgsqlTypes;

namespace Welririx.Stubs.SqlServer
{
	#region Program
	internal static class Program
	{
		private static int Main(string[] args)
		{
			if (args.Length != 2) { Console.Error.WriteLine("usage: SqlServerStandIn PORT NPGSQL-CONNECTION-STRING"); return 2; }

			TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
			listener.Start();
			Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);

			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				new Thread(() => new Session(client, args[1]).Run()) { IsBackground = true }.Start();
			}
		}
	}
	#endregion

	#region Variable
	/// <summary>An RPC parameter or a variable of the running batch.</summary>
	internal sealed class Variable
	{
		public string Name;
		public TdsType Type;
		public object Value;
		public bool Output;
		public int Ordinal;
	}
	#endregion

	#region Session
	/// <summary>One client connection: one PostgreSQL connection, its transaction and the session's SET options.</summary>
	internal sealed class Session
	{
		private const int Batch = 1, Rpc = 3, Attention = 6, Login = 16, TransactionManager = 14, PreLogin = 18, Reply = 4;
		private const int DoneCount = 0x10, DoneError = 0x02, DoneAttention = 0x20, SelectCommand = 0xC1;

		private readonly TcpClient _client;
		private readonly NetworkStream _stream;
		private readonly string _pgConnectionString;
		private NpgsqlConnection _pg;
		private NpgsqlTransaction _transaction;
		private long _transactionId;
		private int _packetSize = 4096;
		private bool _noCount, _fmtOnly, _browse;

		public Session(TcpClient client, string pgConnectionString)
		{
			_client = client;
			_stream = client.GetStream();
			_pgConnectionString = pgConnectionString;
		}

		public void Run()
		{
			try
			{
				for (byte[] message; (message = ReadMessage(out int type, out int status)) != null; )
				{
					if ((status & 0x08) != 0) { ResetConnection(); }
					TdsWriter w = new TdsWriter();
					switch (type)
					{
						case PreLogin: Send(PreLoginReply()); continue;
						case Login: OnLogin(message, w); break;
						case Batch:
							TdsReader batch = new TdsReader(message);
							batch.SkipAllHeaders();
							RunBatch(batch.Unicode((message.Length - batch.Pos) / 2), new List<Variable>(), w, 0xFD);
							break;
						case Rpc: OnRpc(message, w); break;
						case TransactionManager: OnTransaction(message, w); break;
						// Mono's client sends it after the answer it cancels has come, so there is nothing left to stop
						case Attention: w.Done(0xFD, DoneAttention, 0, 0); break;
						default: w.Error(4002, 20, string.Format("TDS message type {0} is not known to the stand-in.", type)); w.Done(0xFD, DoneError, 0, 0); break;
					}
					Send(w.Finish());
				}
			}
			catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
			catch (Exception e) { Console.Error.WriteLine("SQL Server stand-in: session ended: " + e); }
			finally
			{
				_pg?.Dispose();
				_client.Dispose();
			}
		}

		#region packets
		private byte[] ReadMessage(out int type, out int status)
		{
			MemoryStream message = new MemoryStream();
			byte[] header = new byte[8];
			type = status = 0;

			for (bool first = true; ; first = false)
			{
				if (!Fill(header)) { return null; }
				byte[] body = new byte[(header[2] << 8 | header[3]) - 8];
				if (!Fill(body)) { return null; }
				if (first) { type = header[0]; status = header[1]; }
				message.Write(body, 0, body.Length);
				if ((header[1] & 0x01) != 0) { return message.ToArray(); }
			}
		}

		private bool Fill(byte[] buffer)
		{
			for (int read = 0, n; read < buffer.Length; read += n)
			{
				if ((n = _stream.Read(buffer, read, buffer.Length - read)) == 0) { return false; }
			}
			return true;
		}

		private void Send(byte[] payload)
		{
			int chunk = _packetSize - 8;
			for (int offset = 0, id = 1; offset < payload.Length || offset == 0; offset += chunk, id++)
			{
				int length = Math.Min(chunk, payload.Length - offset);
				bool last = offset + length >= payload.Length;
				byte[] packet = new byte[length + 8];
				// Bytes 4 and 5 of each header, the SPID, stay zero here, whereas SQL Server
				// writes the session's process id into every packet it sends.
				packet[0] = Reply; packet[1] = (byte)(last ? 1 : 0); packet[2] = (byte)((length + 8) >> 8); packet[3] = (byte)(length + 8); packet[6] = (byte)id;
				Array.Copy(payload, offset, packet, 8, length);
				_stream.Write(packet, 0, packet.Length);
				if (last) { break; }
			}
		}

		/// <summary>VERSION, ENCRYPTION = not supported, INSTOPT, THREADID, MARS = off.</summary>
		private static byte[] PreLoginReply()
		{
			// The ENCRYPTION option is 2, encryption not supported, so TLS is never negotiated;
			// SQL Server answers with its own encryption setting and can move the login or the
			// whole connection to TLS.
			byte[][] options = { new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
			MemoryStream ms = new MemoryStream();
			int offset = options.Length * 5 + 1;
			for (int i = 0; i < options.Length; i++)
			{
				ms.Write(new byte[] { (byte)i, (byte)(offset >> 8), (byte)offset, 0, (byte)options[i].Length }, 0, 5);
				offset += options[i].Length;
			}
			ms.WriteByte(0xFF);
			foreach (byte[] option in options) { ms.Write(option, 0, option.Length); }
			return ms.ToArray();
		}
		#endregion

		#region login and transactions
		private void OnLogin(byte[] message, TdsWriter w)
		{
			// The login's user name and password are never read, so every login succeeds; SQL
			// Server checks them and answers a wrong one with an error instead of LOGINACK.
			TdsReader r = new TdsReader(message, 8);
			_packetSize = r.Int();
			r.Pos = 68;
			int at = r.UShort(), length = r.UShort();
			string database = new TdsReader(message, at).Unicode(length);

			_pg = new NpgsqlConnection(_pgConnectionString);
			_pg.Open();

			// The requested database is only echoed back in the ENVCHANGE, with Welririx when none
			// is named; each session works on the one PostgreSQL database of the connection
			// string, while SQL Server opens the named database and fails the login if it cannot.
			w.EnvChange(1, database.Length > 0 ? database : "Welririx", "master");
			w.EnvChange(7, new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }, new byte[0]);
			w.EnvChange(4, _packetSize.ToString(), "4096");
			int start = w.Begin(0xAD);
			w.Byte(1); w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); w.BVarChar("Microsoft SQL Server"); w.Bytes(new byte[] { 12, 0, 0x07, 0xD0 });
			w.End(start);
			w.Done(0xFD, 0, 0, 0);
		}

		/// <summary>Begin (5), commit (7), rollback (8, to a save point when named) and save (9).</summary>
		private void OnTransaction(byte[] message, TdsWriter w)
		{
			TdsReader r = new TdsReader(message);
			r.SkipAllHeaders();
			int request = r.UShort();
			if (request == 5) { r.Byte(); }
			string name = r.AtEnd ? "" : r.Unicode(r.Byte() / 2);
			byte[] id = BitConverter.GetBytes(_transactionId);

			try
			{
				if (request == 5)
				{
					_transaction = _pg.BeginTransaction();
					w.EnvChange(8, BitConverter.GetBytes(++_transactionId), new byte[0]);
				}
				else if (_transaction == null) { throw new TSqlException(3902, "The transaction request has no corresponding BEGIN TRANSACTION."); }
				else if (request == 7) { _transaction.Commit(); EndTransaction(w, 9, id); }
				else if (request == 8 && name.Length == 0) { _transaction.Rollback(); EndTransaction(w, 10, id); }
				else if (request == 8) { Execute("ROLLBACK TO SAVEPOINT " + Quote(name)); }
				else if (request == 9) { Execute("SAVEPOINT " + Quote(name)); }
				else { throw new TSqlException(4002, "Transaction request " + request + " is not known to the stand-in."); }
				w.Done(0xFD, 0, 0, 0);
			}
			catch (Exception e) when (e is TSqlException || e is PostgresException)
			{
				WriteError(w, e);
				w.Done(0xFD, DoneError, 0, 0);
			}
		}

		private void EndTransaction(TdsWriter w, int envChange, byte[] id)
		{
			_transaction.Dispose();
			_transaction = null;
			w.EnvChange(envChange, new byte[0], id);
		}

		private void ResetConnection()
		{
			// A reset here only rolls back the open transaction and clears the three SET flags;
			// SQL Server's reset also drops the session's temporary tables and restores its other
			// settings.
			_transaction?.Rollback();
			_transaction = null;
			_noCount = _fmtOnly = _browse = false;
		}

		private void Execute(string sql)
		{
			using (NpgsqlCommand command = new NpgsqlCommand(sql, _pg, _transaction)) { command.ExecuteNonQuery(); }
		}

		private static string Quote(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }
		#endregion

		#region RPC
		/// <summary>sp_executesql (procedure id 10) with @stmt, @params and the parameters; RETURNVALUE for the OUT ones.</summary>
		private void OnRpc(byte[] message, TdsWriter w)
		{
			TdsReader r = new TdsReader(message);
			r.SkipAllHeaders();
			int nameLength = r.UShort();
			string procedure = nameLength == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "#") : r.Unicode(nameLength);
			r.UShort();

			List<Variable> variables = new List<Variable>();
			try
			{
				if (!procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
				{
					throw new TSqlException(2812, "Could not find stored procedure '" + procedure + "': the stand-in runs sp_executesql only.");
				}
				for (int ordinal = 0; !r.AtEnd; ordinal++)
				{
					Variable v = new Variable { Name = r.BVarChar().TrimStart('@'), Ordinal = ordinal };
					v.Output = (r.Byte() & 0x01) != 0;
					v.Type = TdsType.Read(r);
					v.Value = v.Type.ReadValue(r);
					variables.Add(v);
				}
			}
			catch (Exception e) when (e is TSqlException || e is NotSupportedException)
			{
				WriteError(w, e);
				w.Done(0xFE, DoneError, 0, 0);
				return;
			}

			bool ok = RunBatch((string)variables[0].Value, variables.Skip(2).ToList(), w, 0xFF);
			w.Byte(0x79); w.Int(ok ? 0 : 1);
			foreach (Variable v in variables.Where(v => v.Output))
			{
				w.Byte(0xAC); w.UShort(v.Ordinal); w.BVarChar("@" + v.Name); w.Byte(1); w.Int(0); w.UShort(0x01);
				v.Type.WriteInfo(w);
				v.Type.WriteValue(w, v.Value);
			}
			w.Done(0xFE, ok ? 0 : DoneError, 0, 0);
		}
		#endregion

		#region statements
		/// <summary>Runs each statement of a batch; stops at the first error. doneToken: DONE (batch) or DONEINPROC (RPC).</summary>
		private bool RunBatch(string text, List<Variable> variables, TdsWriter w, int doneToken)
		{
			try
			{
				Run(TSql.Translate(text), variables, w, doneToken);
				return true;
			}
			catch (Exception e) when (e is TSqlException || e is PostgresException || e is NotSupportedException || e is InvalidCastException)
			{
				if (e is PostgresException pg && pg.SqlState == "40P01" && _transaction != null)
				{
					// SQL Server ends the deadlock victim's transaction
					byte[] id = BitConverter.GetBytes(_transactionId);
					_transaction.Rollback();
					EndTransaction(w, 10, id);
				}
				WriteError(w, e);
				w.Done(doneToken, DoneError, 0, 0);
				return false;
			}
		}

		/// <summary>Runs statements in order, each answered by a DONE: IF takes its branch, DECLARE adds a variable, EXEC runs its text as a batch of its own scope.</summary>
		private void Run(List<Statement> statements, List<Variable> variables, TdsWriter w, int doneToken)
		{
			foreach (Statement statement in statements)
			{
				if (statement.Option != null) { SetOption(statement); w.Done(doneToken, 0, 0, 0); }
				else if (statement.Then != null)
				{
					bool holds = Convert.ToInt32(Scalar(statement, variables)) == 1;
					w.Done(doneToken, 0, 0, 0);
					Run(holds ? statement.Then : statement.Else ?? new List<Statement>(), variables, w, doneToken);
				}
				else if (statement.Declare != null) { variables.Add(Declared(statement)); w.Done(doneToken, 0, 0, 0); }
				else if (statement.Exec) { Run(TSql.Translate(Convert.ToString(Scalar(statement, variables))), new List<Variable>(), w, doneToken); }
				else { RunStatement(statement, variables, w, doneToken); }
			}
		}

		private object Scalar(Statement statement, List<Variable> variables)
		{
			using (NpgsqlCommand command = Command(statement, variables)) { return Guarded(command.ExecuteScalar); }
		}

		/// <summary>A NULL variable of the declared type, as PostgreSQL gives the type.</summary>
		private Variable Declared(Statement statement)
		{
			using (NpgsqlCommand command = Command(statement, new List<Variable>()))
			{
				return Guarded(() =>
				{
					using (NpgsqlDataReader reader = command.ExecuteReader(CommandBehavior.SchemaOnly))
					{
						return new Variable { Name = statement.Declare, Type = TdsType.ForColumn(reader.GetFieldType(0), reader.GetDataTypeName(0)), Value = DBNull.Value };
					}
				});
			}
		}

		private NpgsqlCommand Command(Statement statement, List<Variable> variables)
		{
			NpgsqlCommand command = new NpgsqlCommand(statement.Sql, _pg, _transaction);
			foreach (string name in statement.Variables)
			{
				Variable v = Find(variables, name);
				// an IF condition or EXEC text gives an untyped string nothing to take its type from
				NpgsqlDbType type = v.Type.PgType == NpgsqlDbType.Unknown && (statement.Then != null || statement.Exec) ? NpgsqlDbType.Text : v.Type.PgType;
				command.Parameters.Add(new NpgsqlParameter { NpgsqlDbType = type, Value = v.Value });
			}
			return command;
		}

		private void SetOption(Statement statement)
		{
			// A SET of any other option falls through unchanged and still gets a DONE without
			// error, whereas SQL Server applies every option it knows.
			switch (statement.Option)
			{
				case "NOCOUNT": _noCount = statement.On; break;
				case "FMTONLY": _fmtOnly = statement.On; break;
				case "NO_BROWSETABLE": _browse = statement.On; break;
				// PostgreSQL takes explicit values for identity columns; turning it off moves the sequence past them
				case "IDENTITY_INSERT":
					if (!statement.On) { Execute("SELECT dbo.identity_insert_off('" + statement.Table.Replace("'", "''") + "'::regclass)"); }
					break;
			}
		}

		private void RunStatement(Statement statement, List<Variable> variables, TdsWriter w, int doneToken)
		{
			using (NpgsqlCommand command = Command(statement, variables))
			{
				CommandBehavior behavior = (_fmtOnly ? CommandBehavior.SchemaOnly : 0) | (_browse ? CommandBehavior.KeyInfo : 0);
				Guarded(() =>
				{
					using (NpgsqlDataReader reader = command.ExecuteReader(behavior))
					{
						if (statement.Assign != null) { Assign(reader, statement.Assign, variables); w.Done(doneToken, 0, 0, 0); }
						else if (reader.FieldCount > 0) { WriteRows(reader, w, doneToken); }
						else
						{
							int rows = reader.RecordsAffected;
							w.Done(doneToken, rows >= 0 && !_noCount ? DoneCount : 0, 0, Math.Max(rows, 0));
						}
					}
					return 0;
				});
			}
		}

		/// <summary>In a transaction the work runs under a save point, so a failed statement leaves the transaction usable, as in SQL Server.</summary>
		private T Guarded<T>(Func<T> work)
		{
			if (_transaction != null) { Execute("SAVEPOINT tds_statement"); }
			try
			{
				T result = work();
				if (_transaction != null) { Execute("RELEASE SAVEPOINT tds_statement"); }
				return result;
			}
			catch (Exception) when (_transaction != null && _pg.State == ConnectionState.Open)
			{
				Execute("ROLLBACK TO SAVEPOINT tds_statement; RELEASE SAVEPOINT tds_statement");
				throw;
			}
		}

		private static void Assign(NpgsqlDataReader reader, List<string> names, List<Variable> variables)
		{
			while (reader.Read())
			{
				for (int i = 0; i < names.Count; i++)
				{
					// a bit variable takes a number as SQL Server converts it (SELECT @exists = COUNT(*) …)
					Variable v = Find(variables, names[i]);
					object value = reader.GetValue(i);
					v.Value = v.Type.PgType == NpgsqlDbType.Boolean && !(value is bool) && !(value is DBNull) ? (object)Convert.ToBoolean(value) : value;
				}
			}
		}

		private static Variable Find(List<Variable> variables, string name)
		{
			Variable v = variables.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
			if (v == null) { throw new TSqlException(137, "Must declare the scalar variable \"@" + name + "\"."); }
			return v;
		}

		/// <summary>
		/// COLMETADATA (with TABNAME and COLINFO in browse mode, for CommandBehavior.KeyInfo), ROWs, DONE. The result is
		/// built apart first, so that a failure on the way leaves only the ERROR token in the response.
		/// </summary>
		private void WriteRows(NpgsqlDataReader reader, TdsWriter response, int doneToken)
		{
			int count = reader.FieldCount;
			TdsType[] types = new TdsType[count];
			var schema = _browse ? reader.GetColumnSchema() : null;
			TdsWriter w = new TdsWriter();

			w.Byte(0x81); w.UShort(count);
			for (int i = 0; i < count; i++)
			{
				types[i] = TdsType.ForColumn(reader.GetFieldType(i), reader.GetDataTypeName(i));
				bool based = schema != null && schema[i].BaseTableName != null;
				bool identity = schema != null && (schema[i].IsIdentity == true || schema[i].IsAutoIncrement == true);
				int flags = (schema == null || schema[i].AllowDBNull != false ? 0x01 : 0) | (based && !identity ? 0x08 : 0) | (identity ? 0x10 : 0);
				w.Int(0); w.UShort(flags);
				types[i].WriteInfo(w);
				// names fold to lower case on the way in (TSql.cs); the product names its objects in upper case
				w.BVarChar(reader.GetName(i).ToUpperInvariant());
			}

			if (schema != null) { WriteKeyInfo(schema, w); }

			long rows = 0;
			while (reader.Read())
			{
				w.Byte(0xD1);
				for (int i = 0; i < count; i++) { types[i].WriteValue(w, reader.GetValue(i)); }
				rows++;
			}
			response.Bytes(w.Finish());
			response.Done(doneToken, _noCount ? 0 : DoneCount, SelectCommand, rows);
		}

		/// <summary>TABNAME (schema.table of each base table) and COLINFO (table, key, expression, base name per column).</summary>
		private static void WriteKeyInfo(IReadOnlyList<Npgsql.Schema.NpgsqlDbColumn> schema, TdsWriter w)
		{
			List<string> tables = schema.Where(c => c.BaseTableName != null).Select(c => c.BaseSchemaName + "." + c.BaseTableName).Distinct().ToList();
			int start = w.Begin(0xA4);
			foreach (string table in tables)
			{
				w.Byte(2);
				foreach (string part in table.Split('.')) { w.UsVarChar(part); }
			}
			w.End(start);

			start = w.Begin(0xA5);
			for (int i = 0; i < schema.Count; i++)
			{
				Npgsql.Schema.NpgsqlDbColumn c = schema[i];
				bool renamed = c.BaseColumnName != null && c.BaseColumnName != c.ColumnName;
				w.Byte(i + 1);
				w.Byte(c.BaseTableName == null ? 0 : tables.IndexOf(c.BaseSchemaName + "." + c.BaseTableName) + 1);
				w.Byte((c.BaseTableName == null ? 0x04 : 0) | (c.IsKey == true ? 0x08 : 0) | (renamed ? 0x20 : 0));
				if (renamed) { w.BVarChar(c.BaseColumnName); }
			}
			w.End(start);
		}
		#endregion

		#region errors
		/// <summary>PostgreSQL's SQLSTATEs as the SQL Server error numbers and severities the product maps.</summary>
		private void WriteError(TdsWriter w, Exception e)
		{
			if (e is TSqlException t) { w.Error(t.Number, 16, t.Message); return; }
			if (!(e is PostgresException pg)) { w.Error(50000, 16, "The stand-in cannot run this: " + e.Message); return; }

			string table = pg.SchemaName + "." + pg.TableName;
			string detail = string.IsNullOrEmpty(pg.Detail) ? "" : " " + pg.Detail;
			switch (pg.SqlState)
			{
				case "23505":
					string kind = ConstraintKind(pg.ConstraintName);
					if (kind == null) { w.Error(2601, 14, string.Format("Cannot insert duplicate key row in object '{0}' with unique index '{1}'.{2}", table, pg.ConstraintName, detail)); }
					else { w.Error(2627, 14, string.Format("Violation of {0} constraint '{1}'. Cannot insert duplicate key in object '{2}'.{3}", kind, pg.ConstraintName, table, detail)); }
					break;
				case "23503": case "23514":
					w.Error(547, 16, string.Format("The statement conflicted with the {0} constraint \"{1}\". The conflict occurred in table \"{2}\".{3}",
						pg.SqlState == "23503" ? "FOREIGN KEY" : "CHECK", pg.ConstraintName, table, detail));
					break;
				case "23502": w.Error(515, 16, string.Format("Cannot insert the value NULL into column '{0}', table '{1}'.", pg.ColumnName, table)); break;
				case "40P01": w.Error(1205, 13, "Transaction was deadlocked on lock resources with another process and has been chosen as the deadlock victim. Rerun the transaction."); break;
				case "42P01": w.Error(208, 16, "Invalid object name: " + pg.MessageText); break;
				case "42703": w.Error(207, 16, "Invalid column name: " + pg.MessageText); break;
				case "42P07": w.Error(2714, 16, "There is already an object named so in the database: " + pg.MessageText); break;
				case "22001": w.Error(8152, 16, "String or binary data would be truncated."); break;
				// Any PostgreSQL error not mapped above becomes number 50000 with PostgreSQL's
				// text; SQL Server keeps 50000 for messages the application raises without a
				// number.
				default: w.Error(50000, 16, string.Format("PostgreSQL {0}: {1}", pg.SqlState, pg.MessageText)); break;
			}
		}

		/// <summary>"PRIMARY KEY" or "UNIQUE KEY" for a constraint (2627); null for a unique index (2601).</summary>
		private string ConstraintKind(string name)
		{
			using (NpgsqlCommand command = new NpgsqlCommand("SELECT contype FROM pg_constraint WHERE conname = $1", _pg, _transaction))
			{
				command.Parameters.Add(new NpgsqlParameter { Value = name ?? "" });
				object type = command.ExecuteScalar();
				return type == null ? null : type.ToString() == "p" ? "PRIMARY KEY" : "UNIQUE KEY";
			}
		}
		#endregion
	}
	#endregion
}
