/*
 * Catch-all last creator: it reuses the standard creator's caching and construction of T but
 * accepts any module, regardless of category.
 */
using ModulesInterop.CategoryViewModels.Domain;

namespace ModulesInterop.CategoryViewModels.Creators
{
    public class EndModuleViewModelCreator<T> : StandardModuleViewModelCreator<T> where T : ModuleViewModelBase, IModuleViewModel, new()
    {
        public EndModuleViewModelCreator(IoCheckerModuleCategory category) : base(category)
        {
        }

        public override bool IsValid(IoCheckerModule module)
        {
            return true;
        }
    }
}
