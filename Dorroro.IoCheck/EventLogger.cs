using System;
using System.Collections.ObjectModel;
using System.IO;
using Dorroro.EventLogging;

namespace Dorroro.IoCheck
{
    /// <summary>
    /// Writes each logged event and message into the list the window shows and into a log file.
    /// </summary>
    public class EventLogger : IEventLogger
    {
        private readonly string logFile;

        public EventLogger(string logFile)
        {
            this.logFile = logFile;
        }

        public ObservableCollection<string> Entries { get; } = new ObservableCollection<string>();

        public void LogEvent(LogEventBase logEvent)
        {
            this.Add(logEvent.ToString());
        }

        /// <summary>
        /// A message of the I/O controller, with the time it arrived.
        /// </summary>
        public void Write(string message)
        {
            this.Add($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {message}");
        }

        private void Add(string entry)
        {
            this.Entries.Add(entry);
            File.AppendAllText(this.logFile, entry + Environment.NewLine);
        }
    }
}
