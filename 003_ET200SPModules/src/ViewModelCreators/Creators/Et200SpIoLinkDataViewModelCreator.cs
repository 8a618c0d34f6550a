/*
 * Handles IOLinkMaster-category modules by keeping one IO-Link assigner per module. The first
 * HandleData builds an Et200SpIoLinkDataViewModelAssigner, later calls let it rebuild from the new
 * data, and ClearViewModels clears it and drops it from the map.
 */
using System.Collections.Generic;
using ET200SPModules.ViewModelCreators.Assigners;
using ModulesInterop;
using ModulesInterop.ModuleDataViewModelCreation.Assigner;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using Dorroro.Domain;
using Dorroro.Gsdml;
using Sisl.Common.Extensions;

namespace ET200SPModules.ViewModelCreators.Creators
{
    public class Et200SpIoLinkDataViewModelCreator : DigitalDataViewModelCreator
    {
        /// <summary>
        /// The map is typed to the base assigner, but HandleData only stores the ET200SP variant.
        /// </summary>
        private Dictionary<IoCheckerModule, IoLinkDataViewModelAssigner> assigners = new Dictionary<IoCheckerModule, IoLinkDataViewModelAssigner>();

        public Et200SpIoLinkDataViewModelCreator(IBitDataItemCreator bitCreator) : base(bitCreator)
        {
        }

        public override void ClearViewModels(IIoDataViewModelCommonData data)
        {
            IoLinkDataViewModelAssigner assigner;

            if (assigners.TryGetValue(data.Module, out assigner))
            {
                assigner.Clear();
                assigners.Remove(data.Module);
            }
        }

        public override void HandleData(IIoDataViewModelCommonData data)
        {
            IoLinkDataViewModelAssigner assigner;
            if (assigners.TryGetValue(data.Module, out assigner))
            {
                assigner.CreateDataRepresentation(data);
                return;
            }
            // Creating the assigner is enough, because its constructor builds the view models.
            assigners[data.Module] = new Et200SpIoLinkDataViewModelAssigner(data);
        }

        public override bool IsValid(IIoDataViewModelCommonData data)
        {
            return data.Module.Category == IoCheckerModuleCategory.IOLinkMaster;
        }

    }
}
