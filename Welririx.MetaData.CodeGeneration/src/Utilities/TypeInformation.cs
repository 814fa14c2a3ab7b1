/*
 * Maps a database column type to the C# keyword type, the full CLR type name and a null-default
 * member name used by generated code. It also turns the column's SQL default into a C# literal, or
 * throws FormatException when the default cannot be parsed for that type.
 */
using System;
using System.Globalization;
using Welririx.Core;
using Welririx.MetaData.ViewBridge;

namespace Welririx.MetaData.CodeGeneration.Utilities
{
	public struct TypeInformation
	{
		public string ColumnDefaultValue { get; set; }
		public string PropertyDefaultValue { get; set; }

		public string Type { get; set; }

		public string CLRType { get; set; }

		public string NullDefault { get; set; }

		/// <summary>
		/// The required this() call initialises the auto-property backing fields so the setters can
		/// be used in a struct constructor.
		/// </summary>
		public TypeInformation(ColumnTypes columnType, string defaultValue)
			: this()
		{
			string type = "";
			string clrType = "";
			string nullDefault = "";

			// Column types not listed here leave Type, CLRType and NullDefault as empty strings.
			switch (columnType)
			{
				case ColumnTypes.Varchar:
				case ColumnTypes.LongVarChar:
				case ColumnTypes.NChar:
					type = "string";
					clrType = typeof(string).FullName;
					nullDefault = "StringDefault";
					break;
				case ColumnTypes.Integer:
					type = "int";
					clrType = typeof(int).FullName;
					nullDefault = "IntDefault";
					break;
				// Long maps to long, and Short to short.
				case ColumnTypes.Long:
					type = "long";
					clrType = typeof(long).FullName;
					nullDefault = "LongDefault";
					break;
				case ColumnTypes.Float8:
					type = "double";
					clrType = typeof(double).FullName;
					nullDefault = "DoubleDefault";
					break;
				case ColumnTypes.Decimal:
				case ColumnTypes.Currency:
					type = "decimal";
					clrType = typeof(decimal).FullName;
					nullDefault = "DecimalDefault";
					break;
				case ColumnTypes.Short:
					type = "short";
					clrType = typeof(short).FullName;
					nullDefault = "ShortDefault";
					break;
				case ColumnTypes.Timestamp:
					type = "System.DateTime";
					clrType = typeof(DateTime).FullName;
					nullDefault = "DateTimeDefault";
					break;
			}

			ColumnDefaultValue = defaultValue;
			// Calculated from the raw column default, which is kept unchanged in
			// ColumnDefaultValue.
			PropertyDefaultValue = GetPropertyDefaultValue(columnType, defaultValue);
			Type = type;
			CLRType = clrType;
			NullDefault = nullDefault;
		}

		private string GetPropertyDefaultValue(ColumnTypes columnType, string defaultValue)
		{
			string result = "";

			// A null or whitespace default produces an empty string for every column type.
			if (!string.IsNullOrWhiteSpace(defaultValue))
			{
				// Leading and trailing dots are removed, so "5." becomes "5".
				defaultValue = (defaultValue ?? "").Trim(".".ToCharArray());

				// A value made only of dots becomes "0" for the numeric parses.
				string trimmedDefaultValue = string.IsNullOrWhiteSpace(defaultValue) ? "0" : defaultValue;

				switch (columnType)
				{
					case ColumnTypes.Varchar:
					case ColumnTypes.LongVarChar:
					case ColumnTypes.NChar:
						// SQL quotes are replaced with C# quotes, so 'abc' becomes "abc" with
						// double quotes.
						result = defaultValue.Trim("'".ToCharArray());
						result = "\"" + result + "\"";
						break;
					case ColumnTypes.Integer:
						int rint;
						if (int.TryParse(trimmedDefaultValue, out rint))
						{
							result = rint.ToString();
						}
						else ThrowFormatException(defaultValue, typeof(int));
						break;
					case ColumnTypes.Long:
						long rlong;
						if (long.TryParse(trimmedDefaultValue, out rlong))
						{
							// The L suffix keeps the emitted literal typed as long.
							result = rlong.ToString() + "L";
						}
						else ThrowFormatException(defaultValue, typeof(long));
						break;
					case ColumnTypes.Float8:
						double rdouble;
						if (double.TryParse(trimmedDefaultValue, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out rdouble))
						{
							// Round-trip formatting keeps full precision; "1.5" becomes 1.5D.
							result = rdouble.ToString("R", CultureInfo.InvariantCulture) + "D";
						}
						else ThrowFormatException(defaultValue, typeof(double));
						break;
					case ColumnTypes.Decimal:
					case ColumnTypes.Currency:
						decimal rdecimal;
						if (decimal.TryParse(trimmedDefaultValue, NumberStyles.Number, CultureInfo.InvariantCulture, out rdecimal))
						{
							// Decimal keeps its written scale, so "12.50" becomes 12.50M.
							result = rdecimal.ToString(CultureInfo.InvariantCulture) + "M";
						}
						else ThrowFormatException(defaultValue, typeof(decimal));
						break;
					case ColumnTypes.Short:
						short rshort;
						if (short.TryParse(trimmedDefaultValue, out rshort))
						{
							result = rshort.ToString();
						}
						else ThrowFormatException(defaultValue, typeof(short));
						break;
					case ColumnTypes.Timestamp:
						// getdate() in any case maps to the generated null-default value instead
						// of a fixed date.
						if (string.Compare(defaultValue, "getdate()", StringComparison.OrdinalIgnoreCase) == 0)
						{
							result = "NullDefault.DateTimeDefault";
						}
						else
						{
							DateTime rdatetime;
							if (DateTime.TryParse(defaultValue, out rdatetime))
							{
								// The parsed value is written out as a DateTime constructor call
								// listing year, month, day, hour, minute, second and millisecond.
								result = string.Format("new DateTime( {0}, {1}, {2}, {3}, {4}, {5}, {6} )", rdatetime.Year,
													   rdatetime.Month
													   , rdatetime.Day
													   , rdatetime.Hour
													   , rdatetime.Minute
													   , rdatetime.Second
													   , rdatetime.Millisecond);
							}
							else ThrowFormatException(defaultValue, typeof(DateTime));
						}
						break;
				}
			}

			return result;
		}

		/// <summary>
		/// Always throws, so the break after each failed parse is never reached.
		/// </summary>
		private void ThrowFormatException(string value, Type type)
		{
			throw new FormatException(string.Format("'{0}' is not the correct format to be a {1}.", value, type.FullName));
		}
	}
}
