using System;
using System.Globalization;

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
		public static string CastToString(object oValue)
		{
			return Convert.ToString(oValue, CultureInfo.InvariantCulture);
		}
	}
}
