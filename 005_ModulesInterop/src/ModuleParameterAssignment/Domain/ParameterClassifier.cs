/*
 * Base for chained parameter classifiers. Unlike the view model creators, AssignParameters visits
 * the whole chain. An accepting classifier runs HandleData and then its sub-classifier, and the
 * next classifier runs whether or not this one accepted. Example: a device classifier for ID 5
 * followed by a Pct classifier. Data from device 7 is handled by the Pct classifier only, while
 * data from device 5 also passes through the device classifier's sub-classifier.
 */
namespace ModulesInterop.ModuleParameterAssignment.Domain
{
    public abstract class ParameterClassifier : IParameterClassifier
    {
        public IParameterClassifier NextClassifier { get; private set; }

        public IParameterClassifier RegisterNextClassifier(IParameterClassifier nextClassifier)
        {
            NextClassifier = nextClassifier;
            return nextClassifier;
        }

        public IParameterClassifier SubClassifier { get; private set; }

        public IParameterClassifier RegisterSubClassifier(IParameterClassifier subClassifier)
        {
            SubClassifier = subClassifier;
            return subClassifier;
        }

        public abstract void HandleData(IParameterCommonData data);

        public abstract bool IsValid(IParameterCommonData data);

        public void AssignParameters(IParameterCommonData data)
        {
            if (IsValid(data))
            {
                HandleData(data);
                
                if (SubClassifier != null)
                {
                    SubClassifier.AssignParameters(data);
                }
            }
            
            // The next classifier runs even after an accepting one, so several classifiers can
            // change the same data.
            if (NextClassifier != null)
            {
                NextClassifier.AssignParameters(data);
            }
        }
    }
}
