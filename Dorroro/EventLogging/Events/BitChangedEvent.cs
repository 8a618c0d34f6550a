/*
 * Holds one changed bit of a digital channel for the event log. The shorter constructor passes a
 * null description to the longer one, which stores every value. Message builds the text from these
 * values and from ModuleText and Direction of LogEventBase, which also supplies Time and ToString.
 */
using Dorroro.Domain;

namespace Dorroro.EventLogging.Events
{
    /// <summary>
    /// A bit of a digital channel changed; with or without the channel's description.
    /// </summary>
    public class BitChangedEvent : LogEventBase
    {
        /// <summary>
        /// With a null description, Message leaves out the description and the space before it.
        /// </summary>
        public BitChangedEvent(IDevice device, IModule module, bool isOutput, string channelSymbol, int byteIndex, int bitIndex, string oldValue, string newValue)
            : this(device, module, isOutput, channelSymbol, null, byteIndex, bitIndex, oldValue, newValue)
        {
        }

        public BitChangedEvent(IDevice device, IModule module, bool isOutput, string channelSymbol, string channelDescription, int byteIndex, int bitIndex, string oldValue, string newValue)
            : base(device, module)
        {
            this.IsOutput = isOutput;
            this.ChannelSymbol = channelSymbol;
            this.ChannelDescription = channelDescription;
            this.ByteIndex = byteIndex;
            this.BitIndex = bitIndex;
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        public bool IsOutput { get; }

        public string ChannelSymbol { get; }

        /// <summary>
        /// Text label of the channel; null when the event carries none.
        /// </summary>
        public string ChannelDescription { get; }

        public int ByteIndex { get; }

        public int BitIndex { get; }

        public string OldValue { get; }

        public string NewValue { get; }

        public override string Message
        {
            get
            {
                string channel = $"{this.ByteIndex}.{this.BitIndex}";
                // Byte 4, bit 3 with description "Start" gives "4.3 Start". A null or empty
                // description gives just "4.3".
                if (!string.IsNullOrEmpty(this.ChannelDescription))
                {
                    channel += " " + this.ChannelDescription;
                }
                // For example, "3 - DI 8x24VDC: Input 4.3 Start S1: 0 -> 1". Without a module,
                // ModuleText is empty and the text begins with ": ".
                return $"{this.ModuleText}: {Direction(this.IsOutput)} {channel} {this.ChannelSymbol}: {this.OldValue} -> {this.NewValue}";
            }
        }
    }
}
