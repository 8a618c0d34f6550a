/*
 * Base link of a classifier chain. GetNextState asks IsValid whether this classifier accepts the
 * common data. If it does, HandleData returns the next state; if not, the data passes to
 * NextClassifier. RegisterNextState returns its argument so that links can be chained fluently.
 * Some link must accept the data, because past the last link NextClassifier is null and the call
 * throws.
 */
namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain
{
    public abstract class FAddressDataClassifier : IFAddressDataClassifier
    {
        public IFAddressDataClassifier NextClassifier { get; private set; }
        public IFAddressDataClassifier RegisterNextState(IFAddressDataClassifier nextClassifier)
        {
            NextClassifier = nextClassifier;
            return nextClassifier;
        }

        public IFAddressState GetNextState(IFAddressCommonData data)
        {
            if (IsValid(data))
            {
                return HandleData(data);
            }
            return NextClassifier.GetNextState(data);
        }

        public abstract IFAddressState HandleData(IFAddressCommonData data);

        public abstract bool IsValid(IFAddressCommonData data);
    }
}
