/*
 * Selects modules whose order number matches "7MH4 134-6LB00-0DA0" and keeps one
 * Et200SpAi2SgDataViewModelAssigner per module. Each assigner, with its parameter handlers, stays
 * alive until ClearViewModels is called for that module.
 */
using ET200SPModules.ViewModelCreators.Assigners;
using ModulesInterop;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using Dorroro.Domain;
using Dorroro.Gsdml;
using Sisl.Common.Extensions;
using System.Collections.Generic;

namespace ET200SPModules.ViewModelCreators.Creators
{
    public class Ai2SgDataViewModelCreator : AnalogDataViewModelCreator
    {
        private Dictionary<IoCheckerModule, Et200SpAi2SgDataViewModelAssigner> assigners = new Dictionary<IoCheckerModule, Et200SpAi2SgDataViewModelAssigner>();

        public Ai2SgDataViewModelCreator()
        {
        }

        public override void ClearViewModels(IIoDataViewModelCommonData data)
        {
            Et200SpAi2SgDataViewModelAssigner assigner;
            if (this.assigners.TryGetValue(data.Module, out assigner))
            {
                // Clear unhooks the parameter handlers before the assigner is forgotten.
                assigner.Clear();
                this.assigners.Remove(data.Module);
            }
        }

        public override void HandleData(IIoDataViewModelCommonData data)
        {
            Et200SpAi2SgDataViewModelAssigner assigner;
            if (this.assigners.TryGetValue(data.Module, out assigner))
            {
                // A module that is already known is rebuilt by its existing assigner, so no second
                // assigner with its own handlers is created.
                assigner.CreateDataRepresentation(data);
                return;
            }
            // Creating the assigner is enough, because its constructor builds the view models.
            this.assigners[data.Module] = new Et200SpAi2SgDataViewModelAssigner(data);
        }

        public override bool IsValid(IIoDataViewModelCommonData data)
        {
            return data.Module.Module.OrderNumber.CompareOrderNumbers("7MH4 134-6LB00-0DA0");
        }
    }
}
