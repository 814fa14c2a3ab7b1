/*
 * Turns a log XML file into a tree of Log, Module and Process objects, each carrying details and
 * log entries split into error, warning, info and debug lists. GetLog loads the whole file and
 * walks it with XPath, while GetLog2 streams it with an XmlTextReader and tracks which object is
 * current. Both pass each logEntry element as an XML string to AddLogEntry, which builds the
 * LogEntry and its nested exceptions through GetLogEntryException and the recursive
 * AddInnerExecptions. Each call builds a new tree; no state is shared between calls.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;

namespace Welririx.Deployment.Logging.UI.LoggingObjects
{
    class LogManager
    {
        #region Interface
        /// <summary>
        /// Gets the log.
        /// </summary>
        /// <param name="logPath">The log path.</param>
        public static Log GetLog(string logPath)
        {
            // DTD content is ignored and no resolver is set, so DTDs and external entities named
            // by the file are not fetched.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;
            XPathNavigator navigator;
            using (XmlReader xmlReader = XmlReader.Create(logPath, settings))
            {
                // XPathDocument reads the whole file into memory, so the navigator stays usable
                // after the reader is disposed.
                navigator = new XPathDocument(xmlReader).CreateNavigator();
            }

            // The document element must be named log; otherwise logNode is null and the next line
            // throws NullReferenceException.
            XPathNavigator logNode = navigator.SelectSingleNode("log");
            Log log = new Log(logNode.GetAttribute("version", ""));
            AddDetails(log, logNode);
            AddLogEntries(log, logNode);

            // A systemInformation child is required, or the call below throws
            // NullReferenceException; missing attributes become empty strings.
            XPathNavigator systemInformationNode = logNode.SelectSingleNode("systemInformation");
            log.SystemInformation = new SystemInfo(systemInformationNode.GetAttribute("serverName", ""),
                systemInformationNode.GetAttribute("logonUser", ""),
                systemInformationNode.GetAttribute("operatingSystemVersion", ""),
                systemInformationNode.GetAttribute("frameworkVersion", ""));

            // Only module elements directly under log are read, in document order, and only
            // process elements directly under each module.
            foreach (XPathNavigator moduleNode in logNode.Select("module"))
            {
                Module module = new Module(moduleNode.GetAttribute("name", ""));
                AddDetails(module, moduleNode);
                AddLogEntries(module, moduleNode);

                foreach (XPathNavigator processNode in moduleNode.Select("process"))
                {
                    Process process = new Process(processNode.GetAttribute("name", ""));
                    AddDetails(process, processNode);
                    AddLogEntries(process, processNode);

                    module.Processes.Add(process);
                }

                log.Modules.Add(module);
            }

            return log;
        }

        /// <summary>
        /// Adds one Detail per direct detail child, in document order; the value is the element's
        /// whole text content, with any inner markup flattened to text.
        /// </summary>
        private static void AddDetails(LoggingObjectBase loggingObject, XPathNavigator current)
        {
            foreach (XPathNavigator detailNode in current.Select("detail"))
            {
                loggingObject.Details.Add(new Detail(detailNode.GetAttribute("name", ""),
                    detailNode.TypedValue.ToString()));
            }
        }

        /// <summary>
        /// Files each direct logEntry child in the list for its level; with no default branch, a
        /// level outside these four is parsed but stored nowhere.
        /// </summary>
        private static void AddLogEntries(LoggingObjectBase loggingObject, XPathNavigator current)
        {
            foreach (XPathNavigator logEntryNode in current.Select("logEntry"))
            {
                LogEntry logEntry = AddLogEntry(logEntryNode.OuterXml);

                switch (logEntry.Level)
                {
                    case Levels.Error:
                        loggingObject.ErrorLogEntries.Add(logEntry);
                        break;
                    case Levels.Warn:
                        loggingObject.WarningLogEntries.Add(logEntry);
                        break;
                    case Levels.Info:
                        loggingObject.InfoLogEntries.Add(logEntry);
                        break;
                    case Levels.Debug:
                        loggingObject.DebugLogEntries.Add(logEntry);
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the same tree in one forward pass, attaching each detail and logEntry to the most
        /// recently started object. End tags are not tracked, so a detail after a module's process
        /// goes to that process, and log-level details or entries must follow systemInformation.
        /// </summary>
        public static Log GetLog2(string logPath)
        {
            XmlTextReader logReader = new XmlTextReader(logPath);
            logReader.XmlResolver = null;

            Log log = null;
            // Last module seen; each process element is added to it, so a process needs a
            // preceding module.
            LoggingObjectBase outerLoggingObject = null;
            // Receives the next detail or logEntry: the log once systemInformation is read, then
            // each module and process as it starts.
            LoggingObjectBase innerLoggingObject = null;

            bool alreadyAdvanced = false;
            // ReadOuterXml already moves the reader past a logEntry to the next node; another Read
            // would skip that node, so after a logEntry the loop only checks EOF.
            while (alreadyAdvanced ? !logReader.EOF : logReader.Read())
            {
                alreadyAdvanced = false;
                // Closing tags are skipped so that an end element named module or process does not
                // create a second object.
                if (logReader.NodeType != XmlNodeType.EndElement)
                {
                    switch (logReader.Name)
                    {
                        case "log":
                            log = new Log(logReader.GetAttribute("version"));
                            break;
                        case "systemInformation":
                            SystemInfo systemInfo = new SystemInfo(
                                logReader.GetAttribute("serverName"),
                                logReader.GetAttribute("logonUser"),
                                logReader.GetAttribute("operatingSystemVersion"),
                                logReader.GetAttribute("frameworkVersion"));
                            log.SystemInformation = systemInfo;
                            innerLoggingObject = log;
                            break;
                        case "module":
                            Module module = new Module(logReader.GetAttribute("name"));
                            log.Modules.Add(module);

                            // set module as the last object that I found
                            innerLoggingObject = module;
                            outerLoggingObject = module;
                            break;
                        case "process":
                            Process process = new Process(logReader.GetAttribute("name"));
                            ((Module)outerLoggingObject).Processes.Add(process);

                            // set process as the last object that I found
                            innerLoggingObject = process;
                            break;
                        case "logEntry":
                            // The whole entry, including its message and exception children, is
                            // consumed here, so those children never reach this switch.
                            LogEntry logEntry = AddLogEntry(logReader.ReadOuterXml());
                            alreadyAdvanced = true;

                            // Need to figure out which type of log entry to add it to (error, warning, info or debug)
                            switch (logEntry.Level)
                            {
                                case Levels.Error:
                                    innerLoggingObject.ErrorLogEntries.Add(logEntry);
                                    break;
                                case Levels.Warn:
                                    innerLoggingObject.WarningLogEntries.Add(logEntry);
                                    break;
                                case Levels.Info:
                                    innerLoggingObject.InfoLogEntries.Add(logEntry);
                                    break;
                                case Levels.Debug:
                                    innerLoggingObject.DebugLogEntries.Add(logEntry);
                                    break;
                            }
                            break;
                        case "detail":
                            // GetAttribute returns null for a missing name here, where GetLog
                            // yields an empty string; ReadString takes text only up to the first
                            // child element.
                            innerLoggingObject.Details.Add(
                                new Detail(
                                    logReader.GetAttribute("name"),
                                    logReader.ReadString()));
                            break;
                        default:
                            // Do nothing.  We should be fine.
                            break;
                    }
                }
            }

            logReader.Close();

            // Null when the file has no log element.
            return log;
        }
        #endregion


        #region Private Methods
        /// <summary>
        /// Adds the log entry.
        /// </summary>
        /// <param name="logEntryXml">The log entry XML.</param>
        private static LogEntry AddLogEntry(string logEntryXml)
        {
            // The entry's outer XML is parsed as its own document, so //logEntry below finds that
            // element as the root.
            StringReader reader = new StringReader(logEntryXml);

            XPathNavigator navigator = new XPathDocument(reader).CreateNavigator();
            LogEntry logEntry = null;
            XPathNavigator logEntryNode = navigator.SelectSingleNode("//logEntry");

            // The level is matched to a Levels name ignoring case, so error and ERROR both give
            // Levels.Error; an unknown or missing level throws ArgumentException.
            Levels level =
                (Levels)Enum.Parse(typeof(Levels), logEntryNode.GetAttribute("level", ""), true);
            string createdDateTimeString = logEntryNode.GetAttribute("created", "");
            IFormatProvider provider = new System.Globalization.CultureInfo("en-US", true);
            // The created attribute must match yyyy-MM-dd HH:mm:ss exactly: four-digit year,
            // 24-hour clock, no fraction or zone; anything else throws FormatException.
            DateTime createdDateTime = DateTime.ParseExact(createdDateTimeString, "yyyy-MM-dd HH:mm:ss", provider);
            logEntry = new LogEntry(
                level,
                createdDateTime,
                logEntryNode.SelectSingleNode("message").TypedValue.ToString());

            // An exception child is optional; without one the entry's Exception stays null.
            XPathNavigator exceptionNavigator = logEntryNode.SelectSingleNode("exception");
            if (exceptionNavigator != null)
            {
                LogEntryException logEntryException = GetLogEntryException(exceptionNavigator);
                logEntry.Exception = logEntryException;

                // Add inner exceptions
                AddInnerExecptions(ref logEntryException, exceptionNavigator);
            }


            return logEntry;
        }

        /// <summary>
        /// Follows the first exception child at each level and sets it as InnerException. For
        /// exception inside exception inside exception, AddLogEntry builds the outer one and this
        /// method links the second and third, stopping at an element with no exception child.
        /// </summary>
        private static void AddInnerExecptions(ref LogEntryException exception, XPathNavigator parent)
        {
            XPathNavigator innerExceptionNavigator = parent.SelectSingleNode("exception");
            if (innerExceptionNavigator != null)
            {
                LogEntryException innerException = GetLogEntryException(innerExceptionNavigator);
                exception.InnerException = innerException;

                // Add inner exceptions
                AddInnerExecptions(ref innerException, innerExceptionNavigator);                
            }
        }

        /// <summary>
        /// Message child is required; type, source and method become empty strings when missing,
        /// and stack stays empty unless a stack child exists.
        /// </summary>
        private static LogEntryException GetLogEntryException(XPathNavigator exceptionNavigator)
        {
            XPathNavigator exceptionMessageNavigator = exceptionNavigator.SelectSingleNode("message");
            string message = exceptionMessageNavigator.TypedValue.ToString();
            string type = exceptionNavigator.GetAttribute("type", "");
            string source = exceptionNavigator.GetAttribute("source", "");
            string method = exceptionNavigator.GetAttribute("method", "");
            string stack = "";
            if (exceptionNavigator.SelectSingleNode("stack") != null)
            {
                stack = exceptionNavigator.SelectSingleNode("stack").TypedValue.ToString();
            }

            LogEntryException exception =
                new LogEntryException(message, type, source, method, stack);

            return exception;
        }
        #endregion


        #region Enums
        private enum Sections
        {
            Log,
            Module,
            Process,
        }
        #endregion
    }
}
