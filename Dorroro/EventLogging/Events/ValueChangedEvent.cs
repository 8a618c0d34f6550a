/*
 * Holds one changed value of an analog channel for the event log. The constructor stores the
 * values once, and Message joins them with the module text and direction.
 */
using Dorroro.Domain;

namespace Dorroro.EventLogging.Events
{
    /// <summary>
    /// The value of an analog channel changed.
    /// </summary>
    public class ValueChangedEvent : LogEventBase
    {
        public ValueChangedEvent(IDevice device, IModule module, bool isOutput, string channelSymbol, int channelIndex, string oldValue, string newValue, string unitName)
            : base(device, module)
        {
            this.IsOutput = isOutput;
            this.ChannelSymbol = channelSymbol;
            this.ChannelIndex = channelIndex;
            this.OldValue = oldValue;
            this.NewValue = newValue;
            this.UnitName = unitName;
        }

        public bool IsOutput { get; }

        public string ChannelSymbol { get; }

        /// <summary>
        /// Zero-based index of the channel in its module.
        /// </summary>
        public int ChannelIndex { get; }

        public string OldValue { get; }

        public string NewValue { get; }

        public string UnitName { get; }

        /// <summary>
        /// Trim drops the trailing space when UnitName is null or empty. For example, unit "mA"
        /// ends the text in "4 -&gt; 12 mA", and with no unit it ends in "4 -&gt; 12".
        /// </summary>
        public override string Message =>
            $"{this.ModuleText}: {Direction(this.IsOutput)} {this.ChannelIndex} {this.ChannelSymbol}: {this.OldValue} -> {this.NewValue} {this.UnitName}".Trim();
    }
}
