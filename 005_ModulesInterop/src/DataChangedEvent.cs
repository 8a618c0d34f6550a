/*
 * Prism pub-sub event that carries an IoCheckerModule as its payload to subscribers.
 */
using Prism.Events;

namespace ModulesInterop
{
    public class DataChangedEvent : PubSubEvent<IoCheckerModule>
    {
        public DataChangedEvent() { }
    }
}
