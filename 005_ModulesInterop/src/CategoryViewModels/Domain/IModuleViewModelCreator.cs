/*
 * Chain-of-responsibility contract for producing module view models: IsValid tests a module,
 * Handle returns its view model, and RegisterNextCreator links the next creator.
 */
namespace ModulesInterop.CategoryViewModels.Domain
{
    public interface IModuleViewModelCreator
    {
        IModuleViewModelCreator NextCreator { get; }

        IModuleViewModelCreator RegisterNextCreator(IModuleViewModelCreator nextCreator);

        bool IsValid(IoCheckerModule module);

        IModuleViewModel Create(IoCheckerModule module);

        IModuleViewModel Handle(IoCheckerModule module);
    }
}
