/*
 * Turns the I/O data of a fail-safe digital module into one view model per bit, exposes those bits
 * as numbered channels, and passes record traffic to an F-module state machine. The parameterized
 * constructor runs CreateDataRepresentation. That method creates the state machine, sets up a
 * DigitalDataOctets container, and lets the module's IoDataViewModelsCreator fill it. It walks the
 * submodules itself only when no bits were produced. GetChannelData reads the bits from Data, and
 * GetRecords and ProcessRecord use fModuleStateMachine, so CreateDataRepresentation must have run
 * before any of them is called.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Dorroro.Domain;
using Dorroro.Gsdml;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using System.Windows;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Factories;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Factories;

namespace ModulesInterop.ModuleTemplates.FModules.FDigitalModule
{
    public class FDigitalModuleViewModel : ModuleViewModelBase
    {
        /// <summary>
        /// Backing field for Data; written only through the property so that every replacement
        /// raises a change notification.
        /// </summary>
        private DigitalDataOctets data;

        private IFModuleStateMachine fModuleStateMachine;

        /// <summary>
        /// Bits whose TextId appears here are skipped in CreateBitDataItems and never become
        /// channels.
        /// </summary>
        private List<string> UnavailableTextIds = new List<string>
        {
            "F_ID_F-DQ_UNAVAILABLE",
            "F_ID_UNAVAILABLE_BIT"
        };

        /// <summary>
        /// Builds nothing: Data and fModuleStateMachine stay null until CreateDataRepresentation is
        /// called.
        /// </summary>
        public FDigitalModuleViewModel() { }

        public FDigitalModuleViewModel(IoCheckerModule module, IoCheckerModuleCategory category) : base(module, category)
        {
            CreateDataRepresentation();
        }

        public DigitalDataOctets Data
        {
            get { return data; }
            set
            {
                data = value;
                OnPropertyChanged("Data");
            }
        }

        /// <summary>
        /// Rebuilds ChannelData from scratch on each call and numbers bits in AllBits order
        /// starting at 0, so three bits get channels 0, 1 and 2. Clearing first keeps repeated
        /// calls from adding duplicates.
        /// </summary>
        public override ObservableCollection<IChannelViewModel> GetChannelData()
        {
            ChannelData.Clear();
            var channelNumber = 0;

            foreach (DigitalDataViewModel bit in Data.AllBits)
            {
                bit.AbsoluteChannelNumber = channelNumber;
                ChannelData.Add(bit);
                channelNumber++;
            }
            return ChannelData;
        }

        public override void CreateDataRepresentation()
        {
            fModuleStateMachine = new FModuleStateMachineFactory().Create(Module); 
            IsExpandable = true;

            var octetFormatter = new DataOctetFormatter();

            //for F 16/16 modules need to increase octet size
            if (Module.Device.DeviceID == 783)
            {
                octetFormatter.CurrentIndexSize = 16;
                octetFormatter.CurrentOctetSize = 16;
            }

            Data = new DigitalDataOctets(octetFormatter);
            // The creator may add bits to Data itself, and ModuleInOut is read from Data only
            // after it has run.
            Module.ModuleSettings.IoDataViewModelsCreator.CreateViewModels(new DigitalDataViewModelCommonData(Data, Module));
            ModuleInOut = Data.ModuleInOut;

            // Fallback used only when the creator produced no bits. SetInOut then overwrites the
            // ModuleInOut taken above.
            if (Data.AllBits.Count == 0)
            {
                CreateDataViewModels();
            }
        }

        private void CreateDataViewModels()
        {
            // create data
            foreach (var submodule in Module.Module.Submodules)
            {
                // Input bits are built only when the submodule has exactly one output item, or
                // more than one input item and more than one output item. Every other submodule
                // contributes output bits only.
                var isF10410Module = submodule.IoDataInfo.Output.Count == 1;
                var isF10420Module = submodule.IoDataInfo.Input.Count > 1 && submodule.IoDataInfo.Output.Count > 1;
                if (isF10410Module || isF10420Module)
                {
                    CreateInputViewModels(submodule);
                    // Called after the input group and again after the output group of each
                    // submodule, so each group ends its own octet run.
                    Data.CreateNewOctetIfPreviousEmpty();
                }

                CreateOutputViewModels(submodule.IoDataInfo.Output);
                Data.CreateNewOctetIfPreviousEmpty();
            }
            SetInOut();
        }

        /// <summary>
        /// Starts from InOut and narrows it down. If AllBits is empty, both All checks are true,
        /// the second one wins, and the result is In.
        /// </summary>
        private void SetInOut()
        {
            ModuleInOut = IoTestModuleInOut.InOut;
            if (Data.AllBits.All(p => p.IsOutput)) ModuleInOut = IoTestModuleInOut.Out;
            if (Data.AllBits.All(p => p.IsOutput == false)) ModuleInOut = IoTestModuleInOut.In;
        }

        /// <summary>
        /// Derives how many input items become bits. Example: Input.Count 7 and Output.Count 3 give
        /// numberOfOutputs 2 and numberOfDiagnostics (7-2-1)/2 = 2 under integer division. Then
        /// only the items at even indices 0 and 2 are used. With one output item and three inputs,
        /// only index 0 is used.
        /// </summary>
        private void CreateInputViewModels(Submodule submodule)
        {
            var numberOfOutputs = submodule.IoDataInfo.Output.Count - 1;
            var numberOfDiagnostics = (submodule.IoDataInfo.Input.Count - numberOfOutputs - 1) / 2;
            var createdDiagnosticsCounter = 0;
            foreach (var dataItem in submodule.IoDataInfo.Input)
            {
                // IndexOf returns the first matching position, so an item that occurs more than
                // once gets the index of its first occurrence in every iteration.
                if (!(submodule.IoDataInfo.Input.IndexOf(dataItem) % 2 > 0) && createdDiagnosticsCounter < numberOfDiagnostics)
                {
                    createdDiagnosticsCounter++;
                    CreateViewModels(dataItem, false);
                }
            }
        }

        private void CreateOutputViewModels(IEnumerable<DataItem> outputs)
        {
            foreach (var dataItem in outputs)
            {
                CreateViewModels(dataItem, true);
            }
        }

        private void CreateViewModels(DataItem dataItem, bool isOutput)
        {
            // Null items and FBOOL1/FBOOL2 items produce no bits.
            if (dataItem == null || dataItem.DataType == ModuleParameterDataType.FBOOL1 || dataItem.DataType == ModuleParameterDataType.FBOOL2) return;

            var dataBits = CreateBitDataItems(dataItem, isOutput);

            Data.AddRange(dataBits);
        }

        /// <summary>
        /// Uses one of two sources. If the item declares BitDataItems, each declared bit becomes a
        /// view model unless its TextId is listed as unavailable. Otherwise
        /// InitConvertor.GetDataTypeLength gives a bit count n, and synthetic bits with offsets 0
        /// to n-1 are created. Every view model has ConvertChannelIndex set to false.
        /// </summary>
        private List<DigitalDataViewModel> CreateBitDataItems(DataItem dataItem, bool isOutput)
        {
            var dataViewModels = new List<DigitalDataViewModel>();
            if (dataItem.BitDataItems.Any())
            {
                foreach (var dataBit in dataItem.BitDataItems)
                {
                    if (UnavailableTextIds.Contains(dataBit.TextId))
                    {
                        continue;
                    }
                    var dataBitVM = new DigitalDataViewModel(dataItem, dataBit, isOutput, Module) { ConvertChannelIndex = false };
                    dataViewModels.Add(dataBitVM);
                }
            }
            else
            {
                var numberOfBits = InitConvertor.GetDataTypeLength(dataItem.DataType, dataItem.Length);
                for (var bitOffset = 0; bitOffset < numberOfBits; bitOffset++)
                {
                    var bitDataItem = new BitDataItem { BitOffset = bitOffset };
                    var dataBitVM = new DigitalDataViewModel(dataItem, bitDataItem, isOutput, Module) { ConvertChannelIndex = false };
                    dataViewModels.Add(dataBitVM);
                }
            }

            return dataViewModels;
        }

        /// <summary>
        /// Depends on CreateDataRepresentation having created the state machine.
        /// </summary>
        public override List<IModuleRecord> GetRecords()
        {
            return fModuleStateMachine.GetRecords();
        }

        public override void ProcessRecord(int recordIndex, byte[] recordData)
        {
            fModuleStateMachine.ProcessRecord(recordIndex, recordData);
        }
    }
}
