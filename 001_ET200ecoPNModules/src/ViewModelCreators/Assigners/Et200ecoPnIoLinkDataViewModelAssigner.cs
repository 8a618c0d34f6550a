/*
 * Builds the bit-level data shown for an IO-Link module. The constructor stores the bit creator
 * and builds the data representation. CreateViewModels fills Inputs, Outputs and the status bits.
 * FilterViewModels then rebuilds the displayed data from the status bits, followed by input or
 * output bits chosen by substrings of the module name. CreateViewModels has to run before
 * FilterViewModels, because the filter reads the lists that the creation step assigns.
 */
using System.Collections.Generic;
using System.Linq;
using ModulesInterop.ModuleDataViewModelCreation.Assigner;
using ModulesInterop.ModuleDataViewModelCreation.Domain;


namespace ET200ecoPNModules.ViewModelCreators.Assigners
{
    public class Et200ecoPnIoLinkDataViewModelAssigner : IoLinkDataViewModelAssigner
    {
        private const string Et200ecoPnPctToolParameterTextId = "Start without portconfiguration";
        private const string Et200ecoPnPctToolParameterTextId2 = "Port Configuration without S7-PCT";
        private IBitDataItemCreator bitCreator;
        public Et200ecoPnIoLinkDataViewModelAssigner(IBitDataItemCreator bitCreator, IIoDataViewModelCommonData commonData) : base(commonData)
        {
            this.bitCreator = bitCreator;
            CreateDataRepresentation(commonData);
        }

        public override void CreateViewModels()
        {
            CreateInputs();
            CreateStatus();
        }

        private void CreateInputs()
        {
            if (CommonData.Module.ModuleName.Contains("DI"))
            {
                // Only the first submodule that carries any input data is used, and only its first
                // input entry.
                var input = CommonData.Module.Module.Submodules.FirstOrDefault(p => p.IoDataInfo.Input.Any());
                if (input != null)
                {
                    Inputs = bitCreator.CreateLimitedBitDataItems(CommonData.Module, input.IoDataInfo.Input[0], 0, 8, false);
                }
            }
            if (CommonData.Module.ModuleName.Contains("DO"))
            {
                var output = CommonData.Module.Module.Submodules.FirstOrDefault(p => p.IoDataInfo.Output.Any());
                if (output != null)
                {
                    Outputs = bitCreator.CreateLimitedBitDataItems(CommonData.Module, output.IoDataInfo.Output[0], 0, 8, true);
                }
            }
        }

        public override void FilterViewModels()
        {
            // Data is rebuilt from scratch on every call, with the status bits placed first.
            CommonData.Data.Clear();
            CommonData.Data.AddRange(CommonData.Status.AllBits);
            // The name checks are independent, so a name matching more than one substring appends
            // each matching block. For example, "DI 4x" appends the first four input bits and then
            // starts a new octet.
            if (CommonData.Module.ModuleName.Contains("DI 4x"))
            {
                CommonData.Data.AddRange(Inputs.Take(4));
                CommonData.Data.CreateNewOctet();
            }
            if (CommonData.Module.ModuleName.Contains("8 DI"))
            {
                CommonData.Data.AddRange(Inputs);
                CommonData.Data.CreateNewOctet();
            }
            if (CommonData.Module.ModuleName.Contains("4 DO"))
            {
                CommonData.Data.AddRange(Outputs.Take(4));
                CommonData.Data.CreateNewOctet();
            }
        }

        public override void CreateStatus()
        {
            // Clearing first keeps repeated calls from accumulating status bits.
            CommonData.Status.Clear();
            foreach (var submodule in CommonData.Module.Module.Submodules)
            {
                if (submodule.SelectedUseableSubmodule != null)
                {
                    // The index is the submodule's position minus one. The second submodule maps
                    // to status bit 0, and a selected submodule at position 3 yields status bit 2.
                    int index = CommonData.Module.Module.Submodules.IndexOf(submodule) - 1;
                    CreateStatusBit(index, "L");
                }
            }
        }
    }
}
