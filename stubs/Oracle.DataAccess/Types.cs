// Part of the Oracle.DataAccess stand-in (Client.cs): the Oracle DATE type's range.
namespace Oracle.DataAccess.Types
{
	public struct OracleDate
	{
		/// <summary>Oracle's earliest DATE: January 1, 4712 BC.</summary>
		public static readonly OracleDate MinValue = new OracleDate(-4712, 1, 1);

		public OracleDate(int year, int month, int day) : this()
		{
			Year = year;
			Month = month;
			Day = day;
		}

		public int Year { get; private set; }
		public int Month { get; private set; }
		public int Day { get; private set; }
		public int Hour { get; private set; }
		public int Minute { get; private set; }
		public int Second { get; private set; }
	}
}
