/*
 * Builds the channel list of an F-module analog view. Like the analog module view it pairs channel
 * view models two per AnalogDataContainer, but it builds them directly from each submodule and
 * gives each analog channel the QI bit at the same position. Only data items that pass
 * IsValidAnalogIO get a view model. Record handling goes to an F-module state machine created in
 * CreateDataRepresentation, so GetRecords and ProcessRecord need that call first; the
 * parameterless constructor does not make it.
 */
using ModulesInterop.Extensions;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using Dorroro.Domain;
using Dorroro.EventLogging.Events;
using Dorroro.Gui.Common;
using Dorroro.Gsdml;
using Dorroro.IoModuleRanges;
using Sisl.UI.Common.Commands;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace ModulesInterop.ModuleTemplates.AnalogModule.ViewModels
{
    public class FAnalogModuleViewModel : ModuleViewModelBase
    {
        #region Constructor(s)

        public FAnalogModuleViewModel() { }
        public FAnalogModuleViewModel(IoCheckerModule module, IoCheckerModuleCategory category) : base(module, category)
        {
            CreateDataRepresentation();
        }

        #endregion Constructor(s)

        #region Properties

        private AnalogDataContainer container;

        private ObservableCollection<AnalogDataContainer> data;
        public ObservableCollection<AnalogDataContainer> Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
                OnPropertyChanged("Data");
            }
        }

        #region F-Module properties

        #region Private
        /// <summary>
        /// Start index of the current container, advanced by 2 per container; distinct from the
        /// local index in CreateDataViewModels.
        /// </summary>
        private int index = 1;

        #region FModules
        private FModules.FModuleCommunication.IFModuleStateMachine fModuleStateMachine;
        #endregion FModules

        #region QI-Bits
        private ModuleTemplates.DigitalModule.ViewModels.DigitalDataOctets qiBits;
        #endregion QI-Bits

        #endregion Private

        #endregion F-Module properties

        #endregion Properties

        #region Interface Methods

        public override IChannelViewModel GetChannelDataRepresentation(int index)
        {
            // Turns the 0-based channel into the 1-based DataIndex, e.g. channel 0 matches
            // DataIndex 1; returns null when no row matches.
            int adjustedIndex = (index + 1);

            var channel = Data.FirstOrDefault(p =>
                               (p.FirstRow != null && p.FirstRow.DataIndex == adjustedIndex) ||
                               (p.SecondRow != null && p.SecondRow.DataIndex == adjustedIndex));

            AnalogDataViewModel analogViewModel = null;
            if (channel != null)
            {
                if (channel.FirstRow.DataIndex == adjustedIndex)
                {
                    analogViewModel = channel.FirstRow;
                }
                else
                {
                    analogViewModel = channel.SecondRow;
                }
            }

            return analogViewModel;
        }

        public override ObservableCollection<IChannelViewModel> GetChannelData()
        {
            ChannelData.Clear();
            int i = 0;
            foreach (var rowLine in Data)
            {
                // Every container here has a FirstRow; numbering runs from 0 in first-then-second
                // order.
                rowLine.FirstRow.AbsoluteChannelNumber = i;
                ChannelData.Add(rowLine.FirstRow);
                ++i;
                if (rowLine.SecondRow != null)
                {
                    rowLine.SecondRow.AbsoluteChannelNumber = i;
                    ChannelData.Add(rowLine.SecondRow);
                    ++i;
                }
            }

            return ChannelData;
        }

        public override void CreateDataRepresentation()
        {
            // Each call creates a new state machine and replaces any previous one.
            fModuleStateMachine = new FModules.FModuleCommunication.FModuleStateMachineFactory().Create(Module);
            this.IsExpandable = true;
            CreateDataViewModels();
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(this.Module.Module, "PropertyChanged", this.Module_PropertyChanged);
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(this.Module.Module, "PropertyChanged", this.Module_PropertyChanged);

            WeakEventManager<IoCheckerModule, EventArgs>.RemoveHandler(Module, "RemoveHandlers", this.ModuleRemoveHandlers);
            WeakEventManager<IoCheckerModule, EventArgs>.AddHandler(Module, "RemoveHandlers", this.ModuleRemoveHandlers);
        }

        private void ModuleRemoveHandlers(object sender, EventArgs e)
        {
            // Unlike the analog module view, no creator Clear happens here; only the subscriptions
            // are removed.
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(this.Module.Module, "PropertyChanged", this.Module_PropertyChanged);
            WeakEventManager<IoCheckerModule, EventArgs>.RemoveHandler(Module, "RemoveHandlers", this.ModuleRemoveHandlers);
        }

        private void CreateDataViewModels()
        {
            index = 1;
            container = new AnalogDataContainer(index);

            Data = new ObservableCollection<AnalogDataContainer>();

            foreach (Submodule subModule in Module.Module.Submodules)
            {
                // Each bit of each QI data item becomes a DigitalDataViewModel, in order, forming
                // the list analog channels take their QI bit from.
                var oneBitDataItems = subModule.GetAnalogInputsQIBits();

                var digitalDataViewModels = new List<DigitalDataViewModel>();

                foreach (var dataItem in oneBitDataItems)
                {
                    foreach (var bitItem in dataItem.BitDataItems)
                    {
                        DigitalDataViewModel digitalDataViewModel = new DigitalDataViewModel(dataItem, bitItem, false, this.Module)
                        {
                            ConvertChannelIndex = false
                        };
                        digitalDataViewModels.Add(digitalDataViewModel);
                    }
                }

                var fAnalogModuleInputs = subModule.GetAnalogInputsWithoutQI();
                // Position of the item among this submodule's inputs and then its outputs; it
                // shadows the index field and selects the QI bit, while the field numbers
                // containers.
                int index = 0;
                foreach (DataItem dataItem in fAnalogModuleInputs)
                {
                    // Invalid items still advance the position below, so QI bits stay aligned with
                    // item positions rather than with created channels.
                    if (IsValidAnalogIO(dataItem))
                    {
                        // With two inputs, two outputs and four QI bits, the inputs get bits 0 and
                        // 1 and the outputs bits 2 and 3; with fewer bits the later channels get
                        // null and no QI handling.
                        var digitalDataViewModel = index < digitalDataViewModels.Count ? digitalDataViewModels[index] : null;
                        this.AddDataViewModels(dataItem, digitalDataViewModel);
                        // The number is the item's position in the full input list, skipped items
                        // included.
                        dataItem.TextId = string.Format("I-channel {0}", fAnalogModuleInputs.IndexOf(dataItem));
                        this.ModuleInOut = IoTestModuleInOut.In;
                    }
                    index++;
                }

                for (int i = 0; i < subModule.IoDataInfo.OutputDataSize; ++i)
                {
                    DataItem dataItem = subModule.IoDataInfo.Output[i];
                    if (IsValidAnalogIO(dataItem))
                    {
                        var digitalDataViewModel = index < digitalDataViewModels.Count ? digitalDataViewModels[index] : null;
                        // Output numbering uses i, which restarts at 0 for each submodule's
                        // outputs.
                        dataItem.TextId = string.Format("O-channel {0}", i);
                        this.AddDataViewModels(subModule.IoDataInfo.Output[i], digitalDataViewModel, true);
                        this.ModuleInOut = IoTestModuleInOut.Out;
                    }

                    index++;
                }
            }
        }

        private void Module_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IODataInfo")
            {
                CreateDataViewModels();
            }
        }

        /// <summary>
        /// Items used as bits and items of Struct or Unknown type get no analog channel.
        /// </summary>
        private bool IsValidAnalogIO(DataItem dataItem)
        {
            return !dataItem.UseAsBits && dataItem.DataType != ModuleParameterDataType.Struct &&
                dataItem.DataType != ModuleParameterDataType.Unknown;
        }

        private void AddDataViewModels(DataItem dataItem, DigitalDataViewModel qiBit, bool isOutput = false)
        {
            // The QI bit may be null; placement into containers follows the same two-per-container
            // rule as AnalogModuleViewModel.
            var analogData = new AnalogDataViewModel(dataItem, isOutput, this.Module, qiBit);
            if (this.container.IsEmpty)
            {
                this.container.AddData(analogData);
            }
            else
            {
                this.index += 2;
                this.container = new AnalogDataContainer(index);
                this.container.AddData(analogData);
            }

            if (!this.Data.Contains(container))
            {
                this.Data.Add(container);
            }
        }

        /// <summary>
        /// Both record calls forward unchanged to the state machine.
        /// </summary>
        public override List<IModuleRecord> GetRecords()
        {
            return fModuleStateMachine.GetRecords();
        }

        public override void ProcessRecord(int recordIndex, byte[] recordData)
        {
            fModuleStateMachine.ProcessRecord(recordIndex, recordData);
        }

        #endregion Interface Methods
    }
}
