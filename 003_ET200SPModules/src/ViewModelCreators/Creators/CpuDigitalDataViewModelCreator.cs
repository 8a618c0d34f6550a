/*
 * Creates digital bit view models for Digital-category modules that have at least one submodule
 * with input or output data. For each submodule, inputs come first and then outputs. No state is
 * kept per module, so ClearViewModels has nothing to undo.
 */
using System.Collections.Generic;
using System.Linq;
using ET200SPModules.Properties;
using ModulesInterop;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using Dorroro.Domain;
using Dorroro.Gsdml;
using Range = Dorroro.IoModuleRanges.Range;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using ModulesInterop.Extensions;

namespace ET200SPModules.ViewModelCreators.Creators
{
    public class CpuDigitalDataViewModelCreator : DigitalDataViewModelCreator
    {
        public CpuDigitalDataViewModelCreator(IBitDataItemCreator bitCreator) : base(bitCreator)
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
        }

        public override bool IsValid(IIoDataViewModelCommonData data)
        {
            if (data.Module.Category == IoCheckerModuleCategory.Digital)
            {
                // A Digital module with no I/O data in any submodule is rejected.
                return data.Module.Module.Submodules.Any(p => p.IoDataInfo.Input.Count > 0 || p.IoDataInfo.Output.Count > 0);
            }

            return false;
        }

        private void CreateViewModels(IIoDataViewModelCommonData commonData, Submodule submodule)
        {
            // Inputs come from GetDigitalInputsWithoutQI, while outputs below are taken straight
            // from IoDataInfo.Output.
            if (submodule.IoDataInfo.Input.Count >= 1)
            {
                List<DataItem> inputs = submodule.GetDigitalInputsWithoutQI();
                List<DigitalDataViewModel> bits = this.BitCreator.CreateAllBitDataItems(commonData.Module, inputs, false);
                foreach (DigitalDataViewModel bit in bits)
                {
                    // DataIndex is the bit's position modulo 8: the eleventh bit, at index 10,
                    // gets 10 % 8 = 2.
                    bit.DataIndex = (bits.IndexOf(bit) % 8);
                }
                commonData.Data.AddRange(bits);
            }

            if (submodule.IoDataInfo.Output.Count >= 1)
            {
                // Output bits are numbered the same way, restarting at 0 for each submodule.
                List<DigitalDataViewModel> outputs = this.BitCreator.CreateAllBitDataItems(commonData.Module, submodule.IoDataInfo.Output, true);
                foreach (DigitalDataViewModel bit in outputs)
                {
                    bit.DataIndex = (outputs.IndexOf(bit) % 8);
                }
                commonData.Data.AddRange(outputs);
            }
        }
    }
}
