using System;
using System.Globalization;
using System.Linq;

namespace Welririx.Core
{
	/// <summary>
	/// Value conversions shared by the parts.
	/// </summary>
	public static class Converter
	{
		/// <summary>
		/// Invariant text of a value; null and DBNull give an empty string.
		/// </summary>
		public static string CastToString(this object oValue)
		{
			return Convert.ToString(oValue, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The value as an integer (invariant culture); null and DBNull give 0.
		/// </summary>
		public static int CastToInt(this object oValue)
		{
			return oValue == null || oValue == DBNull.Value ? 0 : Convert.ToInt32(oValue, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Text of a result for logs and messages: its code, severity and description, then one
		/// line for each failed entry with its exception; a null result gives an empty string.
		/// </summary>
		public static string ResultToString(Result oResult)
		{
			if (oResult == null)
			{
				return string.Empty;
			}
			return string.Join(Environment.NewLine, new[] { oResult.ToString() }.Concat(oResult.GetFailedResults()
				.Select(r => "  " + r + (r.Exception == null ? string.Empty : " [" + r.Exception.GetType().Name + ": " + r.Exception.Message + "]"))));
		}
	}
}
