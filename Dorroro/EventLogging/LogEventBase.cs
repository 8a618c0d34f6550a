using System;
using Dorroro.Domain;

namespace Dorroro.EventLogging
{
    /// <summary>
    /// An event of the I/O check for the event log: when it happened, on which device and module,
    /// and its text.
    /// </summary>
    public abstract class LogEventBase
    {
        protected LogEventBase(IDevice device, IModule module)
        {
            this.Time = DateTime.Now;
            this.Device = device;
            this.Module = module;
        }

        public DateTime Time { get; }

        public IDevice Device { get; }

        public IModule Module { get; }

        /// <summary>
        /// The text of the event for the log.
        /// </summary>
        public abstract string Message { get; }

        /// <summary>
        /// Module index and name, e.g. "3 - DI 8x24VDC".
        /// </summary>
        protected string ModuleText => this.Module == null ? string.Empty : this.Module.ModuleIndex + " - " + this.Module.ModuleName;

        protected static string Direction(bool isOutput) => isOutput ? "Output" : "Input";

        public override string ToString()
        {
            return this.Time.ToString("yyyy-MM-dd HH:mm:ss") + " " + this.Message;
        }
    }
}
