/*
 * Builds and caches one combined view model per device. The creator is selected by device id
 * rather than by category, and it wraps head, analog, digital and IO-Link master view models that
 * are all created from the same module. The instance is kept across calls and released by Dispose.
 */
using ModulesInterop.ModuleTemplates.AnalogModule.ViewModels;
using ModulesInterop.ModuleTemplates.CombinedModule.ViewModels;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using ModulesInterop.ModuleTemplates.HeadModule.ViewModels;
using ModulesInterop.ModuleTemplates.IoLinkMasterModule.ViewModels;
using System;

namespace ModulesInterop.CategoryViewModels.Creators
{
    public class CombinedModuleViewModelCreator : CategoryViewModels.Domain.ModuleViewModelCreator, IDisposable
    {
        private CombinedModuleViewModel viewModel = null;
        private int deviceId;
        private IIoTestModuleSettings settings;

        public CombinedModuleViewModelCreator(int deviceId, IoCheckerModuleCategory category)
        {
            this.deviceId = deviceId;
        }

        public override bool IsValid(IoCheckerModule module)
        {
            // Matches any module of the configured device, whatever its category.
            return deviceId.Equals(module.Device.DeviceID);
        }

        public override IModuleViewModel Handle(IoCheckerModule module)
        {
            // Rebuilt only on the first call or when the module asks for a reset; otherwise a
            // later module of the same device gets the view model built from the earlier one.
            if (viewModel == null || module.ResetViewModels)
            {
                HeadModuleViewModel headViewModel = new HeadModuleViewModel(module, IoCheckerModuleCategory.Head);
                AnalogModuleViewModel analogViewModel = new AnalogModuleViewModel(module, IoCheckerModuleCategory.Analog);
                DigitalModuleViewModel digitalViewModel = new DigitalModuleViewModel(module, IoCheckerModuleCategory.Digital);
                IoLinkMasterViewModel ioLinkMasterViewModel = new IoLinkMasterViewModel(module, IoCheckerModuleCategory.IOLinkMaster);
                viewModel = new CombinedModuleViewModel(module, module.Category, headViewModel, analogViewModel, digitalViewModel, ioLinkMasterViewModel);
            }

            return viewModel;
        }

        public void Dispose()
        {
            // Null-conditional, so calling Dispose before any Handle call does nothing.
            viewModel?.Dispose();
        }
    }
}
