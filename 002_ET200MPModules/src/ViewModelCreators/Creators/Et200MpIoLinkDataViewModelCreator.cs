using ET200MPModules.ViewModelCreators.Assigners;
using ModulesInterop;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using System.Collections.Generic;

namespace ET200MPModules.ViewModelCreators.Creators
{
    /// <summary>
    /// Builds the port rows of IO-Link master modules, keeping one assigner per module across
    /// updates.
    /// </summary>
    public class Et200MpIoLinkDataViewModelCreator : DigitalDataViewModelCreator
    {
        /// <summary>
        /// Keyed by module; an entry lives from the first HandleData until ClearViewModels for that
        /// module.
        /// </summary>
        private readonly Dictionary<IoCheckerModule, Et200MpIoLinkDataViewModelAssigner> assigners = new Dictionary<IoCheckerModule, Et200MpIoLinkDataViewModelAssigner>();

        public Et200MpIoLinkDataViewModelCreator(IBitDataItemCreator bitCreator) : base(bitCreator)
        {
        }

        public override void ClearViewModels(IIoDataViewModelCommonData data)
        {
            if (assigners.TryGetValue(data.Module, out Et200MpIoLinkDataViewModelAssigner assigner))
            {
                assigner.Clear();
                assigners.Remove(data.Module);
            }
        }

        public override void HandleData(IIoDataViewModelCommonData data)
        {
            // The assigner's constructor builds the representation, so only a module already seen
            // rebuilds it here.
            if (assigners.TryGetValue(data.Module, out Et200MpIoLinkDataViewModelAssigner assigner))
            {
                assigner.CreateDataRepresentation(data);
                return;
            }

            assigners[data.Module] = new Et200MpIoLinkDataViewModelAssigner(data);
        }

        public override bool IsValid(IIoDataViewModelCommonData data)
        {
            return data.Module.Category == IoCheckerModuleCategory.IOLinkMaster;
        }
    }
}
