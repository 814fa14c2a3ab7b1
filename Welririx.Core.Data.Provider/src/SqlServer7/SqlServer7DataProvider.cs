/*
 * Implements SQL Server data access: it opens a SqlClient connection, builds insert and update
 * commands for a table with SqlCommandBuilder, issues drop statements guarded by the dialect's
 * existence queries, and rewrites SELECT statements for paging. Paging runs in two steps. First,
 * the clause-level GenerateStatement injects either a ROW_NUMBER column aliased __RowNumber or a
 * TOP (@__Total) clause and assembles the query with GenerateSingleSql. It then hands the result
 * to the string-level GenerateStatement, which wraps it in an outer query filtered by @__Start and
 * limited by @__Max. The path taken depends on IsPagingSupported, and one SqlServerDialect is kept
 * in a static field for all providers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using Welririx.Core.Data;
using Welririx.Core.Data.Provider.Dialect;
using Welririx.Core.Data.Provider.Dialect.Function;
using Welririx.Core.Data.Provider.SqlServer7.SqlBuilders;
using Welririx.Core.Data.StmtHandler.SqlBuilder;

namespace Welririx.Core.Data.Provider.SqlServer7
{
	/// <summary>
	/// Data Access Provider for MsSql databases
	/// </summary>
	[DBProvider]
	public class SqlServer7DataProvider : AbstractDBProvider
	{
		/// <summary>
		/// Column alias for the injected ROW_NUMBER value; the outer paging queries filter and
		/// order on this name, so the inner query must expose it.
		/// </summary>
		public const string RowNumberFieldAlias = "__RowNumber";
		private const string PagingQueryAlias = "__PagingQuery";
		private const string OriginalQueryAlias = "__OriginalQuery";
		// Parameter names
		private const string StartRecordParameter = "@__Start";
		private const string MaxRecordsParameter = "@__Max";
		private const string TotalRecordsParameter = "@__Total";

		private static SqlServerDialect _dialect;

		#region Constructor
		public SqlServer7DataProvider(string sName, string sConnectionString)
			: base(sName, sConnectionString)
		{
		}
		#endregion

		#region Protected Methods

		protected override void Initialize(string sConnectionString)
		{
			// The transaction handler casts its transaction to SqlTransaction, so it is paired
			// with the SqlClient connection created here.
			Connection = new System.Data.SqlClient.SqlConnection(sConnectionString);
			TransactionHandler = new SqlServer7TransactionHandler();

		}

		protected override string CreateTableCountQuery(string sTableName)
		{
			StringBuilder sbSql = new StringBuilder();
			// The table name is upper-cased and its single quotes doubled before it goes into the
			// LIKE literal; type 'U' limits the count to user tables.
			sbSql.Append("SELECT COUNT(*) FROM SYSOBJECTS WHERE NAME LIKE '");
			sbSql.Append(sTableName.ToUpper().Replace("'", "''"));
			sbSql.Append("' AND TYPE LIKE 'U'");
			return sbSql.ToString();
		}

		protected override string CreateTableOwnerQuery(string sTableName)
		{
			StringBuilder sbSql = new StringBuilder();
			sbSql.Append("SELECT SU.NAME FROM SYSUSERS SU, SYSOBJECTS SO WHERE SO.NAME LIKE '");
			sbSql.Append(sTableName.ToUpper().Replace("'", "''"));
			sbSql.Append("' AND SO.TYPE LIKE 'U' AND SO.UID = SU.UID");
			return sbSql.ToString();
		}

		protected override string CreateTableOwnerWithFamilyQuery(string sTableName, string sFamilyName)
		{
			StringBuilder sbSql = new StringBuilder();
			sbSql.Append("SELECT SU.NAME FROM SYSUSERS SU, SYSOBJECTS SO WHERE SU.NAME LIKE '");
			// Dots in the family name become underscores, and because an underscore in LIKE
			// matches any single character, a family of Sales.EU matches owners named SALES_EU or
			// SALES.EU.
			sbSql.Append(sFamilyName.ToUpper().Replace(".", "_").Replace("'", "''"));
			sbSql.Append("' AND SO.NAME LIKE '");
			sbSql.Append(sTableName.ToUpper().Replace("'", "''"));
			sbSql.Append("' AND SO.TYPE LIKE 'U' AND SO.UID = SU.UID");
			return sbSql.ToString();
		}
		#endregion

		#region Public Methods

		public override int GetForiegnKeyLimit()
		{
			return 250;
		}

		/// <summary>
		/// Creates the batch insert and update commands for the specified table.
		/// </summary>
		/// <param name="sTableName">Name of the table that we are going to perform inserts and updates upon.</param>
		/// <param name="oInsertCommand">Insert command.</param>
		/// <param name="oUpdateCommand">Update command.</param>
		/// <returns></returns>
		public override Result CreateBatchCommand(
			string sTableName, out IDbCommand oInsertCommand, out IDbCommand oUpdateCommand)
		{
			Result oResult = Result.Success;

			oInsertCommand = null;
			oUpdateCommand = null;

			// TOP 1 with NOLOCK fetches at most one row without waiting on row locks; the command
			// builders need only the result's column metadata.
			string sSql = "Select TOP 1 * from " + sTableName + "(NOLOCK)";

			System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
			IDbCommand oCommand = new System.Data.SqlClient.SqlCommand(sSql, (System.Data.SqlClient.SqlConnection)Connection);

			// SqlClient rejects a command that lacks the pending local transaction of its
			// connection, so the select is handed to the transaction handler before it runs.
			TransactionHandler.AssociateWithCurrentTransaction(Connection, ref oCommand, false, true);

			da.SelectCommand = (System.Data.SqlClient.SqlCommand)oCommand;
			System.Data.SqlClient.SqlCommandBuilder oSqlInsertCommandBuilder = new System.Data.SqlClient.SqlCommandBuilder(da);
			System.Data.SqlClient.SqlCommandBuilder oSqlUpdateCommandBuilder = new System.Data.SqlClient.SqlCommandBuilder(da);

			System.Data.DataSet ds = new System.Data.DataSet();
			// Filling the DataSet executes the select, so a missing table or failed query comes
			// back as a Result with code 31006 instead of surfacing from the command builders.
			try { da.Fill(ds, sTableName); }
			catch (Exception e)
			{
				string sMsg = " Table: " + sTableName + "; " + e.Message;
				return new Result(
					31006, ResultSeverity.Error, sMsg);
			}

			// The generated text is copied into a fresh SqlCommand and each parameter is recreated
			// from its name, type, size and source column; UpdatedRowSource None keeps execution
			// from writing values back into the source rows.
			String sInsertCommand = oSqlInsertCommandBuilder.GetInsertCommand().CommandText;

			oInsertCommand = new System.Data.SqlClient.SqlCommand(sInsertCommand, (System.Data.SqlClient.SqlConnection)Connection);
			((System.Data.SqlClient.SqlCommand)oInsertCommand).UpdatedRowSource = System.Data.UpdateRowSource.None;

			foreach (System.Data.SqlClient.SqlParameter p in oSqlInsertCommandBuilder.GetInsertCommand().Parameters)
			{
				((System.Data.SqlClient.SqlCommand)oInsertCommand).Parameters.Add(
					p.ParameterName, p.SqlDbType, p.Size, p.SourceColumn);
			}

			String sUpdateCommand = oSqlUpdateCommandBuilder.GetUpdateCommand().CommandText;

			oUpdateCommand = new System.Data.SqlClient.SqlCommand(sUpdateCommand, (System.Data.SqlClient.SqlConnection)Connection);
			((System.Data.SqlClient.SqlCommand)oUpdateCommand).UpdatedRowSource = System.Data.UpdateRowSource.None;
			foreach (System.Data.SqlClient.SqlParameter p in oSqlUpdateCommandBuilder.GetUpdateCommand().Parameters)
			{
				((System.Data.SqlClient.SqlCommand)oUpdateCommand).Parameters.Add(
					p.ParameterName, p.SqlDbType, p.Size, p.SourceColumn);
			}

			return oResult;
		}


		/// <summary>
		/// Ask the provider to construct the update and insert commands to perform CRUD operations against
		/// the specified table.  This approach is taken instead of a general query interface because the provider
		/// will have the specific capability to most efficiently create those commands.  
		/// </summary>
		/// <param name="sOwner">Owner of the target table.</param>
		/// <param name="sTableName">Name of the table that we are going to perform inserts and updates upon.</param>
		/// <param name="oPKs">A list of primary keys of the target table that need to be mapped to other names.</param>
		/// <param name="bBypassIdentityKeys">Flag indicating whether we will bypass identity keys.</param>
		/// <param name="oInsertCommand">Outbound insert command.</param>
		/// <param name="oUpdateCommand">Outbound update command.</param>
		/// <returns></returns>
		public override Result ConstructUpdateAndInsertCommands(
			string sOwner, string sTableName, System.Collections.IList oPKs, bool bBypassIdentityKeys, 
			out IDbCommand oInsertCommand, out IDbCommand oUpdateCommand)
		{
			Result oResult = Result.Success;
			oInsertCommand = null; oUpdateCommand = null;

			string sMappedParam = null;

			// The owner-qualified select is filled in full; a failure returns code 31006 with
			// owner and table in the message.
			string sSql = "Select * from " + sOwner + "." + sTableName;

			System.Data.SqlClient.SqlDataAdapter da = 
				new System.Data.SqlClient.SqlDataAdapter(sSql, (System.Data.SqlClient.SqlConnection)Connection);
			System.Data.SqlClient.SqlCommandBuilder cb = new System.Data.SqlClient.SqlCommandBuilder(da);

			System.Data.DataSet ds = new System.Data.DataSet();
			try { da.Fill(ds, sTableName); }
			catch (Exception e)
			{
				string sMsg = "Owner: " + sOwner + " Table: " + sTableName + "; " + e.Message;

				return	new Result(
					31006, ResultSeverity.Error, sMsg);
			}

			//if we are using sql identity keys, we need to set the appropriate option and 
			//then call the execute insert command
			if (bBypassIdentityKeys)
			{
				if (oResult.IsSuccess)
				{
					Hashtable m_oParams = new Hashtable(10);
					// Starts from every column name and removes those that already have an insert
					// parameter; SqlCommandBuilder leaves auto-increment and other read-only
					// columns out of its INSERT, so what remains is the column whose value must be
					// supplied explicitly.
					foreach (System.Data.DataColumn oColumn in ds.Tables[0].Columns)
					{
						m_oParams.Add(oColumn.ColumnName, oColumn.ColumnName);
					}

					//Remove the parameters that we already have in the insert command builder
					foreach (System.Data.SqlClient.SqlParameter p in cb.GetInsertCommand().Parameters)
					{
						if (m_oParams.Contains(p.SourceColumn))
						{
							m_oParams.Remove(p.SourceColumn);
						}
					}

					// We have all columns in our DataSet that we do not have in the insert command as a
					// parameter.  We should only have a count of one at this time.
					// This should be our mapped field that will occur twice in our final insert command.
					if (m_oParams.Count == 1)
					{
						IDictionaryEnumerator oEnum = m_oParams.GetEnumerator();
						oEnum.MoveNext();
						sMappedParam = oEnum.Key.ToString();
					}

				}
			}

			String sInsertCommand = cb.GetInsertCommand().CommandText;

			if (sMappedParam != null)
			{
				// Seems we must also modify the insert command...
				int nPos = sInsertCommand.IndexOf(")");
				// The first ')' closes the column list and the last closes the VALUES list, e.g.
				// INSERT INTO [t] ([a]) VALUES (@p1) becomes INSERT INTO [t] ([a], Id) VALUES
				// (@p1, @OurKey) for a leftover column Id.
				sInsertCommand = sInsertCommand.Insert(nPos, ", " + sMappedParam);
				nPos = sInsertCommand.LastIndexOf(")");
				sInsertCommand = sInsertCommand.Insert(nPos, ", @OurKey");

				// IDENTITY_INSERT is switched on and off within the same command text so the
				// explicit key can be written into the identity column.
				oInsertCommand = new System.Data.SqlClient.SqlCommand(
					"SET IDENTITY_INSERT " + sOwner + "." + sTableName + " ON; " + sInsertCommand + 
					"; SET IDENTITY_INSERT " + sOwner + "." + sTableName + " OFF", (System.Data.SqlClient.SqlConnection)Connection);
			}
			else
			{
				oInsertCommand = new System.Data.SqlClient.SqlCommand(sInsertCommand, (System.Data.SqlClient.SqlConnection)Connection);
			}
			foreach (System.Data.SqlClient.SqlParameter p in cb.GetInsertCommand().Parameters)
			{
				((System.Data.SqlClient.SqlCommand)oInsertCommand).Parameters.Add(
					p.ParameterName, p.SqlDbType, p.Size, p.SourceColumn);
			}

			// @OurKey is typed Int and bound to the leftover column, so the mapped key value is
			// read from that column of each row.
			if (sMappedParam != null)
			{
				((System.Data.SqlClient.SqlCommand)oInsertCommand).Parameters.Add("@OurKey", System.Data.SqlDbType.Int, 0, sMappedParam);
			}

			// OK, lets build an update command from scratch
			string sUpdateCommand = "UPDATE " + sOwner + "." + sTableName + " SET ";
			// The update is composed from the insert command's parameters, so when a key was
			// mapped, @OurKey can appear in the WHERE clause.
			string sWhere = " WHERE ";

			oUpdateCommand = new System.Data.SqlClient.SqlCommand();
			oUpdateCommand.Connection = (System.Data.SqlClient.SqlConnection)Connection;

			bool bSetFirstParam = true;
			bool bWhereFirstParam = true;

			foreach (System.Data.SqlClient.SqlParameter p in ((System.Data.SqlClient.SqlCommand)oInsertCommand).Parameters)
			{
				// Columns listed in oPKs go to WHERE joined by AND, and all others go to SET
				// joined by commas, e.g. PKs {Id} with @p1 for Name and @OurKey for Id give UPDATE
				// o.t SET Name=@p1 WHERE Id=@OurKey; if oPKs is null or matches nothing, no
				// condition follows WHERE.
				if (oPKs != null && oPKs.Contains(p.SourceColumn))
				{
					if (bWhereFirstParam)
					{
						sWhere = sWhere + p.SourceColumn + "=" + p.ParameterName;
						bWhereFirstParam = false;
					}
					else
					{
						sWhere = sWhere + " AND " + p.SourceColumn + "=" + p.ParameterName;
					}
				}
				else
				{
					if (bSetFirstParam)
					{
						sUpdateCommand = sUpdateCommand + p.SourceColumn + "=" + p.ParameterName;
						bSetFirstParam = false;
					}
					else
					{
						sUpdateCommand  = sUpdateCommand + ", " + p.SourceColumn + "=" + p.ParameterName;
					}
				}
				((System.Data.SqlClient.SqlCommand)oUpdateCommand).Parameters.Add(
					p.ParameterName, p.SqlDbType, p.Size, p.SourceColumn);
			}

			sUpdateCommand += sWhere;
			((System.Data.SqlClient.SqlCommand)oUpdateCommand).CommandText = sUpdateCommand;

			return oResult;
		}

		public override  void DropColumn(string owner, string table, string column)
		{
			// The existence count and the DROP run as one IF batch on the server; the count query
			// escapes names as string literals, while EscapeIdentifier doubles ']' for the
			// bracketed names in the DROP.
			string sql = string.Format(
				"IF ({0}) > 0 ALTER TABLE [{1}].[{2}] DROP COLUMN [{3}]",
				Dialect.GetColumnExistsSql(owner, table, column),
				EscapeIdentifier(owner), EscapeIdentifier(table), EscapeIdentifier(column));

			// The scalar result is discarded; the call only executes the batch.
			ExecuteScalarAsBool(sql);
		}

		public override  void DropTable(string owner, string table)
		{
			string sql = string.Format("IF ({0}) > 0 DROP TABLE [{1}].[{2}]",
				Dialect.GetTableExistsSql(owner, table), EscapeIdentifier(owner), EscapeIdentifier(table));

			ExecuteScalarAsBool(sql);
		}

		public override  void DropView(string owner, string view)
		{
			string sql = string.Format("IF ({0}) > 0 DROP VIEW [{1}].[{2}]",
				Dialect.GetViewExistsSql(owner, view),
				EscapeIdentifier(owner), EscapeIdentifier(view));

			ExecuteScalarAsBool(sql);
		}

		/// <summary>
		/// Returns the SQL Server min known datetime.
		/// </summary>
		/// <returns></returns>
		public override DateTime GetMinDateTime()
		{
			// SqlDateTime.MinValue is later than DateTime.MinValue, so this returns the earliest
			// value a SQL Server datetime column can store.
			return (DateTime)System.Data.SqlTypes.SqlDateTime.MinValue;
		}

		#endregion

		#region Public Properties

		public override ProviderType DBProviderType
		{
			get
			{
				return ProviderType.SQLServer7DataProvider;
			}
		}

		public override PlatformVendor PlatformVendor
		{
			get
			{
				return PlatformVendor.MICROSOFT;
			}
		}


		#endregion
		protected override IDictionary<string, ServerVersion> ServerVersionMap
		{
			get 
			{
				// A new dictionary is built on each read; the keys are lower case to line up with
				// the lowered @@VERSION text that the dialect selects.
				return new Dictionary<string, ServerVersion>
							{
								{ "microsoft sql server  2000", ServerVersion.MICROSOFT_2000 },
								{ "microsoft sql server 2005", ServerVersion.MICROSOFT_2005 },
								{ "microsoft sql server 2008", ServerVersion.MICROSOFT_2008 },
								{ "microsoft sql server 2012", ServerVersion.MICROSOFT_2012 },
								{ "microsoft sql server 2014", ServerVersion.MICROSOFT_2014 },
								{ "microsoft sql server  7", ServerVersion.MICROSOFT_7_0 },
							};
			}
		}

		protected override ISqlBuilderFactory CreateSqlBuilderFactory()
		{
			return new MsSqlBuilderFactory(this);
		}

		public override Dialect.Dialect Dialect
		{
			get
			{
				// Created lazily and held in a static field, so every provider instance returns
				// the same dialect once one exists.
				if (_dialect == null)
				{
					lock (this)
					{
						if (_dialect == null)
						{
							_dialect = new SqlServerDialect();
						}
					}
				}

				return _dialect;
			}
		}

		private static string EscapeIdentifier(string value)
		{
			// Doubles closing brackets so a name containing ']' stays inside [ ], e.g. a]b becomes
			// [a]]b].
			return value == null ? null : value.Replace("]", "]]");
		}

		private string[] GeneratePagingStatement(CDBSchema schema, string sqlToPage, 
			string orderByClause, int startRecord, int maxRecords, bool includeOrder)
		{
			// The wrapped query must already carry the __RowNumber column; e.g. @__Start 21 and
			// @__Max 10 return rows numbered 21 to 30, since ROW_NUMBER counts from 1.
			const string template0 = "SELECT TOP (@__Max) * FROM (";
			const string template1 = ") AS " + OriginalQueryAlias;
			const string template2 = "WHERE " + RowNumberFieldAlias + " >= @__Start";

			// GenerateStatement joins these parts with spaces, which keeps the alias and the WHERE
			// keyword apart.
			var parts = new[] { template0, sqlToPage, template1, template2, Environment.NewLine, includeOrder ? "ORDER BY " + RowNumberFieldAlias : string.Empty };
			return parts;
		}

		private string[] GenerateDistinctOrUnionPagingStatement(CDBSchema schema, string originalSql,
			string orderByClause, int startRecord, int maxRecords, bool includeOrder)
		{
			// An injected ROW_NUMBER would make every DISTINCT row unique and would have to appear
			// in each UNION branch, so numbering is done here in an extra derived table over the
			// whole query; with no ORDER BY given, GetOrderByClause picks a primary key column.
			if (String.IsNullOrEmpty(orderByClause))
			{
				orderByClause = GetOrderByClause(schema, orderByClause);
			}

			const string template0 = "SELECT TOP (";
			const string template2 = ") * FROM (";
			const string template3 = "SELECT *, ROW_NUMBER() OVER ( ORDER BY ";
			const string template4 = " ) AS ";
			const string template5 = " FROM (";
			const string template8 = ") AS " + OriginalQueryAlias;
			const string template9 = ") AS " + PagingQueryAlias;
			const string template10 = "WHERE " + RowNumberFieldAlias + " >= @__Start";

			// ReplaceAliases re-points the order-by columns at __OriginalQuery, because table
			// aliases from the inner query are not visible outside the derived table.
			var parts = new[]
							{
								template0, MaxRecordsParameter, template2,
								Environment.NewLine, 
								template3, ReplaceAliases(orderByClause, OriginalQueryAlias), template4, RowNumberFieldAlias, template5,
								Environment.NewLine, 
								originalSql, template8,
								Environment.NewLine,
								template9, Environment.NewLine, template10,
								Environment.NewLine,
								includeOrder ? "ORDER BY " + RowNumberFieldAlias : string.Empty
							};

			return parts;
		}

		private static void InjectRowNumberQueryInSelect(
			CDBSchema schema, ref string fieldClause, ref string whereValueClause, ref string orderByClause)
		{
			string orderByClause2 = GetOrderByClause(schema, orderByClause);
			// orderByClause2 already starts with ORDER BY, so it fits directly inside OVER ( );
			// whereValueClause and orderByClause are left as passed.
			fieldClause += string.Format(", ROW_NUMBER() OVER ({0}) AS {1}", orderByClause2, RowNumberFieldAlias);
		}

		private string GenerateSingleSql(string fieldClause, string fromClause,
								string joinClause, string whereValueClause, string excludeNullRecClause,
								string orderByClause, string groupByClause, string havingClause, bool includeOrderBy
			)
		{
			// string.Join treats null entries as empty, and the WHERE and HAVING keywords are
			// added only for non-empty clauses; the where and exclude-null texts sit side by side,
			// so any AND between them must be in the texts themselves.
			var parts = new[]
								{
									fieldClause,
									fromClause,
									joinClause??string.Empty,
									string.IsNullOrEmpty(whereValueClause)&&string.IsNullOrEmpty(excludeNullRecClause)?string.Empty:"WHERE",
									whereValueClause ?? string.Empty,
									excludeNullRecClause ?? string.Empty,
									groupByClause ?? string.Empty,
									string.IsNullOrEmpty(havingClause)?string.Empty:"HAVING",
									havingClause ?? string.Empty,
									includeOrderBy ? orderByClause : string.Empty
								};

			return string.Join(" ", parts);
		}

		public override string GenerateStatement(CDBSchema schema, string originalSql,
			string orderByClause, bool distinctOrUnion, int startRecord, int maxRecords, bool includeOrder,
			ref DBParameterCollection parameters)
		{
			// Paging is applied only when the server supports it and maxRecords is positive;
			// otherwise the statement passes through untouched.
			if (IsPagingSupported && maxRecords > 0)
			{
				string[] sqlPagingTemplate;
				if (distinctOrUnion)
				{
					sqlPagingTemplate = GenerateDistinctOrUnionPagingStatement(schema, originalSql,
						orderByClause, startRecord, maxRecords, includeOrder);
				}
				else
				{
					sqlPagingTemplate = GeneratePagingStatement(schema, originalSql, orderByClause, startRecord, maxRecords, includeOrder);
				}

				// HACK: remove existing parameters named as the paging parameters before adding them again.
				var startParam = parameters[StartRecordParameter];
				if (startParam != null) parameters.Remove(startParam);
				var maxParam = parameters[MaxRecordsParameter];
				if (maxParam != null) parameters.Remove(maxParam);
				var totalParam = parameters[TotalRecordsParameter];
				if (totalParam != null) parameters.Remove(totalParam);

				parameters.Add(new DBParameter(StartRecordParameter, startRecord));
				parameters.Add(new DBParameter(MaxRecordsParameter, maxRecords));

				return string.Join(" ", sqlPagingTemplate);
			}

			return originalSql;
		}

		public override string GenerateStatement(
			CDBSchema schema, string fieldClause, string fromClause,
			string joinClause, string whereValueClause, string excludeNullRecClause,
			string orderByClause, string groupBy, string having,
			bool distinctOrUnion, int startRecord, int maxRecords, bool includeOrder, 
			ref DBParameterCollection parameters)
		{
			// Without paging and with a positive maxRecords, TOP (@__Total) is set to maxRecords +
			// startRecord, e.g. 10 and 20 give 30 rows, enough to reach the end of the page. With
			// paging, DISTINCT or UNION leaves the select for the outer wrapper, and plain queries
			// get the ROW_NUMBER column.
			bool omitPaging = !IsPagingSupported || maxRecords == 0;
			if (omitPaging || distinctOrUnion)
			{
				if (maxRecords > 0) // If there is nothing to be set as TOP
				{
					if (omitPaging) 
					{
						InjectTopClause(ref fieldClause); 
						parameters.Add(new DBParameter(TotalRecordsParameter, maxRecords + startRecord));
					}
				}
			}
			else
			{
				InjectRowNumberQueryInSelect(schema, ref fieldClause, ref whereValueClause, ref orderByClause);
			}

			// ORDER BY stays in the inner query only when paging is omitted, because SQL Server
			// rejects ORDER BY in a derived table without TOP, and the paging wrapper orders by
			// __RowNumber instead.
			string originalSql = GenerateSingleSql(fieldClause, fromClause, joinClause,
				whereValueClause, excludeNullRecClause,
				orderByClause, groupBy, having,
				omitPaging);

			return GenerateStatement(schema, originalSql, orderByClause, distinctOrUnion, startRecord, maxRecords, includeOrder, ref parameters);
		}

		private static string GetOrderByClause(CDBSchema schema, string orderByClause)
		{
			string newOrderByClause = null;
			// Only an empty clause triggers the lookup; a non-empty one is returned unchanged and
			// must already include the ORDER BY keywords, since it is spliced into OVER ( ).
			if (String.IsNullOrEmpty(orderByClause))
			{
				try
				{
					SchemaTable myTable = null;
					string[] tablesByQualifiedPath = schema.TablesByQualifiedPath;
					// Prefers the first table path without a dot and throws if loading it fails;
					// when no such path gives a table, the first pooled table is used instead.
					foreach (string qualifiedTablePath in tablesByQualifiedPath)
					{
						if (!qualifiedTablePath.Contains("."))
						{
							Result oResult = schema.GetTableByQualifiedPath(qualifiedTablePath, ref myTable);
							if (!oResult.HasFailed) break;
							throw new ResultException(oResult);
						}
					}

					if (myTable == null)
					{
						PoolEnumerator enTables = ((ResourcePool)schema.Tables).GetEnumerator();
						if (enTables.MoveNext())
						{
							myTable = enTables.Value as SchemaTable;
						}
					}

					if (myTable != null)
					{
						newOrderByClause = "ORDER BY " + myTable.Name + "." + myTable.PrimaryKeyColl[0];
					}
					else
					{
						throw new ApplicationException("Unable to find a suitable table by which to order for SQL Server paging");
					}
				}
				catch
				{
					// Any failure in the lookup, including the ResultException and
					// ApplicationException thrown above, is replaced by one ResultException with a
					// generic message, so the original cause does not reach the caller.
					Result result = new Result(typeof(SqlServer7DataProvider), -1,
						ResultSeverity.Error, "Failure while attempting to get a table's primary key column in InjectRowNumberQueryInSelect");
					throw new ResultException(result);
				}
			}

			return newOrderByClause ?? orderByClause;
		}

		private static void InjectTopClause(ref string fieldClause)
		{
			int index;
			// The offsets are the lengths of "SELECT DISTINCT " (16) and "SELECT " (7), so the
			// field clause must begin with one of those exact prefixes; e.g. SELECT a becomes
			// SELECT TOP (@__Total) a.
			if (fieldClause.StartsWith("SELECT DISTINCT", true, CultureInfo.InvariantCulture))
			{
				index = 16;
			}
			else //SELECT but not DISTINCT
			{
				index = 7;
			}

			fieldClause = fieldClause.Insert(index, "TOP (" + TotalRecordsParameter + ") ");
		}

		private string ReplaceAliases(string fields, string newAlias)
		{
			StringBuilder output = new StringBuilder();
			// Each comma-separated item has everything before its first dot replaced by the new
			// alias, e.g. ORDER BY t.Name, Code gives __ORIGINALQUERY.NAME,  CODE; the ORDER BY
			// prefix goes with the old alias or through the final Replace.
			string[] aliasesv = fields.Split(new[] {','});
			for (int i = 0; i < aliasesv.Length; i++)
			{
				string alias = aliasesv[i];
				int pos = alias.IndexOf('.');
				if (pos > -1)
				{
					output.Append(newAlias);
					output.Append(".");
					output.Append(alias.Substring(pos+1));
				}
				else
				{
					output.Append(alias);
				}

				if (i+1<aliasesv.Length)
				{
					output.Append(", ");
				}
			}

			return output.ToString().ToUpper().Replace("ORDER BY", string.Empty);
		}

		public override bool IsPagingSupported
		{
			// ROW_NUMBER paging is used for every server version except 7.0 and 2000, which fall
			// back to the TOP clause in GenerateStatement.
			get { return ServerVersion != ServerVersion.MICROSOFT_7_0 && ServerVersion != ServerVersion.MICROSOFT_2000; }
		}
	}
}
