// Part of the SQL Server stand-in (Program.cs): the TDS 7.4 messages, tokens and data types it reads and writes.
using System;
using System.IO;
using System.Numerics;
using System.Text;
using NpgsqlTypes;

namespace Welririx.Stubs.SqlServer
{
	#region TdsReader
	/// <summary>Reads the little-endian fields of one client message (TDS 7.4).</summary>
	internal sealed class TdsReader
	{
		private readonly byte[] _data;
		public int Pos;

		public TdsReader(byte[] data, int pos = 0) { _data = data; Pos = pos; }

		public bool AtEnd { get { return Pos >= _data.Length; } }
		public byte Byte() { return _data[Pos++]; }
		public ushort UShort() { Pos += 2; return BitConverter.ToUInt16(_data, Pos - 2); }
		public int Int() { Pos += 4; return BitConverter.ToInt32(_data, Pos - 4); }
		public byte[] Bytes(int n) { byte[] b = new byte[n]; Array.Copy(_data, Pos, b, 0, n); Pos += n; return b; }
		public string Unicode(int chars) { Pos += chars * 2; return Encoding.Unicode.GetString(_data, Pos - chars * 2, chars * 2); }
		public string BVarChar() { return Unicode(Byte()); }
		public string UsVarChar() { return Unicode(UShort()); }

		/// <summary>Skips ALL_HEADERS (transaction descriptor, ...): the session keeps its own transaction.</summary>
		public void SkipAllHeaders() { Pos += BitConverter.ToInt32(_data, Pos); }

		/// <summary>Partially length-prefixed value: total length, then chunks ended by a zero-length chunk.</summary>
		public byte[] Plp()
		{
			long total = BitConverter.ToInt64(_data, Pos); Pos += 8;
			if (total == -1) { return null; }
			MemoryStream ms = new MemoryStream();
			for (int n = Int(); n > 0; n = Int()) { ms.Write(_data, Pos, n); Pos += n; }
			return ms.ToArray();
		}
	}
	#endregion

	#region TdsWriter
	/// <summary>Builds the token stream of one server response.</summary>
	internal sealed class TdsWriter
	{
		private readonly MemoryStream _ms = new MemoryStream();
		private int _lastDone = -1;

		public void Byte(int b) { _ms.WriteByte((byte)b); }
		public void Bytes(byte[] b) { _ms.Write(b, 0, b.Length); }
		public void UShort(int v) { Bytes(BitConverter.GetBytes((ushort)v)); }
		public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
		public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
		public void BVarChar(string s) { s = s ?? ""; Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
		public void UsVarChar(string s) { s = s ?? ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

		/// <summary>Starts a token with a 2-byte length; End patches it.</summary>
		public int Begin(int token) { Byte(token); UShort(0); return (int)_ms.Position; }
		public void End(int start)
		{
			long end = _ms.Position;
			_ms.Position = start - 2; UShort((int)(end - start)); _ms.Position = end;
		}

		/// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF); written with DONE_MORE, cleared on the last one.</summary>
		public void Done(int token, int status, int curCmd, long rows)
		{
			Byte(token); _lastDone = (int)_ms.Position; UShort(status | 0x01); UShort(curCmd); Long(rows);
		}

		public void EnvChange(int type, byte[] newValue, byte[] oldValue)
		{
			int start = Begin(0xE3);
			Byte(type); Byte(newValue.Length); Bytes(newValue); Byte(oldValue.Length); Bytes(oldValue);
			End(start);
		}

		public void EnvChange(int type, string newValue, string oldValue)
		{
			int start = Begin(0xE3);
			Byte(type); BVarChar(newValue); BVarChar(oldValue);
			End(start);
		}

		public void Error(int number, int severity, string message)
		{
			int start = Begin(0xAA);
			// The state byte and the line number are always 1, the server name is fixed and the
			// procedure name is empty, whereas SQL Server reports the state, line and procedure of
			// the statement that failed.
			Int(number); Byte(1); Byte(severity); UsVarChar(message); BVarChar("WELRIRIX-STANDIN"); BVarChar(""); Int(1);
			End(start);
		}

		public byte[] Finish()
		{
			byte[] b = _ms.ToArray();
			if (_lastDone >= 0) { b[_lastDone] &= 0xFE; }
			return b;
		}
	}
	#endregion

	#region TdsType
	/// <summary>A TDS TYPE_INFO: read from RPC parameters, written in COLMETADATA and RETURNVALUE.</summary>
	internal sealed class TdsType
	{
		private static readonly byte[] Latin1General = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
		private static readonly DateTime BaseDate = new DateTime(1900, 1, 1);

		public byte Code;
		public int Length;
		public byte Precision, Scale;
		public byte[] Collation = Latin1General;

		private bool IsString { get { return Code == 0xE7 || Code == 0xA7 || Code == 0xEF || Code == 0xAF || Code == 0x63 || Code == 0x23 || Code == 0xF1; } }
		private bool IsUnicode { get { return Code == 0xE7 || Code == 0xEF || Code == 0x63 || Code == 0xF1; } }
		/// <summary>(N)VARCHAR, (N)CHAR, VARBINARY and BINARY below MAX: values with a 2-byte length.</summary>
		private bool IsUShortLength { get { return Code == 0xE7 || Code == 0xA7 || Code == 0xEF || Code == 0xAF || Code == 0xA5 || Code == 0xAD; } }
		private bool IsPlp { get { return Code == 0xF1 || (Length == 0xFFFF && (Code == 0xE7 || Code == 0xA7 || Code == 0xA5)); } }

		public static TdsType Of(byte code, int length, byte precision = 0, byte scale = 0)
		{
			return new TdsType { Code = code, Length = length, Precision = precision, Scale = scale };
		}

		public static TdsType Read(TdsReader r)
		{
			TdsType t = new TdsType { Code = r.Byte() };
			switch (t.Code)
			{
				// fixed-length types become their nullable forms
				case 0x30: return Of(0x26, 1);
				case 0x34: return Of(0x26, 2);
				case 0x38: return Of(0x26, 4);
				case 0x7F: return Of(0x26, 8);
				case 0x32: return Of(0x68, 1);
				case 0x3B: return Of(0x6D, 4);
				case 0x3E: return Of(0x6D, 8);
				case 0x3D: return Of(0x6F, 8);
				case 0x3A: return Of(0x6F, 4);
				case 0x3C: return Of(0x6E, 8);
				case 0x7A: return Of(0x6E, 4);
				case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: t.Length = r.Byte(); break;
				case 0x6A: case 0x6C: t.Length = r.Byte(); t.Precision = r.Byte(); t.Scale = r.Byte(); break;
				case 0x28: break;
				case 0x29: case 0x2A: case 0x2B: t.Scale = r.Byte(); break;
				case 0xE7: case 0xA7: case 0xEF: case 0xAF: t.Length = r.UShort(); t.Collation = r.Bytes(5); break;
				case 0xA5: case 0xAD: t.Length = r.UShort(); break;
				case 0x63: case 0x23: t.Length = r.Int(); t.Collation = r.Bytes(5); break;
				case 0x22: t.Length = r.Int(); break;
				case 0xF1: if (r.Byte() != 0) { throw new NotSupportedException("xml parameters with a schema collection"); } break;
				default: throw new NotSupportedException(string.Format("TDS type 0x{0:X2}", t.Code));
			}
			return t;
		}

		/// <summary>The column type for a PostgreSQL result column (CLR type and type name with its modifiers).</summary>
		public static TdsType ForColumn(Type type, string pgType)
		{
			int open = pgType.IndexOf('(');
			string[] mods = open < 0 ? new string[0] : pgType.Substring(open + 1, pgType.IndexOf(')') - open - 1).Split(',');
			if (type == typeof(short)) { return Of(0x26, 2); }
			if (type == typeof(int)) { return Of(0x26, 4); }
			if (type == typeof(long)) { return Of(0x26, 8); }
			if (type == typeof(bool)) { return Of(0x68, 1); }
			if (type == typeof(float)) { return Of(0x6D, 4); }
			if (type == typeof(double)) { return Of(0x6D, 8); }
			// Decimal result columns are always described with precision 38, and with scale 10
			// when PostgreSQL gives no scale modifier, whereas SQL Server reports the precision
			// and scale the column was declared with.
			if (type == typeof(decimal)) { return Of(0x6A, 17, 38, (byte)(mods.Length == 2 ? int.Parse(mods[1]) : 10)); }
			if (type == typeof(DateTime)) { return pgType == "date" ? Of(0x28, 3) : Of(0x6F, 8); }
			if (type == typeof(Guid)) { return Of(0x24, 16); }
			if (type == typeof(byte[])) { return Of(0xA5, 0xFFFF); }
			if (type == typeof(string) || type == typeof(char))
			{
				int chars = mods.Length == 1 ? int.Parse(mods[0]) : int.MaxValue;
				return Of(0xE7, chars <= 4000 ? chars * 2 : 0xFFFF);
			}
			throw new NotSupportedException("result columns of PostgreSQL type " + pgType);
		}

		/// <summary>The Npgsql type a parameter of this type is sent as; strings go untyped, as SQL Server converts them implicitly.</summary>
		public NpgsqlDbType PgType
		{
			get
			{
				switch (Code)
				{
					case 0x26: return Length == 8 ? NpgsqlDbType.Bigint : Length == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint;
					case 0x68: return NpgsqlDbType.Boolean;
					case 0x6D: return Length == 4 ? NpgsqlDbType.Real : NpgsqlDbType.Double;
					case 0x6A: case 0x6C: case 0x6E: return NpgsqlDbType.Numeric;
					case 0x6F: case 0x2A: return NpgsqlDbType.Timestamp;
					case 0x28: return NpgsqlDbType.Date;
					case 0x29: return NpgsqlDbType.Interval;
					case 0x2B: return NpgsqlDbType.TimestampTz;
					case 0x24: return NpgsqlDbType.Uuid;
					case 0xA5: case 0xAD: case 0x22: return NpgsqlDbType.Bytea;
					default: return NpgsqlDbType.Unknown;
				}
			}
		}

		#region values
		public object ReadValue(TdsReader r)
		{
			byte[] b;
			if (IsPlp) { b = r.Plp(); }
			else if (Code == 0x63 || Code == 0x23 || Code == 0x22) { int n = r.Int(); b = n < 0 ? null : r.Bytes(n); }
			else if (IsUShortLength)
			{
				int n = r.UShort(); b = n == 0xFFFF ? null : r.Bytes(n);
			}
			else { int n = r.Byte(); b = n == 0 ? null : r.Bytes(n); }
			return b == null ? DBNull.Value : Decode(b);
		}

		private object Decode(byte[] b)
		{
			// The five collation bytes read with the type are kept but never consulted here:
			// non-Unicode strings are always decoded (and in Encode encoded) as Latin-1, whereas
			// SQL Server converts them by the code page of the collation.
			if (IsString) { return IsUnicode ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b); }
			switch (Code)
			{
				case 0x26:
					return b.Length == 8 ? BitConverter.ToInt64(b, 0) : b.Length == 4 ? BitConverter.ToInt32(b, 0) : b.Length == 2 ? BitConverter.ToInt16(b, 0) : (object)(short)b[0];
				case 0x68: return b[0] != 0;
				case 0x6D: return b.Length == 4 ? (object)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
				case 0x6E:
					long money = b.Length == 4 ? BitConverter.ToInt32(b, 0) : ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4);
					return money / 10000m;
				case 0x6A: case 0x6C:
					decimal d = (decimal)new BigInteger(b.AsSpan(1), true) / (decimal)BigInteger.Pow(10, Scale);
					return b[0] == 1 ? d : -d;
				case 0x6F:
					if (b.Length == 4) { return BaseDate.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2)); }
					return BaseDate.AddDays(BitConverter.ToInt32(b, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0)));
				case 0x28: return DateTime.MinValue.AddDays(Day(b, 0));
				case 0x29: return Time(b, b.Length);
				case 0x2A: return DateTime.MinValue.AddDays(Day(b, b.Length - 3)) + Time(b, b.Length - 3);
				case 0x2B:
					DateTime utc = DateTime.SpecifyKind(DateTime.MinValue.AddDays(Day(b, b.Length - 5)) + Time(b, b.Length - 5), DateTimeKind.Utc);
					return new DateTimeOffset(utc).ToOffset(TimeSpan.FromMinutes(BitConverter.ToInt16(b, b.Length - 2)));
				case 0x24: return new Guid(b);
				default: return b;
			}
		}

		private static int Day(byte[] b, int at) { return b[at] | b[at + 1] << 8 | b[at + 2] << 16; }

		private TimeSpan Time(byte[] b, int length)
		{
			long units = 0;
			for (int i = length - 1; i >= 0; i--) { units = units << 8 | b[i]; }
			return TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - Scale));
		}

		public void WriteInfo(TdsWriter w)
		{
			w.Byte(Code);
			switch (Code)
			{
				case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: w.Byte(Length); break;
				// The decimal length is always written as 17, the largest size, and Encode always
				// produces 17 bytes whatever the precision, whereas SQL Server sizes a decimal by
				// its precision: 5 bytes up to 9 digits, 9 up to 19, 13 up to 28 and 17 up to 38.
				case 0x6A: case 0x6C: w.Byte(17); w.Byte(Precision); w.Byte(Scale); break;
				case 0x28: break;
				case 0xE7: case 0xA7: case 0xEF: case 0xAF: w.UShort(Length); w.Bytes(Collation); break;
				case 0xA5: case 0xAD: w.UShort(Length); break;
				default: throw new NotSupportedException(string.Format("returning TDS type 0x{0:X2}", Code));
			}
		}

		public void WriteValue(TdsWriter w, object v)
		{
			bool isNull = v == null || v is DBNull;
			if (IsPlp)
			{
				if (isNull) { w.Long(-1); return; }
				byte[] data = Encode(v);
				w.Long(data.Length);
				if (data.Length > 0) { w.Int(data.Length); w.Bytes(data); }
				w.Int(0);
			}
			else if (IsUShortLength)
			{
				if (isNull) { w.UShort(0xFFFF); return; }
				byte[] data = Encode(v);
				if (data.Length > Length) { throw new NotSupportedException("a value longer than its column"); }
				w.UShort(data.Length); w.Bytes(data);
			}
			else if (isNull) { w.Byte(0); }
			else { byte[] data = Encode(v); w.Byte(data.Length); w.Bytes(data); }
		}

		private byte[] Encode(object v)
		{
			if (IsString) { string s = Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture); return IsUnicode ? Encoding.Unicode.GetBytes(s) : Encoding.Latin1.GetBytes(s); }
			switch (Code)
			{
				case 0x26:
					long l = Convert.ToInt64(v);
					return Length == 8 ? BitConverter.GetBytes(l) : Length == 4 ? BitConverter.GetBytes((int)l) : Length == 2 ? BitConverter.GetBytes((short)l) : new[] { (byte)l };
				case 0x68: return new[] { (byte)(Convert.ToBoolean(v) ? 1 : 0) };
				case 0x6D: return Length == 4 ? BitConverter.GetBytes(Convert.ToSingle(v)) : BitConverter.GetBytes(Convert.ToDouble(v));
				case 0x6E:
					long money = (long)(Convert.ToDecimal(v) * 10000m);
					if (Length == 4) { return BitConverter.GetBytes((int)money); }
					byte[] m = new byte[8];
					BitConverter.GetBytes((int)(money >> 32)).CopyTo(m, 0); BitConverter.GetBytes((uint)money).CopyTo(m, 4);
					return m;
				case 0x6A: case 0x6C:
					decimal d = Math.Round(Convert.ToDecimal(v), Scale);
					BigInteger scaled = new BigInteger(Math.Abs(d) * (decimal)Math.Pow(10, Math.Min((int)Scale, 28)));
					byte[] dec = new byte[17];
					dec[0] = (byte)(d < 0 ? 0 : 1);
					scaled.ToByteArray(true).CopyTo(dec, 1);
					return dec;
				case 0x6F:
					DateTime dt = Convert.ToDateTime(v);
					int days = (dt.Date - BaseDate).Days;
					long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
					if (ticks >= 300L * 86400) { days++; ticks = 0; }
					byte[] dtb = new byte[8];
					BitConverter.GetBytes(days).CopyTo(dtb, 0); BitConverter.GetBytes((uint)ticks).CopyTo(dtb, 4);
					return dtb;
				case 0x28:
					int day = (Convert.ToDateTime(v).Date - DateTime.MinValue).Days;
					return new[] { (byte)day, (byte)(day >> 8), (byte)(day >> 16) };
				case 0x24: return ((Guid)v).ToByteArray();
				case 0xA5: case 0xAD: return (byte[])v;
				default: throw new NotSupportedException(string.Format("returning TDS type 0x{0:X2}", Code));
			}
		}
		#endregion
	}
	#endregion
}
