using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Collections;
using System.Reflection;
using System.Xml.XPath;

namespace Welririx.Deployment.Logging
{
	/// <summary>
	/// A class to represent trace log exceptions.
	/// </summary>
	[Serializable]
	public class LogException : Exception
	{
		/// <summary>
		/// Creates a new LogException.
		/// </summary>
		public LogException()
			: base()
		{
		}

		/// <summary>
		/// Creates a new LogException with the given message.
		/// </summary>
		/// <param name="message">A descriptive message.</param>
		public LogException(String message)
			: base(message)
		{
		}

		/// <summary>
		/// Creates a new LogException with the given message and exception.
		/// </summary>
		/// <param name="message">A descriptive message.</param>
		/// <param name="innerException">A causing exception.</param>
		public LogException(String message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// Creates a new LogException with the given message and exception.
		/// </summary>
		/// <param name="message">A descriptive message.</param>
		/// <param name="innerException">A causing exception.</param>
		public LogException(string message, LogException innerException)
			: base(message, innerException)
		{
		}
	}

	/// <summary>
	/// The logging component that builds out a text document of the log run.
	/// </summary>
	public static class Logger
	{
		#region Private Members

		/// <summary>
		/// Owns the single XmlWriter for one log file and tracks which section is open so the
		/// static Logger can close elements in the right order. It does no locking of its own, so
		/// every call reaches it from inside the Logger lock.
		/// </summary>
		private class LogProcessor
		{
			#region Member Variables

			private const string _ROOT_ELEMENT_NAME = "log";
			private const string _LOG_VERSION = "1.0.0";
			private Sections _section;
			private DateTime _dateTimeStarted;
			/// <summary>
			/// Kept separately from _dateTimeStarted so the clock is set by the first process
			/// section only, and Close reports elapsed time only when a process has run.
			/// </summary>
			private bool _dateTimeStartedSet;
			private bool _appendRequested;
			private XmlWriter _writer;
			private string _logPath = "";

			#endregion

			#region Properties

			internal string LogPath
			{
				get { return _logPath; }
			}

			internal bool AppendRequested
			{
				get { return _appendRequested; }
			}
			
			internal Sections CurrentSection
			{
				get { return _section; }
				set { _section = value; }
			}

			#endregion

			#region Constructor(s)

			internal LogProcessor(string logPath, bool append)
			{
				// Checked before any file is moved or created, so a read-only folder fails with a
				// LogException while an existing log is still untouched.
				AssertDirectoryWriteAccess(logPath);

				_logPath = logPath;

				if (append)
				{
					// Append rewrites the file: the old content is copied into a fresh document so
					// the new entries sit inside the same root element.
					AppendLogFile(logPath);
				}
				else
				{
					NewLogFile(logPath);

				}
			}

			#endregion

			#region Private Methods

			private void NewLogFile(string logPath)
			{
				_writer = this.GetXmlWriter(this.LogPath);
				_appendRequested = false;

				// write out system information
				_writer.WriteStartElement("systemInformation");
				_writer.WriteAttributeString("serverName", Environment.MachineName);
				_writer.WriteAttributeString("logonUser", Environment.UserName);
				_writer.WriteAttributeString("operatingSystemVersion", Environment.OSVersion.VersionString);
				_writer.WriteAttributeString("frameworkVersion", Environment.Version.ToString());
				_writer.WriteEndElement();
			}

			private void AppendLogFile(string logPath)
			{
				// The flag stays true even when the file is missing and a new log is started
				// instead.
				_appendRequested = true;

				if (!File.Exists(logPath))
				{
					this.NewLogFile(this.LogPath);
					return;
				}

				// Rename original file
				string originalLogFile = Path.ChangeExtension(logPath, ".log.orig");

				if (File.Exists(originalLogFile))
					File.Delete(originalLogFile);

				File.Move(logPath, originalLogFile);
				// The writer can only be opened once the original has been moved away, because it
				// creates a file at the same path.
				_writer = this.GetXmlWriter(logPath);

				// Read log file and append to new log
				AppendToWriter(originalLogFile);

				// Delete backup file
				File.Delete(originalLogFile);
			}

			/// <summary>
			/// Copies everything inside the old root into the open writer, which already holds a
			/// new root element. The first root closing tag stops the copy, so only what came
			/// before it is carried over. Comments, processing instructions and whitespace nodes
			/// are dropped.
			/// </summary>
			private void AppendToWriter(string originalLogFile)
			{
				XmlReader reader = XmlReader.Create(originalLogFile);

				while (reader.Read())
				{
					if (reader.Name == _ROOT_ELEMENT_NAME && reader.NodeType == XmlNodeType.EndElement)
						break;

					if (reader.Name != _ROOT_ELEMENT_NAME)
					{
						if (reader.NodeType == XmlNodeType.Element)
						{
							_writer.WriteStartElement(reader.Name);
							_writer.WriteAttributes(reader, false);

							// An empty element produces no EndElement node, so it has to be closed
							// here or the writer's nesting would go out of step.
							if (reader.IsEmptyElement)
								_writer.WriteEndElement();
						}
						else if (reader.NodeType == XmlNodeType.EndElement)
						{
							_writer.WriteEndElement();
						}
						else if (reader.NodeType == XmlNodeType.Text)
						{
							_writer.WriteString(reader.Value);
						}
						else if (reader.NodeType == XmlNodeType.CDATA)
						{
							_writer.WriteCData(reader.Value);
						}
					}
				}

				reader.Close();
			}

			private XmlWriter GetXmlWriter(string path)
			{
				XmlWriterSettings settings = new XmlWriterSettings();
				settings.Indent = true;
				// Entitizing line breaks keeps stack traces and multi-line values intact when the
				// file is read back and re-indented on append.
				settings.NewLineHandling = NewLineHandling.Entitize;
				settings.Encoding = Encoding.UTF8;
				XmlWriter writer = XmlWriter.Create(path, settings);
				// Passing true writes standalone="yes" in the declaration. The root is opened here
				// and stays open until Close, so the file is not well-formed XML while the log is
				// running.
				writer.WriteStartDocument(true);
				writer.WriteStartElement(_ROOT_ELEMENT_NAME);
				writer.WriteAttributeString("version", _LOG_VERSION);
				writer.Flush();
				return writer;
			}

			private void AssertDirectoryWriteAccess(string path)
			{
				string directoryName = Path.GetDirectoryName(path);
				// The GUID name keeps the probe file from colliding with an existing file. The
				// probe is always deleted in finally, whether the write succeeded or not.
				string writeTestFile = "test_" + Guid.NewGuid().ToString();
				string testPath = Path.Combine(directoryName, writeTestFile);
				StreamWriter writer = null;

				try
				{
					writer = new StreamWriter(testPath);
					writer.Write("testing write access");
				}
				catch (Exception ex)
				{
					throw new LogException("Unable write to path '" + path + "'. Write access is required for logging. " + ex.Message, ex);
				}
				finally
				{
					if (writer != null)
						writer.Close();

					if (File.Exists(testPath))
						File.Delete(testPath);
				}
			}

			#endregion

			#region Internal Methods

			/// <summary>
			/// Closes any open process and module elements so that the elapsed-time detail and the
			/// final EndSection land on the root element.
			/// </summary>
			internal void Close()
			{
				// A process always sits inside a module, so two ends are needed here; after that
				// CurrentSection is still Process, so the module check below does not run again.
				if (this.CurrentSection == Sections.Process)
				{
					this.EndSection();
					this.EndSection();
				}

				if (this.CurrentSection == Sections.Module)
					this.EndSection();

				if (_dateTimeStartedSet)
					this.AddDetail("Elapsed Time", this.GetElapsedText(DateTime.Now.Subtract(_dateTimeStarted)));

				this.EndSection();
				_writer.WriteEndDocument();
				_writer.Close();
			}

			internal void StartSection(Sections section, string name)
			{
				if (section == Sections.Process && !_dateTimeStartedSet)
				{
					_dateTimeStarted = DateTime.Now;
					_dateTimeStartedSet = true;
				}

				switch (section)
				{
					case Sections.Process:
					case Sections.Module:
						// The element names are the enum names lower-cased, "process" or "module".
						string sectionName = section.ToString().ToLower();
						_writer.WriteStartElement(sectionName);
						_writer.WriteAttributeString("name", name);
						break;
				}

				DateTime created = DateTime.Now;
				// A Log section writes no element, so this attribute goes on whatever element is
				// currently open.
				_writer.WriteAttributeString("created", created.ToString("yyyy-MM-dd HH:mm:ss"));
				this.CurrentSection = section;
			}

			internal void Log(Levels level, Exception ex, string message)
			{
				this.BeginLogEntry(level, message);
				this.WriteExecption(ex);
				this.EndLogEntry();
			}

			/// <summary>
			/// Takes an exception that was already serialized as XML; only the first exception
			/// element found anywhere in it is copied.
			/// </summary>
			internal void Log(Levels level, string xmlException, string message)
			{
				this.BeginLogEntry(level, message);
				this.WriteException(xmlException);
				this.EndLogEntry();
			}

			internal void AddDetail(string name, string value)
			{
				_writer.WriteStartElement("detail");
				_writer.WriteAttributeString("name", name);
				_writer.WriteValue(value);
				_writer.WriteEndElement();
				_writer.Flush();
			}

			internal void EndSection()
			{
				_writer.WriteEndElement();
				_writer.Flush();
			}

			#endregion

			#region Privte Methods

			private void BeginLogEntry(Levels level, string message)
			{
				_writer.WriteStartElement("logEntry");
				_writer.WriteAttributeString("level", level.ToString());
				_writer.WriteAttributeString("created", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

				_writer.WriteStartElement("message");
				_writer.WriteValue(message);
				_writer.WriteEndElement();
			}

			private void EndLogEntry()
			{
				_writer.WriteEndElement();
				_writer.Flush();
			}

			private void WriteException(string xmlException)
			{
				// The text is wrapped in a made-up root so that a fragment with several top-level
				// nodes still parses. DTDs are prohibited and external resolution is turned off
				// while parsing.
				StringReader sr = new StringReader("<root>" + xmlException + "</root>");
				XmlTextReader reader = new XmlTextReader(sr);
				reader.DtdProcessing = DtdProcessing.Prohibit;
				reader.XmlResolver = null;
				XPathDocument doc = new XPathDocument(reader);
				XPathNavigator navigator = doc.CreateNavigator();

				WriteInnerException(navigator.SelectSingleNode("//exception"));
			}

			/// <summary>
			/// Reads the fields from attributes of the incoming exception element. Missing
			/// attributes come back as empty strings, and nested child exception elements are
			/// followed recursively.
			/// </summary>
			private void WriteInnerException(XPathNavigator exception)
			{
				if (exception != null)
				{
					_writer.WriteStartElement("exception");

					_writer.WriteAttributeString("type", exception.GetAttribute("type", ""));
					_writer.WriteAttributeString("source", exception.GetAttribute("source", ""));
					_writer.WriteAttributeString("method", exception.GetAttribute("method", ""));

					_writer.WriteStartElement("message");
					_writer.WriteValue(exception.GetAttribute("message", ""));
					_writer.WriteEndElement();

					_writer.WriteStartElement("stack");
					_writer.WriteValue(exception.GetAttribute("stack", ""));
					_writer.WriteEndElement();

					this.WriteInnerException(exception.SelectSingleNode("exception"));

					_writer.WriteEndElement();
				}
			}

			/// <summary>
			/// Recurses through InnerException, so a chain of n exceptions becomes n nested
			/// exception elements.
			/// </summary>
			private void WriteExecption(Exception ex)
			{
				if (ex != null)
				{
					_writer.WriteStartElement("exception");

					_writer.WriteAttributeString("type", ex.GetType().FullName);
					_writer.WriteAttributeString("source", ex.Source);

					// TargetSite is null for an exception that was never thrown, so the method
					// attribute is left out in that case.
					if (ex.TargetSite != null)
						_writer.WriteAttributeString("method", ex.TargetSite.Name);

					this.WriteExceptionDataProperty(ex);
					
					_writer.WriteStartElement("message");
					_writer.WriteValue(ex.Message);
					_writer.WriteEndElement();

					if (ex.StackTrace != null)
					{
						_writer.WriteStartElement("stack");
						_writer.WriteValue(ex.StackTrace);
						_writer.WriteEndElement();
					}

					this.WriteExecption(ex.InnerException);

					_writer.WriteEndElement();
				}
			}

			private void WriteExceptionDataProperty(Exception ex)
			{
				if (ex.Data != null && ex.Data.Count > 0)
				{
					_writer.WriteStartElement("data");
					foreach (DictionaryEntry entry in ex.Data)
					{
						_writer.WriteStartElement("item");
						_writer.WriteAttributeString("key", entry.Key.ToString());
						_writer.WriteAttributeString("value", entry.Value.ToString());
						_writer.WriteEndElement();
					}
					_writer.WriteEndElement();
				}
			}

			/// <summary>
			/// Only the Hours component is used, so whole days are dropped. For example, 1 day 2 h
			/// 5 s 30 ms gives "2 hours, 5 seconds, 30 milliseconds".
			/// </summary>
			private string GetElapsedText(TimeSpan timeSpan)
			{
				StringBuilder sb = new StringBuilder();
				if (timeSpan.Hours > 0)
					sb.Append(timeSpan.Hours.ToString() + " hours, ");

				if (timeSpan.Minutes > 0)
					sb.Append(timeSpan.Minutes.ToString() + " minutes, ");

				if (timeSpan.Seconds > 0)
					sb.Append(timeSpan.Seconds.ToString() + " seconds, ");

				sb.Append(timeSpan.Milliseconds.ToString() + " milliseconds");

				return sb.ToString();
			}

			#endregion
		}

		private const string _LOG_FOLDER_NAME = "Welririx Logs";

		/// <summary>
		/// The value may be given with or without a leading dot; GetLogExtension adds the dot when
		/// it is missing.
		/// </summary>
		public const string _LOG_EXTENSION = "hlog";

		private const string _LOG_DEFAULT_NAME = "log_";

		private static object _lockThreadObject = new object();

		private static LogProcessor _logProcessor;

		private static bool _isInitialized;

		/// <summary>
		/// Set just before the uninitialized-use exception is thrown, so the unhandled-exception
		/// handler does not log it a second time.
		/// </summary>
		private static bool _ExceptionBeingThrownInProgress = false;

		#endregion

		#region Properties

		/// <summary>
		/// Gets the full path to the log file.
		/// </summary>
		public static string LogPath
		{
			// Throws NullReferenceException when no initialization has ever run.
			get { return _logProcessor.LogPath; }
		}

		#endregion

		#region Initialize Method

		/// <summary>
		/// Initializes the logger.  This should only be called once per application execution.
		/// If called multiple times, then it won't do anything because it's already been initialized.
		/// THE LOG FILE GETS AUTO-CLOSED ON APPLICATION EXIT!
		/// </summary>
		public static void Initialize()
		{
			string logPath = "";

			lock (_lockThreadObject)
			{
				string tempDirectory = GetLogFolder();
				string logExtension = GetLogExtension();

				// For example, "%TEMP%\Welririx Logs\log_<guid>.hlog".
				logPath = Path.Combine(tempDirectory, _LOG_DEFAULT_NAME + Guid.NewGuid().ToString() + logExtension);
			}

			InitializeLogger(logPath, false);
		}

		/// <summary>
		/// Initializes the logger with the given path.  This should only be called once per application execution.
		/// If called multiple times, then it won't do anything because it's already been initialized.
		/// THE LOG FILE GETS AUTO-CLOSED ON APPLICATION EXIT!
		/// </summary>
		/// <param name="logPath"></param>
		public static void Initialize(string logPath)
		{
			InitializeLogger(logPath, false);
		}

		/// <summary>
		/// Initializes the logger with the given path.  This should only be called once per application execution.
		/// If called multiple times, then it won't do anything because it's already been initialized.
		/// THE LOG FILE GETS AUTO-CLOSED ON APPLICATION EXIT!
		/// </summary>
		/// <param name="logPath"></param>
		/// <param name="append">Denotes that the current log file should be appended to.</param>
		public static void Initialize(string logPath, bool append)
		{
			InitializeLogger(logPath, append);
		}

		/// <summary>
		/// Initializes the logger.
		/// Ensures initialized are syncronized so only one at a time is initialized.
		/// </summary>
		private static void InitializeLogger(string logPath, bool append)
		{
			lock (_lockThreadObject)
			{
				// initialize the object once
				if (!_isInitialized)
				{
					// Any extension the caller passes is replaced, so "run.txt" becomes
					// "run.hlog".
					EnforceLogExtension(ref logPath);
					_logProcessor = new LogProcessor(logPath, append);
					_isInitialized = true;

					// attach events
					AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
					AppDomain.CurrentDomain.ProcessExit += new EventHandler(CurrentDomain_ProcessExit);
				}
			}
		}

		private static void EnforceLogExtension(ref string logPath)
		{
			string extension = GetLogExtension();
			logPath = Path.ChangeExtension(logPath, extension);
		}

		private static string GetLogExtension()
		{
			string logExtension = _LOG_EXTENSION;

			if (!logExtension.StartsWith("."))
				logExtension = "." + logExtension;

			return logExtension;
		}

		private static string GetLogFolder()
		{
			string tempPath = Path.GetTempPath();
			string tempDirectory = Path.Combine(tempPath, _LOG_FOLDER_NAME);

			if (!Directory.Exists(tempDirectory))
			{
				try
				{
					Directory.CreateDirectory(tempDirectory);
				}
				catch (Exception ex)
				{
					throw new LogException("Failed to create log directory, path: " + tempDirectory, ex);
				}
			}

			return tempDirectory;
		}

		#endregion

		#region Begin[Section] Methods

		/// <summary>
		/// Begins a log module section.
		/// </summary>
		/// <param name="name">The name of the module.</param>
		public static void BeginModule(string name)
		{
			lock (_lockThreadObject)
			{
				AssertLogInitialized();

				// A new module first closes any open process and module, so modules never nest.
				EndModule();
				_logProcessor.StartSection(Sections.Module, name);
			}
		}

		/// <summary>
		/// Begins a log process section.
		/// </summary>
		/// <param name="name">The name of the process.</param>
		public static void BeginProcess(string name)
		{
			lock (_lockThreadObject)
			{
				AssertLogInitialized();

				// A process must be opened inside a module.
				if (_logProcessor.CurrentSection == Sections.Log)
					throw new LogException("Unable to start process section, module section must be started first.");

				EndProcess();
				_logProcessor.StartSection(Sections.Process, name);
			}
		}

		#endregion

		#region AddDetail Methods

		/// <summary>
		/// Adds a detail record to the current log section.
		/// </summary>
		/// <param name="name">The name of the detail information.</param>
		/// <param name="value">A value associated with the name.</param>
		public static void AddDetail(string name, string value)
		{
			lock (_lockThreadObject)
			{
				AssertLogInitialized();
				_logProcessor.AddDetail(name, value);
			}
		}

		#endregion

		#region Change[Section] Methods

		/// <summary>
		/// Changes the log section appropriately given the input section enum.
		/// This is usefull if the section is changing dynamically like when processing flat file data.
		/// </summary>
		/// <param name="section">The desired section to change to.</param>
		public static void ChangeLogSection(Sections section)
		{
			lock (_lockThreadObject)
			{
				// The only allowed moves are from Process to Module or Log, from Module to Log,
				// and from Log to Log. Moving to the current level closes nothing.
				bool isValid = false;

				if (_logProcessor.CurrentSection == Sections.Process)
				{
					if (section == Sections.Module || section == Sections.Log)
						isValid = true;
				}

				if (_logProcessor.CurrentSection == Sections.Module && section == Sections.Log)
					isValid = true;

				if (_logProcessor.CurrentSection == Sections.Log && section == Sections.Log)
					isValid = true;

				if (isValid)
				{
					if (section == Sections.Module)
						EndProcess();

					if (section == Sections.Log)
						EndModule();
				}
				else
				{
					throw new LogException("Unable to change to log section: " + section.ToString() + ", current log section: " + _logProcessor.CurrentSection.ToString());
				}
			}
		}

		#endregion

		#region Static Methods

		/// <summary>
		/// Denotes if the logger as been initialized with the given log path.
		/// </summary>
		public static bool IsInitialized
		{
			get { return _isInitialized; }
		}

		/// <summary>
		/// Ends the log process section.
		/// </summary>
		private static void EndProcess()
		{
			if (_logProcessor.CurrentSection == Sections.Process)
			{
				// end process
				_logProcessor.EndSection();
				_logProcessor.CurrentSection = Sections.Module;
			}
		}

		/// <summary>
		/// Ends the log module section.
		/// </summary>
		private static void EndModule()
		{
			if (_logProcessor.CurrentSection == Sections.Process)
			{
				// end process
				_logProcessor.EndSection();

				// end module
				_logProcessor.EndSection();
				_logProcessor.CurrentSection = Sections.Log;
			}

			if (_logProcessor.CurrentSection == Sections.Module)
			{
				// end module
				_logProcessor.EndSection();
				_logProcessor.CurrentSection = Sections.Log;
			}
		}

		#endregion

		#region Check Initialized

		/// <summary>
		/// Using the logger before initialization creates a temp log, records the misuse in it,
		/// closes it and then throws. This lets the misuse surface even though the caller never set
		/// a path.
		/// </summary>
		private static void AssertLogInitialized()
		{
			// don't throw an exception on the unhandled exception event or we'll get into a repeating mess
			if (!_isInitialized)
			{
				lock (_lockThreadObject)
				{
					Initialize();

					LogException ppLogException = new LogException("Unable to write section, log hasn't been initialized.");
					LogError(ppLogException);
					CloseLog();
					_ExceptionBeingThrownInProgress = true;
					throw ppLogException;
				}
			}
		}

		#endregion

		#region Log Exception

		/// <summary>
		/// Writes the given information to the log.
		/// </summary>
		/// <param name="level">The write level.</param>
		/// <param name="message">A descriptive message.</param>
		public static void Log(Levels level, string message)
		{
			Log(level, (Exception)null, message);
		}

		/// <summary>
		/// Writes the exception and descriptive message to the log.
		/// </summary>
		/// <param name="ex">The applicable exception.</param>
		public static void LogError(Exception ex)
		{
			LogError(ex, "");
		}

		/// <summary>
		/// Writes the exception and descriptive message to the log.
		/// </summary>
		/// <param name="ex">The applicable exception.</param>
		/// <param name="message">A descriptive message.</param>
		public static void LogError(Exception ex, string message)
		{
			Log(Levels.Error, ex, message);
		}

		/// <summary>
		/// Writes the xml exception and descriptive message to the log.
		/// </summary>
		/// <param name="xmlException">The applicable exception in xml format.</param>
		/// <param name="message">A descriptive message.</param>
		public static void LogError(string xmlException, string message)
		{
			lock (_lockThreadObject)
			{
				AssertLogInitialized();
				_logProcessor.Log(Levels.Error, xmlException, message);
			}
		}

		/// <summary>
		/// Writes the exception and descriptive message to the log.
		/// </summary>
		/// <param name="level">The write level.</param>
		/// <param name="ex">The applicable exception.</param>
		/// <param name="message">A descriptive message.</param>
		private static void Log(Levels level, Exception ex, string message)
		{
			lock (_lockThreadObject)
			{
				AssertLogInitialized();
				_logProcessor.Log(level, ex, message);
			}
		}

		#endregion

		#region Close Log File

		/// <summary>
		/// Closes the current log file.  Makes it impossible to write to the log anymore.
		/// </summary>
		public static void Close()
		{
			CloseLog();
		}

		private static void CloseLog()
		{
			lock (_lockThreadObject)
			{
				if (_isInitialized)
				{
					_logProcessor.Close();
					_isInitialized = false;
				}
			}
		}

		#endregion

		#region Event Handlers

		private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			if (!_ExceptionBeingThrownInProgress)
			{
				try
				{
					if (!_isInitialized)
						Initialize();

					// When ExceptionObject is not an Exception, the cast gives null and the entry
					// is written with no exception element.
					LogError(e.ExceptionObject as Exception);
					CloseLog();
				}
				catch (Exception)
				{
					// dont' try to write or throw anything in an event handler
					Console.WriteLine("");
				}
			}
		}

		private static void CurrentDomain_ProcessExit(object sender, EventArgs e)
		{
			// This is what closes the log on exit. Without it the root element would never be
			// closed.
			CloseLog();
		}

		#endregion
	}
}
