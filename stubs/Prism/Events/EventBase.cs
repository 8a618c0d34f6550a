// Stand-in for Prism.Events.EventBase of the Prism library (not served): the base of every event
// that the event aggregator hands out.
namespace Prism.Events
{
    public abstract class EventBase
    {
    }
}
