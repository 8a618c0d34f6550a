// Stand-in for Prism.Events.IEventAggregator of the Prism library (not served).
namespace Prism.Events
{
    public interface IEventAggregator
    {
        /// <summary>
        /// Returns the single instance of the event type, creating it on first use.
        /// </summary>
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }
}
