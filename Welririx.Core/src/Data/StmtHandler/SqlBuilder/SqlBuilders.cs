using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Welririx.Core.Data.StmtHandler.SqlBuilder
{
	public enum BuilderAction
	{
		Insert,
		Update
	}

	/// <summary>
	/// A column and its value in a statement: a bound parameter or an SQL expression.
	/// </summary>
	public abstract class ColumnValueBase
	{
		protected ColumnValueBase(string columnName)
		{
			ColumnName = columnName;
		}

		public string ColumnName { get; private set; }

		/// <summary>The text that stands for the value in the SQL.</summary>
		public abstract string GetParameterValue(CDBProvider provider);

		/// <summary>The parameter to bind, or null when the value is SQL text.</summary>
		public abstract DBParameter ToDbParameter(CDBProvider provider);
	}

	/// <summary>
	/// A value bound as a parameter named after the column (with the list's name prefix).
	/// </summary>
	public class ColumnValue : ColumnValueBase
	{
		private readonly string m_sParameterName;

		public ColumnValue(string columnName, object value, string parameterName)
			: base(columnName)
		{
			Value = value;
			m_sParameterName = parameterName;
		}

		public object Value { get; private set; }

		public override string GetParameterValue(CDBProvider provider)
		{
			return provider.Dialect.CreateParameterName(m_sParameterName);
		}

		public override DBParameter ToDbParameter(CDBProvider provider)
		{
			return new DBParameter(GetParameterValue(provider), Value ?? DBNull.Value);
		}
	}

	/// <summary>
	/// A value given as SQL text, e.g. a function call; nothing is bound.
	/// </summary>
	public class ColumnExpression : ColumnValueBase
	{
		private readonly string m_sSql;

		public ColumnExpression(string columnName, string sql)
			: base(columnName)
		{
			m_sSql = sql;
		}

		public override string GetParameterValue(CDBProvider provider)
		{
			return m_sSql;
		}

		public override DBParameter ToDbParameter(CDBProvider provider)
		{
			return null;
		}
	}

	/// <summary>
	/// The columns of a statement part (the values, or the WHERE conditions) in order.
	/// </summary>
	public class ColumnValueList
	{
		private readonly string m_sParameterPrefix;

		public ColumnValueList(string parameterPrefix)
		{
			m_sParameterPrefix = parameterPrefix;
			Data = new List<ColumnValueBase>();
		}

		public List<ColumnValueBase> Data { get; private set; }

		/// <summary>Adds a value bound as a parameter.</summary>
		public void Add(string columnName, object value)
		{
			Data.Add(new ColumnValue(columnName, value, m_sParameterPrefix + columnName));
		}

		/// <summary>Adds a value given as SQL text.</summary>
		public void AddExpression(string columnName, string sql)
		{
			Data.Add(new ColumnExpression(columnName, sql));
		}
	}

	public interface ISqlBuilder
	{
		BuilderAction Action { get; }
		ColumnValueList TableInfo { get; }

		/// <summary>The statement with its parameters.</summary>
		DBStmtAndAll Build();
	}

	public interface IInsertSqlBuilder : ISqlBuilder
	{
		string IdentityColumn { get; set; }
		bool BindIdentity { get; set; }
		string IdentityParameterName { get; }
		DbType IdentityParameterType { get; set; }
	}

	public interface IUpdateSqlBuilder : ISqlBuilder
	{
		ColumnValueList Where { get; }
	}

	public interface ISqlBuilderFactory
	{
		IInsertSqlBuilder CreateInsertBuilder(string schema, string table);
		IUpdateSqlBuilder CreateUpdateBuilder(string schema, string table);
	}

	public abstract class SqlBuilderFactory : ISqlBuilderFactory
	{
		protected SqlBuilderFactory(CDBProvider provider)
		{
			Provider = provider;
		}

		public CDBProvider Provider { get; private set; }

		public abstract IInsertSqlBuilder CreateInsertBuilder(string schema, string table);
		public abstract IUpdateSqlBuilder CreateUpdateBuilder(string schema, string table);
	}

	/// <summary>
	/// Builds one statement for a table: the provider's builder writes the SQL, and the parameters
	/// are the bound values of TableInfo plus the builder's additional ones.
	/// </summary>
	public abstract class SqlBuilderBase : ISqlBuilder
	{
		protected SqlBuilderBase(CDBProvider provider, string schema, string table)
		{
			Provider = provider;
			Schema = schema;
			Table = table;
			TableInfo = new ColumnValueList(string.Empty);
		}

		public CDBProvider Provider { get; private set; }
		public string Schema { get; private set; }
		public string Table { get; private set; }
		public ColumnValueList TableInfo { get; private set; }

		public Provider.Dialect.Dialect Dialect
		{
			get { return Provider.Dialect; }
		}

		public abstract BuilderAction Action { get; }

		protected abstract string CreateSqlString();

		protected virtual DBParameterCollection GetAdditionalParameters()
		{
			return new DBParameterCollection();
		}

		public DBStmtAndAll Build()
		{
			DBStmtAndAll oStatement = new DBStmtAndAll(CreateSqlString());
			oStatement.m_oParams.AddRange(TableInfo.Data.Select(x => x.ToDbParameter(Provider)).Where(x => x != null));
			oStatement.m_oParams.AddRange(GetAdditionalParameters());
			return oStatement;
		}
	}

	public abstract class InsertSqlBuilder : SqlBuilderBase, IInsertSqlBuilder
	{
		protected InsertSqlBuilder(CDBProvider provider, string schema, string table)
			: base(provider, schema, table)
		{
			IdentityParameterType = DbType.Int32;
		}

		/// <summary>The table's key column that the database fills, or null.</summary>
		public string IdentityColumn { get; set; }

		/// <summary>True to have the statement return the new key.</summary>
		public bool BindIdentity { get; set; }

		public bool HasIdentity
		{
			get { return !string.IsNullOrEmpty(IdentityColumn); }
		}

		/// <summary>The OUT parameter that receives the new key, named after the identity column.</summary>
		public string IdentityParameterName
		{
			get { return Dialect.CreateParameterName(IdentityColumn); }
		}

		public DbType IdentityParameterType { get; set; }
	}

	public abstract class UpdateSqlBuilder : SqlBuilderBase, IUpdateSqlBuilder
	{
		protected UpdateSqlBuilder(CDBProvider provider, string schema, string table)
			: base(provider, schema, table)
		{
			Where = new ColumnValueList("w_");
		}

		public override BuilderAction Action
		{
			get { return BuilderAction.Update; }
		}

		/// <summary>The conditions, joined with AND.</summary>
		public ColumnValueList Where { get; private set; }
	}
}
