/*
 * Builds bit view models for modules whose ID starts with "RQ". Inputs get a short "MA" label and
 * vertical layout, a new octet follows, and then come plain output bits. ModuleInOut is set to In
 * after all submodules are processed, and nothing is stored per module.
 */
using ET200SPModules.ViewCreators;
using ModulesInterop;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using Dorroro.Domain;
using Dorroro.Gsdml;
using System.Collections.Generic;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using ModulesInterop.Extensions;
using Dorroro.IoModuleRanges;

namespace ET200SPModules.ViewModelCreators.Creators
{
    public class RQDataViewModelCreator : DigitalDataViewModelCreator
    {
        public RQDataViewModelCreator(IBitDataItemCreator bitCreator) : base(bitCreator)
        {
        }

        public override void ClearViewModels(IIoDataViewModelCommonData digitalDataViewModelCommonData)
        {
        }

        public override void HandleData(IIoDataViewModelCommonData data)
        {
            foreach (Submodule submodule in data.Module.Module.Submodules)
            {
                this.CreateViewModels(data, submodule);
            }

            data.Data.ModuleInOut = IoTestModuleInOut.In;
        }

        public override bool IsValid(IIoDataViewModelCommonData data)
        {
            return data.Module.Module.ID.StartsWith("RQ");
        }

        private void CreateViewModels(IIoDataViewModelCommonData commonData, Submodule submodule)
        {
            if (submodule.IoDataInfo.Input.Count >= 1)
            {
                List<DataItem> inputs = submodule.GetDigitalInputsWithoutQI();
                foreach (DataItem input in inputs)
                {
                    // The label is written onto the source bit items before CreateAllBitDataItems
                    // runs, so it is already in place when the view models are built.
                    foreach (BitDataItem bit in input.BitDataItems)
                    {
                        bit.ShortDescription = "MA";
                    }
                }
                var bits = this.BitCreator.CreateAllBitDataItems(commonData.Module, inputs, false);
                foreach (var bit in bits)
                {
                    // Both flags are set on every input view model and never on outputs.
                    bit.ShowShortDescription = true;
                    bit.IsVertical = true;
                }
                commonData.Data.AddRange(bits);
                // A new octet is opened after each submodule's inputs, even when no outputs
                // follow.
                commonData.Data.CreateNewOctet();
            }

            if (submodule.IoDataInfo.Output.Count >= 1)
            {
                commonData.Data.AddRange(this.BitCreator.CreateAllBitDataItems(commonData.Module, submodule.IoDataInfo.Output, true));
            }
        }
    }
}
