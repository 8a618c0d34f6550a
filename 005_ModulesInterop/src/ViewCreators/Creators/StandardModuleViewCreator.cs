using ModulesInterop.ViewCreators.Domain;

namespace ModulesInterop.ViewCreators.Creators
{
    /// <summary>
    /// Creates a view of type TView for modules whose category equals the one passed in, with the
    /// module's view model as its data context.
    /// </summary>
    public class StandardModuleViewCreator<TView> : ModuleViewCreator where TView : IModuleView, new()
    {
        private IoCheckerModuleCategory category;

        public StandardModuleViewCreator(string deviceName, IoCheckerModuleCategory category)
        {
            this.category = category;
        }

        public override bool IsValid(IoCheckerModule module)
        {
            return category.Equals(module.Category);
        }

        /// <summary>
        /// Every call makes a new view, since a view sits in one place only; the view model comes
        /// from the module's own chain.
        /// </summary>
        public override IModuleView CreateView(IoCheckerModule module)
        {
            return new TView { DataContext = module.ResolveModuleViewModel() };
        }
    }
}
