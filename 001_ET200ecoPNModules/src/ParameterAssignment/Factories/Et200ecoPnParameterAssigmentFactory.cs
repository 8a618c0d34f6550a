/*
 * Builds the parameter classifier chain for the ET200eco PN device: a device classifier keyed by
 * the device id, followed by two PCT classifiers and the fail-safe digital classifier.
 */
using ET200ecoPNModules.ParameterAssignment.Classifiers;
using ModulesInterop.ModuleParameterAssignment.Classifiers;
using ModulesInterop.ModuleParameterAssignment.Domain;

namespace ET200ecoPNModules.ParameterAssignment.Factories
{
    /// <summary>
    /// Creator of chain of assignment classifier
    /// </summary>
    public class Et200ecoPnParameterAssigmentFactory
    {
        /// <summary>
        /// Each of these two text ids is given to its own PCT classifier.
        /// </summary>
        private const string Et200ecoPnPctToolParameterTextId = "Start without portconfiguration";

        private const string Et200ecoPnPctToolParameterTextId2 = "Port Configuration without S7-PCT";
        #region Public Methods and Operators

        /// <summary>
        /// Returns chain of parameter classifiers
        /// </summary>
        /// <returns>parameter classifiers chain</returns>
        public IParameterClassifier Create()
        {
            var module = new DeviceParameterClassifier(ET200ecoPNModules.Et200ecoPnDeviceId);

            // The first PCT classifier is registered as a sub-classifier, and the other two are
            // attached by chaining RegisterNextClassifier, so their order here is their
            // registration order.
            module
                .RegisterSubClassifier(new PctParameterClassifier(Et200ecoPnPctToolParameterTextId))
                .RegisterNextClassifier(new PctParameterClassifier(Et200ecoPnPctToolParameterTextId2))
                .RegisterNextClassifier(new FDigitalParameterClassifier());

            // The device classifier is returned as the head of the chain.
            return module;
        }

        #endregion
    }
}
