using System;
using System.Diagnostics;
using System.Globalization;
using System.Text;

namespace Welririx.Core.BatchManager.Console
{
    /// <summary>
    /// Console trace listener that writes only the message text, without the source, event type or identifier.
    /// </summary>
    public class CustomConsoleTraceListener : ConsoleTraceListener
    {
        /// <summary>
        /// Initializes a new instance of the CustomConsoleTraceListener class, writing to the standard output.
        /// </summary>
        public CustomConsoleTraceListener()
        {
        }

        /// <summary>
        /// Writes the trace data to the standard output.
        /// </summary>
        /// <param name="source">A name used to identify the output, typically the name of the application that generated the trace event.</param>
        /// <param name="eventType">One of the <see cref="T:System.Diagnostics.TraceEventType" /> values specifying the type of event that has caused the trace.</param>
        /// <param name="id">A numeric identifier for the event.</param>
        /// <param name="data">The trace data to emit.</param>
        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            // The filter sees the single object wrapped as a one-element data array, so a filter
            // sees the same shape as the params overload receives.
            if (base.Filter != null && !Filter.ShouldTrace(eventCache, source, eventType, id, null, null, null, new object[] { data }))
            {
                return;
            }

            // A null object writes an empty line rather than throwing or being skipped.
            string message = string.Empty;
            if (data != null)
                message = data.ToString();

            WriteLine(message);
        }

        /// <summary>
        /// Writes the trace data, separated by commas, to the standard output.
        /// </summary>
        /// <param name="source">A name used to identify the output, typically the name of the application that generated the trace event.</param>
        /// <param name="eventType">One of the <see cref="T:System.Diagnostics.TraceEventType" /> values specifying the type of event that has caused the trace.</param>
        /// <param name="id">A numeric identifier for the event.</param>
        /// <param name="data">The trace data to emit.</param>
        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, params object[] data)
        {
            // Source, event type and id are checked by the filter but never written, which is what
            // keeps the output to the bare message.
            if (Filter != null && !Filter.ShouldTrace(eventCache, source, eventType, id, null, null, null, data))
                return;

            // Items are joined with ", " and a null item leaves an empty slot, so { "a", null, "b"
            // } writes "a, , b"; a null array writes an empty line.
            StringBuilder sb = new StringBuilder();
            if (data != null)
            {
                for (int i = 0; i < data.Length; i++)
                {
                    if (i != 0)
                        sb.Append(", ");

                    if (data[i] != null)
                        sb.Append(data[i].ToString());
                }
            }

            WriteLine(sb.ToString());
        }


        /// <summary>
        /// Writes the message to the standard output.
        /// </summary>
        /// <param name="source">A name used to identify the output, typically the name of the application that generated the trace event.</param>
        /// <param name="eventType">One of the <see cref="T:System.Diagnostics.TraceEventType" /> values specifying the type of event that has caused the trace.</param>
        /// <param name="id">A numeric identifier for the event.</param>
        /// <param name="message">The message to write.</param>
        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string message)
        {
            if (Filter != null && !Filter.ShouldTrace(eventCache, source, eventType, id, message, null, null, null))
                return;

            WriteLine(message);
        }

        /// <summary>
        /// Writes the formatted message to the standard output.
        /// </summary>
        /// <param name="source">A name used to identify the output, typically the name of the application that generated the trace event.</param>
        /// <param name="eventType">One of the <see cref="T:System.Diagnostics.TraceEventType" /> values specifying the type of event that has caused the trace.</param>
        /// <param name="id">A numeric identifier for the event.</param>
        /// <param name="format">A format string that contains zero or more format items, which correspond to objects in the <paramref name="args" /> array.</param>
        /// <param name="args">An object array containing zero or more objects to format.</param>
        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string format, params object[] args)
        {
            // The filter receives the unformatted format string and its arguments.
            if (Filter != null && !Filter.ShouldTrace(eventCache, source, eventType, id, format, args, null, null))
                return;

            // Without arguments the format string is written as is, so braces in a plain message
            // are never parsed as format items.
            if (args != null)
                WriteLine(string.Format(CultureInfo.InvariantCulture, format, args));
            else
                WriteLine(format);
        }
    }
}
