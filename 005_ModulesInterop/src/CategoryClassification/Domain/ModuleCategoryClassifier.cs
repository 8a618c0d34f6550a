/*
 * Base link of the category chain: Classify hands the module to this link's Handle when IsValid
 * accepts it and stops there; otherwise it passes the module on to NextClassifier.
 */
namespace ModulesInterop.CategoryClassification.Domain
{
    public abstract class ModuleCategoryClassifier : IModuleCategoryClassifier
    {
        public IModuleCategoryClassifier NextClassifier { get; private set; }

        public IModuleCategoryClassifier RegisterNextClassifier(IModuleCategoryClassifier nextClassifier)
        {
            NextClassifier = nextClassifier;
            return nextClassifier;
        }

        public void Classify(IoCheckerModule module)
        {
            if (IsValid(module))
            {
                Handle(module);
                return;
            }

            // NextClassifier stays null until a successor is registered, so the last link of a
            // chain must accept every module, as EndModuleCategoryClassifier does.
            NextClassifier.Classify(module);
        }

        public abstract bool IsValid(IoCheckerModule module);

        public abstract void Handle(IoCheckerModule module);
    }
}
