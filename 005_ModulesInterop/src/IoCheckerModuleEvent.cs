/*
 * Defines two Prism pub/sub events, carrying an IoCheckerModule and any object.
 */
namespace ModulesInterop
{
    using Prism.Events;
    using Dorroro.Domain;

    public class ModuleAddedEvent : PubSubEvent<IoCheckerModule> { }

    public class ModuleCreatedEvent : Prism.Events.PubSubEvent<object> { }
}
