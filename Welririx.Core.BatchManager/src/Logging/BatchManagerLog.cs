using System;
using System.Diagnostics;
using Welririx.Core.Logging;
using Welririx.Core.Logging.Logger;

namespace Welririx.Core.BatchManager.Logging
{
	/// <summary>
	/// A static class to handle all Batch Manager logging 
	/// </summary>
	public static class BatchManagerLog
	{
		private const string TraceCategory = "BatchManager";
		/// <summary>
		/// This must stay equal to BatchManager.BatchManagerSource, since both write to the same
		/// event source.
		/// </summary>
		private const string BatchManagerSource = "WelririxBatchManager";

		/// <summary>
		/// Category, can be used to filter summary data.
		/// </summary>
		public const string SummaryCategory = "Summary";

		/// <summary>
		/// LogService logger name
		/// </summary>
		private const string DefaultLoggerName = "DefaultLogger";

		/// <summary>
		/// LogService appender name for the Summary appender
		/// </summary>
		public const string SummaryAppenderName = "SummaryAppender";

		/// <summary>
		/// Gets the static <see cref="ILog"/> instance for this class.
		/// </summary>
		/// <value></value>
		public static DefaultLogger Log
		{
			get
			{
				// If the logger is not a DefaultLogger, "as" yields null, the lookup repeats on
				// every call and callers such as LogSummary get null.
				if (_logger == null)
				{
					lock (_loggerSync)
					{
						if (_logger == null)
						{
							ILog logService = LogService.GetLogger(DefaultLoggerName);

							_logger = logService.Logger as DefaultLogger;
						}
					}
				}

				return _logger;
			}
		}

		#region Public Methods

		/// <summary>
		/// Creates a <see cref="LoggingEvent"/> with the default logger <see cref="DefaultLogger.Name"/>
		/// and the set level of <see cref="LogLevel.None"/>.  Then adds the property
		/// and adds it to the category <see cref="SummaryCategory"/>.  Since the appender
		/// <see cref="SummaryAppenderName"/> is set to this category tasks listening
		/// for this log event will be notified.
		/// </summary>
		/// <param name="category">The category.</param>
		/// <param name="message">The string to log.</param>
		public static void LogSummary(string category, string message)
		{
			LoggingEvent loggingEvent = new LoggingEvent(
				Log.Name,
				string.Empty,
				LogLevel.None);
			// The category becomes the property name and the message its value. The event itself
			// carries an empty message at LogLevel.None.
			loggingEvent.AddProperty(category, message);
			loggingEvent.Categories.Add(SummaryCategory);
			Log.Log(loggingEvent);
		}

		/// <summary>
		/// Logs the error.
		/// </summary>
		/// <param name="message"></param>
		public static void LogError(String message)
		{
			LogError(message, null);
		}

		/// <summary>
		/// Logs the error.
		/// </summary>
		/// <param name="message"></param>
		public static void LogError(String message, Exception ex)
		{
			if (ex != null)
			{
				message += ex.ToString();
			}

			if (_traceSwitch.TraceError)
				Trace.TraceError(message);

			// The event log is the fallback whenever ServerApplication is not initialized or its
			// LogEntry throws.
			if (ServerApplication.IsInitialized)
			{
				try
				{
					ServerApplication.LogEntry(TraceCategory, ResultSeverity.Error, (long)-1, message);
				}
				catch (Exception)
				{
					LogEventLog(message, EventLogEntryType.Error);
				}
			}
			else
			{
				LogEventLog(message, EventLogEntryType.Error);
			}
		}

		/// <summary>
		/// Logs the info.
		/// </summary>
		/// <param name="message"></param>
		public static void LogInfo(String message)
		{
			if (_traceSwitch.TraceInfo)
				Trace.TraceInformation(message);

			if (ServerApplication.IsInitialized)
			{
				try
				{
					ServerApplication.LogEntry(TraceCategory, ResultSeverity.Info, (long)-1, message);
				}
				catch (Exception)
				{
					// An info message that falls back after a failure is written as Warning, which
					// marks that the normal log failed.
					LogEventLog(message, EventLogEntryType.Warning);
				}
			}
			else
			{
				LogEventLog(message, EventLogEntryType.Information);
			}
		}

		/// <summary>
		/// Logs to the event log
		/// </summary>
		/// <param name="message">The message to log</param>
		/// <param name="entryType">The type of log</param>
		/// <exception cref="Exception">Throws an exception thats created from <see cref="System.Exception"/></exception>
		public static void LogEventLog(string message, EventLogEntryType entryType)
		{
			try
			{
				if (!EventLog.SourceExists(BatchManagerSource))
				{
					EventLog.CreateEventSource(BatchManagerSource, "Application");
				}

				EventLog.WriteEntry(BatchManagerSource, message, entryType);
			}
			catch (Exception ex)
			{
				message = "There was an error while writing to the system event log.  See error for details.";

				if (_traceSwitch.TraceError)
				{
					Trace.TraceError(message);
					Trace.TraceError(ex.ToString());
				}

				// Event log failures are rethrown, so LogInfo and LogError can throw, including
				// from the BatchManager constructor.
				throw new Exception(message, ex);
			}
		}

		#endregion Public Methods

		#region Private Methods

		/// <summary>
		/// Default trace switch used to control logging
		/// </summary>
		private static TraceSwitch _traceSwitch = new TraceSwitch("BatchManagerTraceSwitch", "The default trace switch for this application");

		/// <summary>
		/// The private static variable that holds the static logger instance for this class.
		/// </summary>
		private static DefaultLogger _logger = null;

		/// <summary>
		/// A synchronization object
		/// </summary>
		private static object _loggerSync = new object();

		#endregion Private Methods
	}
}
