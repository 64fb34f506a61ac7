/*
 * Builds log entries and formats each one as a single timestamped text line. Each line goes both
 * to Trace and to a shared file. The string overloads fill in the category General, priority and
 * event id 0, and an empty title. A static lock makes file appends from concurrent threads run one
 * at a time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace DalrirenLog
{
    public enum TraceEventType
    {
        Critical,
        Error,
        Warning,
        Information
    }

    public class LogEntry
    {
        /// <summary>
        /// Short form: Information severity, priority and event id 0, empty title and no extra
        /// properties.
        /// </summary>
        public LogEntry(string message, string category)
            : this(message, category, 0, 0, TraceEventType.Information, "", null)
        { }

        public LogEntry(string message, string category, int priority, int eventId, TraceEventType severity, string title)
            : this(message, category, priority, eventId, severity, title, null)
        { }

        /// <summary>
        /// properties may be null; Write then appends nothing after the message.
        /// </summary>
        public LogEntry(string message, string category, int priority, int eventId, TraceEventType severity, string title, IDictionary<string, object> properties)
        {
            Message = message;
            Category = category;
            Priority = priority;
            EventId = eventId;
            Severity = severity;
            Title = title;
            ExtendedProperties = properties;
        }

        public string Message { get; private set; }
        public string Category { get; private set; }
        public int Priority { get; private set; }
        public int EventId { get; private set; }
        public TraceEventType Severity { get; private set; }
        public string Title { get; private set; }
        public IDictionary<string, object> ExtendedProperties { get; private set; }
    }

    /// <summary>
    /// Writes each entry as one line to Trace and appends it to DalrirenLog.log in the temp
    /// folder. Never throws.
    /// </summary>
    public static class Logger
    {
        private static readonly object fileLock = new object();
        /// <summary>
        /// Resolved once, when the class is first used, so every writer in this process shares this
        /// one file.
        /// </summary>
        private static readonly string logFile = Path.Combine(Path.GetTempPath(), "DalrirenLog.log");

        public static void Write(string message)
        {
            Write(new LogEntry(message, "General"));
        }

        public static void Write(string message, TraceEventType severity)
        {
            Write(new LogEntry(message, "General", 0, 0, severity, ""));
        }

        public static void Write(LogEntry entry)
        {
            try
            {
                // Line layout is the time, [Severity], category, optional title,
                // (priority/eventId): message, then key=value pairs; Write("x") yields the time
                // followed by " [Information] General (0/0): x".
                StringBuilder line = new StringBuilder()
                    .Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"))
                    .Append(" [").Append(entry.Severity).Append("] ")
                    .Append(entry.Category);
                // An empty title is skipped entirely, so the category is followed directly by "
                // (".
                if (!string.IsNullOrEmpty(entry.Title))
                    line.Append(" ").Append(entry.Title);
                line.Append(" (").Append(entry.Priority).Append("/").Append(entry.EventId).Append("): ")
                    .Append(entry.Message);
                if (entry.ExtendedProperties != null)
                    foreach (KeyValuePair<string, object> property in entry.ExtendedProperties)
                        line.Append(" ").Append(property.Key).Append("=").Append(property.Value);

                Trace.WriteLine(line.ToString());
                // AppendAllText opens and closes the file on every call; the lock only orders
                // writers within this process.
                lock (fileLock)
                {
                    File.AppendAllText(logFile, line.ToString() + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch (Exception)
            {
                // Logging must never stop the caller.
            }
        }
    }
}
