using System;
using System.Collections.Generic;

namespace Welririx.Core.Data.Provider.Dialect.Function
{
	/// <summary>
	/// A function a dialect registers by name and renders with its arguments.
	/// </summary>
	public interface ISqlFunction
	{
		string Render(Dialect dialect, IList<string> args);
	}

	/// <summary>
	/// name(arg, ...) taking between min and max arguments; without parentheses a call with no
	/// arguments is the bare name (e.g. sysdate).
	/// </summary>
	public class StandardSqlFunction : ISqlFunction
	{
		private readonly string m_sName;
		private readonly int m_iMinArgs;
		private readonly int m_iMaxArgs;
		private readonly bool m_bParentheses;

		public StandardSqlFunction(string name, int minArgs, int maxArgs)
			: this(name, minArgs, maxArgs, true)
		{
		}

		public StandardSqlFunction(string name, int minArgs, int maxArgs, bool hasParentheses)
		{
			m_sName = name;
			m_iMinArgs = minArgs;
			m_iMaxArgs = maxArgs;
			m_bParentheses = hasParentheses;
		}

		public string Render(Dialect dialect, IList<string> args)
		{
			int iCount = args == null ? 0 : args.Count;
			if (iCount < m_iMinArgs || iCount > m_iMaxArgs)
			{
				throw new ArgumentException(string.Format("{0} takes {1} to {2} arguments, not {3}", m_sName, m_iMinArgs, m_iMaxArgs, iCount), "args");
			}
			if (iCount == 0 && !m_bParentheses)
			{
				return m_sName;
			}
			return m_sName + "(" + string.Join(", ", args ?? new string[0]) + ")";
		}
	}

	/// <summary>
	/// open + args joined by the separator + close, e.g. (a+b+c).
	/// </summary>
	public class VariableArgsSqlFunction : ISqlFunction
	{
		private readonly string m_sOpen;
		private readonly string m_sSeparator;
		private readonly string m_sClose;

		public VariableArgsSqlFunction(string open, string separator, string close)
		{
			m_sOpen = open;
			m_sSeparator = separator;
			m_sClose = close;
		}

		public string Render(Dialect dialect, IList<string> args)
		{
			return m_sOpen + string.Join(m_sSeparator, args) + m_sClose;
		}
	}

	/// <summary>
	/// The arguments placed into a format string, {0} for the first.
	/// </summary>
	public class SqlTemplateSqlFunction : ISqlFunction
	{
		private readonly string m_sTemplate;

		public SqlTemplateSqlFunction(string template)
		{
			m_sTemplate = template;
		}

		public string Render(Dialect dialect, IList<string> args)
		{
			string[] oArgs = new string[args.Count];
			args.CopyTo(oArgs, 0);
			return string.Format(m_sTemplate, oArgs);
		}
	}
}
