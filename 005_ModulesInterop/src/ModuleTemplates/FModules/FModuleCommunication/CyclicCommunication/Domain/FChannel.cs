/*
 * Groups a module with its output and input trailers into one channel. It weakly subscribes to the
 * module's "RemoveHandlers" event. When that event fires, the channel tells the input trailer to
 * drop its handlers and then unsubscribes itself, so the cleanup runs at most once per
 * subscription.
 */
using System;
using Dorroro.Gsdml;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Domain
{
    public class FChannel
    {
        public FChannel(IoCheckerModule module, FOutputTrailer outputTrailer, FInputTrailer inputTrailer)
        {
            Module = module;
            OutputTrailer = outputTrailer;
            InputTrailer = inputTrailer;
            // Removing before adding keeps this handler subscribed at most once. The weak manager
            // does not keep the channel alive.
            System.Windows.WeakEventManager<IoCheckerModule, EventArgs>.RemoveHandler(Module, "RemoveHandlers", ModuleRemoveHandlers);
            System.Windows.WeakEventManager<IoCheckerModule, EventArgs>.AddHandler(Module, "RemoveHandlers", ModuleRemoveHandlers);
        }

        public FOutputTrailer OutputTrailer { get; set; }
        public FInputTrailer InputTrailer { get; set; }
        public IoCheckerModule Module { get; internal set; }

        /// <summary>
        /// Releases the input trailer's handlers, if one is present, when the module is removed.
        /// </summary>
        private void ModuleRemoveHandlers(object sender, EventArgs eventArgs)
        {
            InputTrailer?.RemoveHandlers();
            // Uses the current Module, which is the instance that was subscribed unless Module was
            // reassigned internally.
            System.Windows.WeakEventManager<IoCheckerModule, EventArgs>.RemoveHandler(Module, "RemoveHandlers", ModuleRemoveHandlers);
        }
    }
}
