/*
 * Creator link that matches modules by exact IoCheckerModuleCategory and lazily builds a single T
 * for them, caching it inside the creator.
 */
using ModulesInterop.CategoryViewModels.Domain;

namespace ModulesInterop.CategoryViewModels.Creators
{
    public class StandardModuleViewModelCreator<T> : ModuleViewModelCreator where T : ModuleViewModelBase, IModuleViewModel, new()
    {
        private IModuleViewModel viewModel = null;
        private IoCheckerModuleCategory category;
        private IIoTestModuleSettings settings;

        public StandardModuleViewModelCreator(IoCheckerModuleCategory category)
        {
            this.category = category;
        }

        public override bool IsValid(IoCheckerModule module)
        {
            return category.Equals(module.Category);
        }

        public override IModuleViewModel Handle(IoCheckerModule module)
        {
            // One cached instance per creator: every matching module after the first receives the
            // same view model until a module sets ResetViewModels.
            if (viewModel == null || module.ResetViewModels)
            {
                // Module and ModuleCategory are set before CreateDataRepresentation runs on the
                // new instance.
                viewModel = new T { Module = module, ModuleCategory = module.Category };
                viewModel.CreateDataRepresentation();
            }

            return viewModel;
        }
    }
}
