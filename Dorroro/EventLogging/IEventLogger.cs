namespace Dorroro.EventLogging
{
    /// <summary>
    /// Writes the events of the I/O check (values and bits the user or the device changed) to the
    /// event log.
    /// </summary>
    public interface IEventLogger
    {
        void LogEvent(LogEventBase logEvent);
    }
}
