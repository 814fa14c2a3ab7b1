namespace Welririx.Core.Data.Paging
{
	/// <summary>
	/// A collection that loads its records one page at a time.
	/// </summary>
	public interface IPager
	{
		bool AutoPage { get; set; }
		int StartRecord { get; }
		int MaxRecords { get; }
	}
}
