/*
 * Builds the chain of module view creators for the ET200eco PN device, with one creator per I/O
 * checker module category, each given the same device name. Registration order is Digital, Analog,
 * FDigital, Technology, IOLinkMaster and lastly Unknown. Technology modules reuse the analog view
 * type.
 */
using ModulesInterop;
using ModulesInterop.ViewCreators.Creators;
using ModulesInterop.ViewCreators.Domain;

namespace ET200ecoPNModules.ViewCreators.Factories
{
    /// <summary>
    /// Chain of view creators factory class
    /// </summary>
    public class ModuleCreatorsFactory
    {
        #region Public Methods and Operators

        /// <summary>
        /// Returns view creators chain
        /// </summary>
        /// <returns>view creators chain</returns>
        public IModuleViewCreator Create()
        {
            // The digital creator heads the chain and is the object returned.
            var module = new StandardModuleViewCreator<DigitalModuleView>(
               DeviceName,
                IoCheckerModuleCategory.Digital);

            // Each RegisterNextCreator call is made on what the previous call returned; the
            // Unknown creator, which uses its own creator type, is registered last.
            module.RegisterNextCreator(
                    new StandardModuleViewCreator<AnalogModuleView>(
                        DeviceName,
                        IoCheckerModuleCategory.Analog))
                .RegisterNextCreator(
                    new StandardModuleViewCreator<FDigitalModuleView>(
                        DeviceName,
                        IoCheckerModuleCategory.FDigital))
                .RegisterNextCreator(
                    new StandardModuleViewCreator<AnalogModuleView>(
                        DeviceName,
                        IoCheckerModuleCategory.Technology))
                .RegisterNextCreator(
                    new StandardModuleViewCreator<IoLinkMasterModuleView>(
                        DeviceName,
                        IoCheckerModuleCategory.IOLinkMaster))
                .RegisterNextCreator(
                    new UnknownModuleViewCreator<UnknownModuleView>(
                        DeviceName,
                        IoCheckerModuleCategory.Unknown));

            return module;
        }

        #endregion

        #region Some constants
        /// <summary>
        /// One device name is shared by every creator in the chain.
        /// </summary>
        private const string DeviceName = "ET200eco PN";
        #endregion
    }
}
