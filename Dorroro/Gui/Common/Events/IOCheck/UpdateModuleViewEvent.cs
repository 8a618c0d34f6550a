using Prism.Events;

namespace Dorroro.Gui.Common.Events.IOCheck
{
    /// <summary>
    /// Published with the module (an I/O check module view model) whose variant changed, so that
    /// its view is built again.
    /// </summary>
    public class UpdateModuleViewEvent : PubSubEvent<object>
    {
    }
}
