namespace Welririx.Core
{
	/// <summary>
	/// Date helpers shared by the parts.
	/// </summary>
	public static class DateUtils
	{
		/// <summary>
		/// Forgets the cached holidays, so the next read sees the stored calendars (a batch run clears it first).
		/// No part of this program reads holiday calendars, so nothing is cached and there is nothing to forget.
		/// </summary>
		public static void ClearHolidayCache()
		{
		}
	}
}
