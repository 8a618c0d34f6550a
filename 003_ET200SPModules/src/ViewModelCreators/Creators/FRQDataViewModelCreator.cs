/*
 * For the module with order number "6ES7 136-6RA00-0BF0", creates a limited set of bit view models
 * from each submodule's digital inputs. ModuleInOut is set to In once all submodules are done, and
 * output data is never turned into view models. Nothing is stored, so clearing does nothing.
 */
using ET200SPModules.ViewCreators;
using ModulesInterop;
using ModulesInterop.Extensions;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using Dorroro.Domain;
using Sisl.Common.Extensions;

namespace ET200SPModules.ViewModelCreators.Creators
{
    public class FRQDataViewModelCreator : DigitalDataViewModelCreator
    {
        public FRQDataViewModelCreator(IBitDataItemCreator bitCreator) : base(bitCreator)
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
            return data.Module.Module.OrderNumber.CompareOrderNumbers("6ES7 136-6RA00-0BF0");
        }

        private void CreateViewModels(IIoDataViewModelCommonData commonData, Submodule submodule)
        {
            if (submodule.IoDataInfo.Input.Count >= 1)
            {
                foreach (var input in submodule.GetDigitalInputsWithoutQI())
                {
                    // Each input item yields only the bits selected by the arguments 1 and 2
                    // passed to CreateLimitedBitDataItems, not all of its bits.
                    commonData.Data.AddRange(this.BitCreator.CreateLimitedBitDataItems(commonData.Module, input, 1, 2, false));
                }
            }
        }
    }
}
