using System;
using System.Collections.Concurrent;

namespace Welririx.Core
{
	/// <summary>
	/// Date helpers shared by the parts.
	/// </summary>
	public static class DateUtils
	{
		/// <summary>
		/// Holiday dates by calendar, kept by the calendar components between reads.
		/// </summary>
		internal static readonly ConcurrentDictionary<string, DateTime[]> HolidayCache = new ConcurrentDictionary<string, DateTime[]>();

		/// <summary>
		/// Forgets the cached holidays, so the next read sees the stored calendars (a batch run clears it first).
		/// </summary>
		public static void ClearHolidayCache()
		{
			HolidayCache.Clear();
		}
	}
}
