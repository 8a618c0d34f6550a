/*
 * Builds view models for head modules whose channel I/O type is set by a configuration parameter.
 * The class keeps one assigner per module. HandleData creates it on the first call and asks it to
 * rebuild on later calls. ClearViewModels clears and drops it, so the next HandleData starts with
 * a new one.
 */
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ET200MPModules.ViewModelCreators.Assigners;
using System.Collections.Generic;
using ModulesInterop;
using System.Linq;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;

namespace ET200MPModules.ViewModelCreators.Creators
{
    public class Et200MpDioDataViewModelCreator : DigitalDataViewModelCreator
    {
        /// <summary>
        /// Text that IsValid matches against configuration parameter TextIds, also handed to every
        /// assigner.
        /// </summary>
        private string dioParameter;
        private string inputParamValue;
        private string outputParamValue;

        /// <summary>
        /// Holds one entry per module, which stays until ClearViewModels is called for that module.
        /// </summary>
        private readonly Dictionary<IoCheckerModule, Et200MpDioDataViewModelAssigner> assigners = new Dictionary<IoCheckerModule, Et200MpDioDataViewModelAssigner>();

        public Et200MpDioDataViewModelCreator(IBitDataItemCreator bitDataItemCreator, string dioParameter, string inputParamValue, string outputParamValue) : base(bitDataItemCreator)
        {
            this.dioParameter = dioParameter;
            this.inputParamValue = inputParamValue;
            this.outputParamValue = outputParamValue;
        }

        public override void ClearViewModels(IIoDataViewModelCommonData data)
        {
            if (assigners.TryGetValue(data.Module, out Et200MpDioDataViewModelAssigner digitalDataViewModelAssigner))
            {
                digitalDataViewModelAssigner.Clear();
                assigners.Remove(data.Module);
            }
        }

        public override void HandleData(IIoDataViewModelCommonData data)
        {
            if (assigners.TryGetValue(data.Module, out Et200MpDioDataViewModelAssigner assigner))
            {
                assigner.CreateDataRepresentation(data, BitCreator, dioParameter);
            }
            else
            {
                // Only the constructor receives both parameter values. Later calls pass just the
                // parameter name.
                assigners[data.Module] = new Et200MpDioDataViewModelAssigner(data, BitCreator, dioParameter, inputParamValue, outputParamValue);
            }
        }

        public override bool IsValid(IIoDataViewModelCommonData data)
        {
            // Null or empty TextIds are skipped, and a TextId that merely contains dioParameter as
            // a substring counts as a match.
            bool hasCoupleIOSubmodule = data.Module.Category == IoCheckerModuleCategory.Head && data.Module.Module.ConfigurationRecords.Records.Any(p => p.Parameters.Any(s => !string.IsNullOrEmpty(s.TextId) && s.TextId.Contains(dioParameter)));

            if (hasCoupleIOSubmodule)
            {
                // Only a submodule with both inputs and outputs qualifies. One with inputs alone
                // or outputs alone does not.
                return data.Module.Module.Submodules.Any(p => (p.IoDataInfo.Input.Any() && p.IoDataInfo.Output.Any()));
            }
            return false;
        }
    }
}
