using System;
using System.Linq;
using Welririx.Core.Logging.Layout;

namespace Welririx.Core.Logging.Layout
{
	/// <summary>
	/// Turns an entry into text.
	/// </summary>
	public interface ILayout
	{
		string Format(LoggingEvent oEvent);
	}

	/// <summary>
	/// The message, then one "name: value" line for each value of the entry.
	/// </summary>
	public class TraceLayout : ILayout
	{
		public string Format(LoggingEvent oEvent)
		{
			var oLines = oEvent.Properties.Select(p => p.Key + ": " + p.Value);
			if (!string.IsNullOrEmpty(oEvent.Message))
			{
				oLines = new[] { oEvent.Message }.Concat(oLines);
			}
			return string.Join(Environment.NewLine, oLines);
		}
	}
}

namespace Welririx.Core.Logging.Appender
{
	/// <summary>
	/// A named output for entries, formatted by its layout.
	/// </summary>
	public abstract class AbstractAppender
	{
		protected AbstractAppender(string sName)
		{
			Name = sName;
			Layout = new TraceLayout();
		}

		public string Name { get; private set; }
		public ILayout Layout { get; set; }

		public void Append(LoggingEvent oEvent)
		{
			Write(Layout.Format(oEvent));
		}

		protected abstract void Write(string sText);
	}

	/// <summary>
	/// Writes entries to the console.
	/// </summary>
	public class ConsoleAppender : AbstractAppender
	{
		public ConsoleAppender(string sName)
			: base(sName)
		{
		}

		protected override void Write(string sText)
		{
			Console.WriteLine(sText);
		}
	}
}
