/*
 * Builds digital bit view models for head modules of the controller station. IsValid accepts a
 * head module that has any submodule with I/O data. HandleData walks every submodule and appends
 * one view model per bit to the shared data list. ClearViewModels does nothing because the class
 * keeps no state between calls.
 */
using ModulesInterop;
using ModulesInterop.Extensions;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using Dorroro.Domain;
using Dorroro.Gsdml;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ET200MPModules.ViewModelCreators.Creators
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
                CreateViewModels(data, submodule);
            }
        }

        public override bool IsValid(IIoDataViewModelCommonData data)
        {
            // A module of any other category is rejected, whatever data its submodules carry.
            if (data.Module.Category == IoCheckerModuleCategory.Head)
            {
                return data.Module.Module.Submodules.Any(p => p.IoDataInfo.Input.Count > 0 || p.IoDataInfo.Output.Count > 0);
            }
            return false;
        }

        private void CreateViewModels(IIoDataViewModelCommonData commonData, Submodule submodule)
        {
            if (submodule.IoDataInfo.Input.Count >= 1)
            {
                // The count check above runs on the unfiltered input list, so a submodule whose
                // inputs are all QI items still gets here and may add no bits.
                List<DataItem> inputsWithoutQi = submodule.GetDigitalInputsWithoutQI();
                List<DigitalDataViewModel> inputBits = BitCreator.CreateAllBitDataItems(commonData.Module, inputsWithoutQi, false);
                foreach (DigitalDataViewModel bit in inputBits)
                {
                    // A bit's position in the list modulo 8 gives its bit within a byte. For
                    // example, the 11th bit, at index 10, gets 2.
                    bit.DataIndex = inputBits.IndexOf(bit) % 8;
                }
                commonData.Data.AddRange(inputBits);
            }

            if (submodule.IoDataInfo.Output.Count >= 1)
            {
                // Outputs pass true as the last argument where inputs pass false, and they are not
                // filtered.
                List<DigitalDataViewModel> outputBits = BitCreator.CreateAllBitDataItems(commonData.Module, submodule.IoDataInfo.Output, true);
                foreach (DigitalDataViewModel bit in outputBits)
                {
                    bit.DataIndex = outputBits.IndexOf(bit) % 8;
                }
                commonData.Data.AddRange(outputBits);
            }
        }
    }
}
