/*
 * Builds one combined view model for F-analog and F-digital modules of a single device and caches
 * it. As a link in the creator chain, IsValid accepts a module only when both its device ID and
 * its category match. Handle then builds the combined model from a head model and a digital model.
 */
using ModulesInterop.CategoryViewModels.Domain;
using ModulesInterop.ModuleTemplates.CombinedModule.ViewModels;
using ModulesInterop.ModuleTemplates.FModules.FDigitalModule;
using ModulesInterop.ModuleTemplates.HeadModule.ViewModels;
using System;

namespace ModulesInterop.CategoryViewModels.Creators
{
    public class FCombinedModuleViewModelCreator : ModuleViewModelCreator, IDisposable
    {
        private FCombinedModuleViewModel viewModel;
        private int deviceId = 0;
        private IIoTestModuleSettings settings;

        public FCombinedModuleViewModelCreator(int deviceId, IoCheckerModuleCategory category)
        {
            this.deviceId = deviceId;
        }

        public override bool IsValid(IoCheckerModule module) =>
            deviceId.Equals(module.Device.DeviceID) &&
            (module.Category == IoCheckerModuleCategory.FAnalog || module.Category == IoCheckerModuleCategory.FDigital);

        public override IModuleViewModel Handle(IoCheckerModule module)
        {
            // The cached instance is reused for every matching module until one sets
            // ResetViewModels. A second matching module therefore receives the view model built
            // for the first.
            if (viewModel == null || module.ResetViewModels)
            {
                var headModel = new HeadModuleViewModel(module, IoCheckerModuleCategory.Head);
                var digitalModuleViewModel = new FDigitalModuleViewModel(module, IoCheckerModuleCategory.Digital);

                viewModel = new FCombinedModuleViewModel(module, module.Category, headModel, null, digitalModuleViewModel, null);
            }

            return viewModel;
        }

        /// <summary>
        /// The null-conditional call makes disposing before any Handle call a no-op.
        /// </summary>
        public void Dispose() =>
            viewModel?.Dispose();
    }
}
