using Dorroro.Domain;

namespace Dorroro.EventLogging.Events
{
    /// <summary>
    /// A bit of a data item that is named by its description, not by byte and bit, changed.
    /// </summary>
    public class DataItemBitChangedEvent : LogEventBase
    {
        public DataItemBitChangedEvent(IDevice device, IModule module, string channelSymbol, string description, bool isOutput, string oldValue, string newValue)
            : base(device, module)
        {
            this.ChannelSymbol = channelSymbol;
            this.Description = description;
            this.IsOutput = isOutput;
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        public string ChannelSymbol { get; }

        public string Description { get; }

        public bool IsOutput { get; }

        public string OldValue { get; }

        public string NewValue { get; }

        public override string Message =>
            $"{this.ModuleText}: {Direction(this.IsOutput)} {this.Description} {this.ChannelSymbol}: {this.OldValue} -> {this.NewValue}";
    }
}
