/*
 * Prism pub-sub events: two carry a ZoomContainerModel payload and one carries a plain bool, which
 * subscribers receive as given to Publish.
 */
using Prism.Events;

namespace ModulesInterop
{
    public class AddZoomModuleEvent : PubSubEvent<ModuleTemplates.ModuleZoomContainer.ZoomContainerModel>
    {
        public AddZoomModuleEvent() { }
    }

    public class RemoveZoomModuleEvent : PubSubEvent<ModuleTemplates.ModuleZoomContainer.ZoomContainerModel>
    {
        public RemoveZoomModuleEvent() { }
    }

    public class ShowZoomModuleEvent : PubSubEvent<bool>
    {
        public ShowZoomModuleEvent() { }
    }
}
