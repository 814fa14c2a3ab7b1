using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Welririx.Core.Logging.Logger;

namespace Welririx.Core.Logging
{
	/// <summary>
	/// Level of a <see cref="LoggingEvent"/>; None marks an entry that is not a diagnostic message
	/// (summary values).
	/// </summary>
	public enum LogLevel
	{
		None = 0
	}

	/// <summary>
	/// One entry: the logger's name, a message, a level, named values and the categories whose
	/// appenders write it.
	/// </summary>
	public class LoggingEvent
	{
		public LoggingEvent(string sLoggerName, string sMessage, LogLevel eLevel)
		{
			LoggerName = sLoggerName;
			Message = sMessage;
			Level = eLevel;
			Properties = new List<KeyValuePair<string, string>>();
			Categories = new List<string>();
		}

		public string LoggerName { get; private set; }
		public string Message { get; private set; }
		public LogLevel Level { get; private set; }
		public IList<KeyValuePair<string, string>> Properties { get; private set; }
		public IList<string> Categories { get; private set; }

		public void AddProperty(string sName, string sValue)
		{
			Properties.Add(new KeyValuePair<string, string>(sName, sValue));
		}
	}

	/// <summary>
	/// A named category: the names of the appenders that write its entries.
	/// </summary>
	public class Category
	{
		public Category(string sName)
		{
			Name = sName;
			AppenderReferences = new List<string>();
		}

		public string Name { get; private set; }
		public IList<string> AppenderReferences { get; private set; }
	}

	/// <summary>
	/// A logger handed out by <see cref="LogService"/>.
	/// </summary>
	public interface ILog
	{
		object Logger { get; }
	}

	/// <summary>
	/// The loggers of the process, one per name.
	/// </summary>
	public static class LogService
	{
		private class Log : ILog
		{
			public object Logger { get; set; }
		}

		private static readonly ConcurrentDictionary<string, ILog> s_oLoggers = new ConcurrentDictionary<string, ILog>();

		public static ILog GetLogger(string sName)
		{
			return s_oLoggers.GetOrAdd(sName, s => new Log { Logger = new DefaultLogger(s) });
		}
	}
}
