/*
 * Contract for one link of a chain of responsibility that assigns module categories: IsValid
 * tests, Handle assigns, and Classify walks along NextClassifier.
 */
namespace ModulesInterop.CategoryClassification.Domain
{
    public interface IModuleCategoryClassifier
    {
        IModuleCategoryClassifier NextClassifier { get; }

        IModuleCategoryClassifier RegisterNextClassifier(IModuleCategoryClassifier nextClassifier);

        bool IsValid(IoCheckerModule module);

        void Classify(IoCheckerModule module);

        void Handle(IoCheckerModule module);
    }
}
