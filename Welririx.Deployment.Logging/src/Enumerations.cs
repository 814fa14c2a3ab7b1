/*
 * Severity levels for log entries, and the nesting depth of open log sections.
 */
namespace Welririx.Deployment.Logging
{
	public enum Levels
	{
		Error,
		Warn,
		Info,
		Debug,
	}

	/// <summary>
	/// Log is the outermost section; Module nests inside it, and Process inside Module.
	/// </summary>
	public enum Sections
	{
		Log,
		Module,
		Process,
	}
}
