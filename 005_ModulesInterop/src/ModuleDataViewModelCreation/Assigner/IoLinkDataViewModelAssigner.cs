/*
 * Base for IO-Link assigners: it finds a module's port parameters by Id or TextId, builds per-port
 * input and output view models from each submodule's data items, and lets a subclass create,
 * filter and add status entries. CreateInOuts chooses for each port the output or the input view
 * model by the port parameter's value, matched by position, so Inputs, Outputs and
 * GetPortParameters must share one port order. Parameters whose Id contains "PortConfigControl"
 * are watched, and a change of their Value refilters and renumbers the channels.
 */
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using Dorroro.Gsdml;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace ModulesInterop.ModuleDataViewModelCreation.Assigner
{
    public abstract class IoLinkDataViewModelAssigner
    {
        public IIoDataViewModelCommonData CommonData { get; private set; }
        
        public List<DigitalDataViewModel> Inputs {
            get; set;
        }

        public List<DigitalDataViewModel> Outputs {
            get; set;
        }

        /// <summary>
        /// Substrings searched for in a parameter's Id or TextId; a parameter matching any of them
        /// counts once as a port parameter.
        /// </summary>
        private string[] allowedPortIds = { "Diagnosis on Ch.", "PortConfigControl", "Diagnostic release port" };

        public IoLinkDataViewModelAssigner(IIoDataViewModelCommonData commonData)
        {
            // The constructor stores commonData; CreateDataRepresentation may replace it later.
            CommonData = commonData;
            // Unlike the digital base, nothing is built here; the lists stay empty until
            // CreateDataRepresentation runs.
            Inputs = new List<DigitalDataViewModel>();
            Outputs = new List<DigitalDataViewModel>();
        }

        public void Clear()
        {
            Inputs.Clear();
            Outputs.Clear();

            HookParameters(false);
        }

        public void CreateDataRepresentation(IIoDataViewModelCommonData commonData)
        {
            CommonData = commonData;

            HookParameters();

            CreateViewModels();

            FilterViewModels();
        }

        private void HookParameters(bool addHandlers = true)
        {
            foreach (var record in CommonData.Module.Module.ConfigurationRecords.Records)
            {
                // Only the Id is searched here, while GetPortParameters also checks the TextId.
                var parameters = record.Parameters.Where(p => !string.IsNullOrEmpty(p.Id) && p.Id.Contains("PortConfigControl")).ToList();
                foreach (var param in parameters)
                {
                    // Removing before adding leaves at most one subscription per parameter across
                    // repeated calls.
                    WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(param, "PropertyChanged", ParameterPropertyChanged);
                    if (addHandlers)
                    {
                        WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(param, "PropertyChanged", ParameterPropertyChanged);
                    }
                }
            }
        }

        private void ParameterPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ModuleParameter.Value))
            {
                FilterViewModels();
                UpdateChannelData();
            }
        }

        private void UpdateChannelData()
        {
            CommonData.ChannelData.Clear();

            var channelNmbr = 0;
            foreach (var bit in CommonData.Data.AllBits)
            {
                bit.AbsoluteChannelNumber = channelNmbr;
                CommonData.ChannelData.Add(bit);
                channelNmbr++;
            }
        }

        protected void CreateInOutBits(bool isReversed = false)
        {
            Inputs = new List<DigitalDataViewModel>();
            Outputs = new List<DigitalDataViewModel>();

            // All three kinds of port parameter are counted; with none found the lists stay empty
            // and CreateInOutViewModels, which divides by this count, is never reached.
            var numberOfPorts = GetPortParameters().Count();
            if (numberOfPorts > 0)
            {
                foreach (var submodule in CommonData.Module.Module.Submodules)
                {
                    var dataItemsIn = submodule.IoDataInfo.Input;
                    var dataItemsOut = submodule.IoDataInfo.Output;

                    //T_PM_IN & T_PM_OUT have reversed IO database structure
                    if (isReversed)
                    {
                        dataItemsIn = submodule.IoDataInfo.Input.ToList();
                        dataItemsIn.Reverse();
                        dataItemsOut = submodule.IoDataInfo.Output.ToList();
                        dataItemsOut.Reverse();
                    }

                    var inputViewModels = CreateInOutViewModels(dataItemsIn, numberOfPorts, false);
                    Inputs.AddRange(inputViewModels);

                    var outputViewModels = CreateInOutViewModels(dataItemsOut, numberOfPorts, true);
                    Outputs.AddRange(outputViewModels);
                }
            }
        }

        public List<ModuleParameter> GetPortParameters()
        {
            // && binds tighter than ||, so a parameter matches when its non-empty Id or its
            // non-empty TextId contains an allowed substring; the result is in record order, then
            // parameter order.
            return CommonData.Module.Module.ConfigurationRecords.Records.SelectMany(p => 
            p.Parameters.Where(s => 
            !string.IsNullOrEmpty(s.Id) && allowedPortIds.Any(portId => s.Id.Contains(portId)) || 
            !string.IsNullOrEmpty(s.TextId) && allowedPortIds.Any(portId => s.TextId.Contains(portId)))).ToList();
        }

        private List<DigitalDataViewModel> CreateInOutViewModels(List<DataItem> dataItems, int numberOfPorts, bool isOutput)
        {
            var channelNum = 0;
            var digitalDataViewModels = new List<DigitalDataViewModel>();
            foreach (var dataItem in dataItems)
            {
                if (dataItem.DataType != ModuleParameterDataType.Unsigned8)
                {
                    // bytesPerPort counts every item in the list, Unsigned8 ones included; fewer
                    // items than ports gives 0, and the modulo below then throws
                    // DivideByZeroException.
                    var bytesPerPort = dataItems.Count / numberOfPorts;

                    // One view model is made for the first non-Unsigned8 item of each group;
                    // example: 8 items and 4 ports give 2 per port, so channelNum 0, 2, 4 and 6
                    // yield DataIndex 1 to 4.
                    if (channelNum % bytesPerPort == 0)
                    {
                        var bitDataItem = new BitDataItem { ShortDescription = "Q" }; //fictive since no info about bits given in io-Check.gsdml
                        var digitalDataViewModel = new DigitalDataViewModel(
                            dataItem, bitDataItem, isOutput, CommonData.Module);

                        digitalDataViewModel.DataIndex = ((channelNum / bytesPerPort) + 1);//+ 1 because counting port from 1 not 0
                        digitalDataViewModels.Add(digitalDataViewModel);
                    }

                    channelNum++;
                }
                else
                {
                    // An Unsigned8 item yields one view model per port, indexed 0 to numberOfPorts
                    // - 1, unlike the 1-based index above.
                    for (var i = 0; i < numberOfPorts; i++)
                    {
                        var bitDataItem = new BitDataItem { ShortDescription = "Q" }; //fictive since no info about bits given in io-Check.gsdml
                        var digitalDataViewModel = new DigitalDataViewModel(
                            dataItem, bitDataItem, isOutput, CommonData.Module);

                        digitalDataViewModel.DataIndex = i;
                        digitalDataViewModels.Add(digitalDataViewModel);
                    }
                }
            }

            return digitalDataViewModels;
        }

        protected List<DigitalDataViewModel> CreateInOuts()
        {
            // CommonData.Data is emptied here; the returned list is not added to it in this
            // method.
            CommonData.Data.Clear();

            var portParameters = GetPortParameters();
            var index = 0;

            var inOuts = new List<DigitalDataViewModel>();
            foreach (var portParam in portParameters)
            {
                // index is the position in GetPortParameters, so Inputs and Outputs need at least
                // as many entries as there are port parameters, or the indexing throws.
                var value = Convert.ToUInt32(portParam.Value);
                if (value == 0x04) //Port as output 0x04
                {
                    inOuts.Add(Outputs[index]);
                }
                else //Port as input 0x01 or IO-Link-Port 0x02 or IO-Link-Validation 0x03 or DI 24V 0x08
                {
                    inOuts.Add(Inputs[index]);
                }
                
                index++;
            }

            return inOuts;
        }

        protected void CreateStatusBit(int bitOffset, string shortDescription)
        {
            var bitDataItem = new BitDataItem { ShortDescription = shortDescription };
            var statusDataViewModel = new DigitalDataViewModel(
                CommonData.Module, bitDataItem, false) { BitOffset = bitOffset };

            // DataIndex is the bit offset plus one, so offset 0 shows as 1.
            statusDataViewModel.DataIndex = statusDataViewModel.BitOffset + 1;
            CommonData.Status.Add(statusDataViewModel);
        }

        public abstract void CreateViewModels();

        public abstract void FilterViewModels();

        /// <summary>
        /// CreateStatus is not called by this class; CreateStatusBit is the helper it offers for
        /// adding status entries.
        /// </summary>
        public abstract void CreateStatus();
    }
}
