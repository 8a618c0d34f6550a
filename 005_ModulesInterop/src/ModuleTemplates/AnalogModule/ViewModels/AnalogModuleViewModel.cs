/*
 * Builds the channel list of an analog module view. Data view models come from the module's
 * IoDataViewModelsCreator when it yields any; otherwise they are built here from every submodule's
 * analog inputs without QI and its outputs, two per AnalogDataContainer. The index and container
 * fields carry the numbering across AddDataViewModels calls, so CreateDataViewModels resets them
 * before each rebuild. An IODataInfo change on the domain module triggers a rebuild, and the
 * RemoveHandlers event clears the creator's data and detaches the handlers.
 */
using ModulesInterop.Extensions;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using Dorroro.Domain;
using Dorroro.EventLogging.Events;
using Dorroro.Gui.Common;
using Dorroro.Gsdml;
using Dorroro.IoModuleRanges;
using Sisl.UI.Common.Commands;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace ModulesInterop.ModuleTemplates.AnalogModule.ViewModels
{
    public class AnalogModuleViewModel : ModuleViewModelBase
    {
        #region Constructor(s)

        public AnalogModuleViewModel() { }
        public AnalogModuleViewModel(IoCheckerModule module, IoCheckerModuleCategory category) : base(module, category)
        {
            CreateDataRepresentation();
        }

        #endregion Constructor(s)

        #region Properties

        /// <summary>
        /// Start index of the current container; it grows by 2 per container, giving DataIndex 1,
        /// 2, 3, 4 and so on in add order.
        /// </summary>
        private int index = 1;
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

        #endregion Properties

        #region Interface Methods

        public override IChannelViewModel GetChannelDataRepresentation(int index)
        {
            // Callers pass a 0-based channel while DataIndex counts from 1; channel 2 looks up
            // DataIndex 3, the FirstRow of the container made with index 3. Returns null when no
            // row matches.
            int adjustedIndex = (index + 1);

            var channel = Data.FirstOrDefault(p =>
                               (p.FirstRow != null && p.FirstRow.DataIndex == adjustedIndex) ||
                               (p.SecondRow != null && p.SecondRow.DataIndex == adjustedIndex));

            AnalogDataViewModel analogViewModel = null;
            if (channel != null)
            {
                // FirstRow is read without a null check; containers filled by AddData always have
                // it once they hold any row.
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
            if (Data.Any())
            {
                int i = 0;
                foreach (var rowLine in Data)
                {
                    foreach (var item in rowLine.Items)
                    {
                        // AbsoluteChannelNumber counts from 0 across all containers in Items
                        // order.
                        item.AbsoluteChannelNumber = i;
                        ChannelData.Add(item);
                        ++i;
                    }
                }
            }

            return ChannelData;
        }

        public override void CreateDataRepresentation()
        {
            this.IsExpandable = true;
            CreateDataViewModels();
            // Removing before adding keeps repeated calls from subscribing twice.
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(this.Module.Module, "PropertyChanged", this.Module_PropertyChanged);
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(this.Module.Module, "PropertyChanged", this.Module_PropertyChanged);

            WeakEventManager<IoCheckerModule, EventArgs>.RemoveHandler(Module, "RemoveHandlers", this.ModuleRemoveHandlers);
            WeakEventManager<IoCheckerModule, EventArgs>.AddHandler(Module, "RemoveHandlers", this.ModuleRemoveHandlers);
        }

        private void ModuleRemoveHandlers(object sender, EventArgs e)
        {
            // Hands the current data to the creator's Clear before unsubscribing.
            Module.ModuleSettings.IoDataViewModelsCreator.Clear(new AnalogDataViewModelCommonData(Data, ChannelData, Module));
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(this.Module.Module, "PropertyChanged", this.Module_PropertyChanged);
            WeakEventManager<IoCheckerModule, EventArgs>.RemoveHandler(Module, "RemoveHandlers", this.ModuleRemoveHandlers);
        }

        private void CreateDataViewModels()
        {
            var analogData = new ObservableCollection<AnalogDataContainer>();
            Module.ModuleSettings.IoDataViewModelsCreator.CreateViewModels(new AnalogDataViewModelCommonData(analogData, ChannelData, Module));
            // Creator output takes precedence; the pairing below runs only when the creator
            // produced nothing.
            if (analogData.Any())
            {
                Data = analogData;
                return;
            }

            index = 1;
            container = new AnalogDataContainer(index);

            Data = new ObservableCollection<AnalogDataContainer>();

            foreach (Submodule subModule in Module.Module.Submodules)
            {
                var fAnalogModuleInputs = subModule.GetAnalogInputsWithoutQI();
                foreach (DataItem dataItem in fAnalogModuleInputs)
                {
                    this.AddDataViewModels(dataItem);
                    // ModuleInOut ends as the direction of the last item added, so it is Out
                    // whenever any submodule has outputs.
                    this.ModuleInOut = IoTestModuleInOut.In;
                }

                // Outputs continue the same numbering as inputs, so an input and an output can
                // share a container.
                for (int i = 0; i < subModule.IoDataInfo.OutputDataSize; ++i)
                {
                    this.AddDataViewModels(subModule.IoDataInfo.Output[i], true);
                    this.ModuleInOut = IoTestModuleInOut.Out;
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

        private void AddDataViewModels(DataItem dataItem, bool isOutput = false)
        {
            var analogData = new AnalogDataViewModel(dataItem, isOutput, this.Module);
            // A container takes two items: the first and second calls fill it, the third starts a
            // container at index + 2; five items give containers 1, 3 and 5, the last holding one
            // row.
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

            // The current container is reached again when its second row is added, so this check
            // adds it to Data only once.
            if (!this.Data.Contains(container))
            {
                this.Data.Add(container);
            }
        }

        #endregion Interface Methods
    }
}
