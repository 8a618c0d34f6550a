/*
 * Base link of a creator chain. Create runs Handle on the first creator whose IsValid accepts the
 * module, and otherwise passes the module to NextCreator.
 */
namespace ModulesInterop.CategoryViewModels.Domain
{
    public abstract class ModuleViewModelCreator : IModuleViewModelCreator
    {
        public IModuleViewModelCreator NextCreator { get; private set; }

        public IModuleViewModelCreator RegisterNextCreator(IModuleViewModelCreator nextCreator)
        {
            NextCreator = nextCreator;
            return nextCreator;
        }

        public IModuleViewModel Create(IoCheckerModule module)
        {
            if (IsValid(module))
                return Handle(module);

            // A rejecting creator with no registered successor throws NullReferenceException here,
            // so the last link must accept whatever reaches it.
            return NextCreator.Create(module);
        }

        public abstract bool IsValid(IoCheckerModule module);

        public abstract IModuleViewModel Handle(IoCheckerModule module);
    }
}
