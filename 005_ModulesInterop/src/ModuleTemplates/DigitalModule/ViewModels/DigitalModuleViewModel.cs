/*
 * Builds the channel layout that a WPF view shows for a digital module. Bit view models are paired
 * into containers, and the containers are grouped into numbered data sets for Data, with some
 * diverted to StatusData. If the module's IoDataViewModelsCreator fills DataOctets with bits, the
 * layout is taken octet by octet. Otherwise bits are built from the submodules' input and output
 * data items, grouped in fours, reordered for certain device IDs, and then split into sets. Weak
 * handlers rebuild everything when IODataInfo changes, regroup from allData when IOTypes change,
 * and detach on RemoveHandlers. GetChannelData and GetChannelDataRepresentation read the finished
 * layout.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ModulesInterop.Extensions;
using Dorroro.Domain;
using Dorroro.Gsdml;
using Dorroro.Utilities;

namespace ModulesInterop.ModuleTemplates.DigitalModule.ViewModels
{
    public class DigitalModuleViewModel : ModuleViewModelBase
    {
        #region Fields

        private ObservableCollection<DigitalDataSetContainer> data;
        /// <summary>
        /// Every bit view model created by the data-item path, or copied from the octets. Rebuilds
        /// of DataViewModels leave it in place, so AddIoDataSets can pick from it later.
        /// </summary>
        private ObservableCollection<DigitalDataViewModel> allData;
        /// <summary>
        /// Containers taken out of the main layout (the first group for a manual relay, and some
        /// slots for the ET200S Namur case) and turned into StatusData by AddStatusSets.
        /// </summary>
        private ObservableCollection<DigitalDataContainer> statusContainers;
        private ObservableCollection<DigitalDataViewModel> dataViewModels;
        private ObservableCollection<DigitalDataContainer> dataTwoViewModels;
        /// <summary>
        /// Working list of container groups, each of up to four containers. AddDataSets splits the
        /// groups into DigitalDataSetContainers.
        /// </summary>
        private List<List<DigitalDataContainer>> dataSets;
        /// <summary>
        /// When set, AddDataItemAsBits creates only bit positions 0 to 3 for outputs. The flag is
        /// set in CreateDataViewModels only on the path without octet bits.
        /// </summary>
        private bool limitOutputs;
        private bool limitInputs;
        private ObservableCollection<DigitalDataSetContainer> statusData;
        private DigitalDataOctets dataOctets;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Builds no collections. They stay null until CreateDataRepresentation runs.
        /// </summary>
        public DigitalModuleViewModel()
        {
        }

        /// <summary>
        /// The base stores the module and category first, because CreateDataRepresentation reads
        /// this.Module straight away.
        /// </summary>
        public DigitalModuleViewModel(IoCheckerModule module, IoCheckerModuleCategory category)
            : base(module, category)
        {
            this.CreateDataRepresentation();
        }

        #endregion Constructors

        #region Properties

        public ObservableCollection<DigitalDataSetContainer> Data
        {
            get
            {
                return this.data;
            }
            set
            {
                this.data = value;
                this.OnPropertyChanged("Data");
            }
        }

        public DigitalDataOctets DataOctets
        {
            get
            {
                return this.dataOctets;
            }
            set
            {
                this.dataOctets = value;
                this.OnPropertyChanged("DataOctets");
            }
        }

        public ObservableCollection<DigitalDataSetContainer> StatusData
        {
            get
            {
                return this.statusData;
            }
            set
            {
                this.statusData = value;
                this.OnPropertyChanged("StatusData");
            }
        }

        public ObservableCollection<DigitalDataViewModel> DataViewModels
        {
            get
            {
                return this.dataViewModels;
            }
            set
            {
                this.dataViewModels = value;
                this.OnPropertyChanged("DataViewModels");
            }
        }

        private int dataViewModelsCount;

        /// <summary>
        /// Copied from DigitalDataOctets.CountForView in CreateDataFromOctets, where comparing it
        /// with the real bit count decides whether bits get blank partners.
        /// </summary>
        public int DataViewModelsCount
        {
            get
            {
                return this.dataViewModelsCount;
            }
            set
            {
                this.dataViewModelsCount = value;
                this.OnPropertyChanged("DataViewModelsCount");
            }
        }

        public ObservableCollection<DigitalDataContainer> DataTwoViewModels
        {
            get
            {
                return this.dataTwoViewModels;
            }
            set
            {
                this.dataTwoViewModels = value;
                this.OnPropertyChanged("DataTwoViewModels");
            }
        }

        /// <summary>
        /// True when the module ident number is in the IO-Link master list. ChangeOrder uses it to
        /// exclude these modules from reordering.
        /// </summary>
        public bool IsIoLink
        {
            get
            { 
                return ExtraTreatment.IoLinkMasterModuleIdentNumbers.Contains(this.Module.ModuleIdentNumber);
            }
        }

        /// <summary>
        /// True for either of two fixed module ident numbers. CreateInputDataSets then adds view
        /// models only for the first input data item.
        /// </summary>
        public bool IsNamur
        {
            get
            {
                return 7156 == this.Module.ModuleIdentNumber || 19779 == this.Module.ModuleIdentNumber;
            }
        }

        /// <summary>
        /// Matches only the first of the two IsNamur ident numbers. GroupDataViewModels then moves
        /// some containers into the status sets.
        /// </summary>
        public bool IsEt200SNamur
        {
            get
            {
                return 7156 == this.Module.ModuleIdentNumber;
            }
        }

        /// <summary>
        /// When true, ResolveManualRelayStatus moves the first container group into the status
        /// sets.
        /// </summary>
        public bool IsManualRelay
        {
            get { return this.Module.ModuleIdentNumber == 2741; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Finds the bit view model for a channel index by scanning Data set by set and container
        /// by container, stopping after the first container that matches. Returns null if nothing
        /// matches or Data is null.
        /// </summary>
        public override IChannelViewModel GetChannelDataRepresentation(int index)
        {
            DigitalDataViewModel dataRepresentation = null;

            int leftIndex = 0;

            int rightIndex = 0;

            bool dataFound = false;

            if (this.Data != null)
            {
                foreach (DigitalDataSetContainer dataSet in this.Data)
                {
                    if (!dataFound)
                    {
                        foreach (DigitalDataContainer container in dataSet.DataContainers)
                        {
                            if (!dataFound)
                            {
                                DigitalDataViewModel left = container.LeftBit;
                                DigitalDataViewModel right = container.RightBit;

                                // The indices are recomputed only when both bits exist. For a
                                // container with a missing bit, the values from the previous
                                // container are compared.
                                if (left != null && right != null)
                                {
                                    // Modules in the DIO list are matched by their one-based
                                    // DataIndex, made zero-based here; all others by
                                    // AbsoluteChannelNumber. For example, DataIndex 5 matches
                                    // index 4.
                                    if (ExtraTreatment.DioModuleIdentNumbers.Contains(this.Module.ModuleIdentNumber))
                                    {
                                        leftIndex = (int)left.DataIndex - 1;
                                        rightIndex = (int)right.DataIndex - 1;
                                    }
                                    else
                                    {
                                        leftIndex = left.AbsoluteChannelNumber;
                                        rightIndex = right.AbsoluteChannelNumber;
                                    }
                                }

                                if (leftIndex == index)
                                {
                                    dataRepresentation = container.LeftBit;
                                    dataFound = true;
                                }

                                // The right bit is checked after the left one, so if both indices
                                // equal the requested index, the right bit is returned.
                                if (rightIndex == index)
                                {
                                    dataRepresentation = container.RightBit;
                                    dataFound = true;
                                }
                            }
                        }
                    }
                }
            }

            return dataRepresentation;
        }

        /// <summary>
        /// Refills the base class's shared ChannelData in place and returns that same instance, so
        /// bindings to it see the change.
        /// </summary>
        public override ObservableCollection<IChannelViewModel> GetChannelData()
        {
            this.ChannelData.Clear();

            // On the octet path, the channel order follows DataOctets.AllBits. A bit is listed
            // only if it is also in the current DataViewModels and is visible.
            if (this.DataOctets != null && this.DataOctets.AllBits.Any())
            {
                foreach (DigitalDataViewModel dataViewModel in this.DataOctets.AllBits)
                {
                    if (this.DataViewModels.Contains(dataViewModel))
                    {
                        if (dataViewModel.IsVisible)
                        {
                            this.ChannelData.Add(dataViewModel);
                        }
                    }
                }
            }
            else
            {
                // On the data-item path, the order of DataViewModels is kept, and empty
                // placeholder bits are skipped.
                foreach (DigitalDataViewModel dataViewModel in this.DataViewModels)
                {
                    if (dataViewModel.IsVisible)
                    {
                        if (!dataViewModel.IsEmpty)
                        {
                            this.ChannelData.Add(dataViewModel);
                        }
                    }
                }
            }

            return this.ChannelData;
        }

        /// <summary>
        /// Rebuilds the view models, then hooks the module's events. Each handler is removed before
        /// it is added, so repeated calls leave one registration each.
        /// </summary>
        public override void CreateDataRepresentation()
        {
            this.IsExpandable = true;

            this.CreateDataViewModels();

            // Weak handlers keep the module from holding this view model alive. The inner
            // Module.Module raises IODataInfo changes; the outer IoCheckerModule raises IOTypes
            // changes and RemoveHandlers.
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(this.Module.Module, "PropertyChanged", this.Module_PropertyChanged);
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(this.Module, "PropertyChanged", this.IOCheckerModule_PropertyChanged);
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(this.Module.Module, "PropertyChanged", this.Module_PropertyChanged);
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(this.Module, "PropertyChanged", this.IOCheckerModule_PropertyChanged);

            WeakEventManager<IoCheckerModule, System.EventArgs>.RemoveHandler(this.Module, "RemoveHandlers", this.ModuleRemoveHandlers);
            WeakEventManager<IoCheckerModule, System.EventArgs>.AddHandler(this.Module, "RemoveHandlers", this.ModuleRemoveHandlers);
        }

        /// <summary>
        /// Tears down in the reverse way of CreateViewModels: the creator is cleared with the same
        /// kind of common data it was created with, and then all three weak handlers are detached.
        /// </summary>
        private void ModuleRemoveHandlers(object sender, System.EventArgs e)
        {
            this.Module.ModuleSettings.IoDataViewModelsCreator.Clear(new DigitalDataViewModelCommonData(this.DataOctets, this.ChannelData, this.Module, (a) => this.CreateDataFromOctets(a)));

            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(this.Module.Module, "PropertyChanged", this.Module_PropertyChanged);
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(this.Module, "PropertyChanged", this.IOCheckerModule_PropertyChanged);
            WeakEventManager<IoCheckerModule, System.EventArgs>.RemoveHandler(this.Module, "RemoveHandlers", this.ModuleRemoveHandlers);
        }

        /// <summary>
        /// Runs from the constructor path and again on every IODataInfo change. Each run starts
        /// from new collections, so earlier groupings and status containers are dropped.
        /// </summary>
        private void CreateDataViewModels()
        {
            DataOctetFormatter dataFormat = new DataOctetFormatter()
            {
                IsIndexed = false
            };

            // The formatter is created with IsIndexed set to false. The creator below fills this
            // octet object and may call back into CreateDataFromOctets through the lambda.
            this.DataOctets = new DigitalDataOctets(dataFormat);

            this.DataViewModels = new ObservableCollection<DigitalDataViewModel>();
            this.DataTwoViewModels = new ObservableCollection<DigitalDataContainer>();

            this.Data = new ObservableCollection<DigitalDataSetContainer>();
            this.StatusData = new ObservableCollection<DigitalDataSetContainer>();

            this.dataSets = new List<List<DigitalDataContainer>>();
            this.statusContainers = new ObservableCollection<DigitalDataContainer>();
            this.allData = new ObservableCollection<DigitalDataViewModel>();

            this.Module.ModuleSettings.IoDataViewModelsCreator.CreateViewModels(new DigitalDataViewModelCommonData(this.DataOctets, this.ChannelData, this.Module, (a) => this.CreateDataFromOctets(a)));
            // Takes the direction reported by the octets. On the data-item path,
            // CreateInputDataSets and CreateOutputDataSets overwrite it for each item they
            // process.
            this.ModuleInOut = this.DataOctets.ModuleInOut;

            // An empty AllBits means the creator supplied nothing, so bits are built from the
            // submodules' data items instead.
            if (this.DataOctets.AllBits.Count == 0)
            {
                if (ExtraTreatment.IoLinkMasterModuleIdentNumbers.Contains(this.Module.ModuleIdentNumber))
                {
                    this.limitOutputs = true;
                }

                // The three list checks run in sequence, so a later match overrides an earlier
                // one. An ident in both Et200pro lists ends with inputs limited and outputs
                // unlimited.
                if (ExtraTreatment.Et200pro4DIOModuleIdentNumbers.Contains(this.Module.ModuleIdentNumber))
                {
                    this.limitInputs = true;
                    this.limitOutputs = true;
                }

                if (ExtraTreatment.Et200pro4DIO4DOModuleIdentNumbers.Contains(this.Module.ModuleIdentNumber))
                {
                    this.limitInputs = true;
                    this.limitOutputs = false;
                }

                // The order matters. CreateDataSets fills DataViewModels, AddDataSets groups them
                // into Data and fills statusContainers, and AddStatusSets turns statusContainers
                // into StatusData.
                this.CreateDataSets();
                this.AddDataSets();
                this.AddStatusSets();
            }
            else
            {
                // allData is replaced with the octet bits so that a later IOTypes change has bits
                // to regroup.
                this.allData = new ObservableCollection<DigitalDataViewModel>(this.DataOctets.AllBits);
                this.CreateDataFromOctets(this.DataOctets);
            }
        }

        /// <summary>
        /// Lays out the octet bits one set per octet. AbsoluteChannelNumber runs on across octets,
        /// so two octets of 8 bits number 0 to 15. Module.UpdateParameters is called at the end.
        /// </summary>
        private void CreateDataFromOctets(DigitalDataOctets data)
        {
            this.DataViewModels = new ObservableCollection<DigitalDataViewModel>();
            this.DataTwoViewModels = new ObservableCollection<DigitalDataContainer>();

            this.Data = new ObservableCollection<DigitalDataSetContainer>();

            this.DataViewModelsCount = data.CountForView;

            int octetViewModelsCount = data.Octets.SelectMany(p => p.AllBits).Count();
            bool containsPair = false;

            // If CountForView is larger than the real bit count, each real bit is given an
            // invisible-by-content blank partner inside the same container.
            if (this.DataViewModelsCount > octetViewModelsCount)
            {
                containsPair = true;
            }

            int absoluteChannelsCount = 0;

            foreach (DigitalDataOctet byteViewModel in data.Octets)
            {
                DigitalDataContainer dataViewModel = new DigitalDataContainer();
                DigitalDataSetContainer dataSet = new DigitalDataSetContainer(this.Data.Count + 1);

                foreach (DigitalDataViewModel bitViewModel in byteViewModel.AllBits)
                {
                    // Before a bit is added, a container that no longer reports IsEmpty is stored
                    // in the set and in DataTwoViewModels, and a new one, numbered by the set's
                    // container count, takes its place.
                    if (!dataViewModel.IsEmpty)
                    {
                        dataSet.AddData(dataViewModel);
                        this.DataTwoViewModels.Add(dataViewModel);

                        dataViewModel = new DigitalDataContainer(dataSet.DataContainers.Count);
                    }

                    bitViewModel.AbsoluteChannelNumber = absoluteChannelsCount;

                    dataViewModel.AddData(bitViewModel);
                    this.DataViewModels.Add(bitViewModel);

                    absoluteChannelsCount++;

                    if (containsPair)
                    {
                        DigitalDataViewModel emptyViewModel = new DigitalDataViewModel(false);
                        dataViewModel.AddData(emptyViewModel);
                    }
                }

                // A container left with room after the octet's last bit is topped up with a hidden
                // blank, so the final container of every set is complete.
                if (dataViewModel.IsEmpty)
                {
                    DigitalDataViewModel emptyViewModel = new DigitalDataViewModel(false)
                    {
                        IsVisible = false
                    };
                    dataViewModel.AddData(emptyViewModel);
                }

                dataSet.AddData(dataViewModel);
                this.DataTwoViewModels.Add(dataViewModel);

                this.Data.Add(dataSet);
            }

            this.Module.UpdateParameters();
        }

        /// <summary>
        /// Device 770 lists outputs before inputs; all others list inputs first. The returned index
        /// values are passed on but not used to build anything.
        /// </summary>
        private void CreateDataSets()
        {
            int index = 0;

            if (770 == this.Module.Device.DeviceID)
            {
                index = this.CreateOutputDataSets(index);
                this.ResolveManualRelayStatus();
                index = this.CreateInputDataSets(index);
            }
            else
            {
                index = this.CreateInputDataSets(index);
                this.ResolveManualRelayStatus();
                index = this.CreateOutputDataSets(index);
            }
        }
        
        /// <summary>
        /// Adds the digital input items of every submodule, excluding QI items, to DataViewModels.
        /// Every processed item sets ModuleInOut to In.
        /// </summary>
        private int CreateInputDataSets(int index)
        {
            int currentIndex = index;

            foreach (Submodule submodule in this.Module.Module.Submodules)
            {
                List<DataItem> dataItems = submodule.GetDigitalInputsWithoutQI();
                for (int i = 0; i < dataItems.Count; i++)
                {
                    // Devices in ET200ReorderDevices take the items in reverse. With 3 items, the
                    // order is 2, 1, 0.
                    if (ExtraTreatment.ET200ReorderDevices.Contains(this.Module.Device.DeviceID))
                    {
                        currentIndex = dataItems.Count - i - 1;
                    }
                    else
                    {
                        currentIndex = i;
                    }

                    if (dataItems.Any() && dataItems.Count > currentIndex)
                    {
                        this.CreateBitDataItems(dataItems[currentIndex]);
                        // For Namur modules, every item still gets its bit items, but only the
                        // item at position 0 produces view models.
                        if (this.IsNamur)
                        {
                            if (currentIndex == 0)
                            {
                                this.AddDataViewModels(dataItems[currentIndex], false);
                            }
                        }
                        else
                        {
                            this.AddDataViewModels(dataItems[currentIndex], false);
                        }
                    }
                    this.ModuleInOut = IoTestModuleInOut.In;
                }
            }

            return currentIndex;
        }

        /// <summary>
        /// Adds output items for each submodule, OutputDataSize of them, from IoDataInfo.Output.
        /// OutputDataSize must not exceed Output.Count, or the indexing fails.
        /// </summary>
        private int CreateOutputDataSets(int index)
        {
            int currentIndex = index;

            foreach (Submodule submodule in this.Module.Module.Submodules)
            {
                for (int i = 0; i < submodule.IoDataInfo.OutputDataSize; i++)
                {
                    // Devices in ET200ReorderDevices count back from the end of the Output list;
                    // the others go from the start.
                    if (ExtraTreatment.ET200ReorderDevices.Contains(this.Module.Device.DeviceID))
                    {
                        currentIndex = submodule.IoDataInfo.Output.Count - i - 1;
                    }
                    else
                    {
                        currentIndex = i;
                    }
                    this.CreateBitDataItems(submodule.IoDataInfo.Output[currentIndex]);
                    this.AddDataViewModels(submodule.IoDataInfo.Output[currentIndex], true);
                    this.ModuleInOut = IoTestModuleInOut.Out;
                }
            }

            return currentIndex;
        }

        /// <summary>
        /// Only for device 769: an item that has no bit items gets one for each bit count reported
        /// for the selected virtual submodule's order number, with offsets 0 to n-1.
        /// </summary>
        private void CreateBitDataItems(DataItem dataItem)
        {
            if (this.Module.Device.DeviceID == 769)
            {
                int bitsCount = ExtraTreatment.GetEt200SBitDataItems(this.Module.SelectedVirtualSubmodule.OrderNumber);

                // Bit items are added only when there are none yet, so running this again on the
                // same shared DataItem does not duplicate them.
                if (dataItem.BitDataItems.Count == 0)
                {
                    for (int i = 0; i < bitsCount; i++)
                    {
                        BitDataItem bitDataItem = new BitDataItem
                        {
                            BitOffset = i
                        };

                        dataItem.BitDataItems.Add(bitDataItem);
                    }
                }
            }
        }

        /// <summary>
        /// Regroups from allData when the module's IOTypes change. This happens only if there are
        /// IO types and the octet path is not in use, because octet layouts come from
        /// CreateDataFromOctets.
        /// </summary>
        private void UpdateIoTypes()
        {
            if (this.Module.IOTypes.Count > 0 && this.DataOctets.AllBits.Count == 0)
            {
                this.Data = new ObservableCollection<DigitalDataSetContainer>();
                this.DataViewModels = new ObservableCollection<DigitalDataViewModel>();
                this.DataTwoViewModels = new ObservableCollection<DigitalDataContainer>();
                this.AddIoDataSets();
            }
        }

        /// <summary>
        /// Moves every container of the first group in dataSets to statusContainers and removes
        /// that group. It does nothing when there is no group or the module is not a manual relay.
        /// </summary>
        private void ResolveManualRelayStatus()
        {
            if (this.IsManualRelay)
            {
                List<DigitalDataContainer> containers = this.dataSets.FirstOrDefault();
                if (containers != null)
                {
                    foreach (DigitalDataContainer container in containers)
                    {
                        this.statusContainers.Add(container);
                    }

                    this.dataSets.Remove(containers);
                }
            }
        }

        /// <summary>
        /// Reacts only to IOTypes changes on the outer module; other property names are ignored.
        /// </summary>
        private void IOCheckerModule_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IOTypes")
            {
                this.UpdateIoTypes();
            }
        }

        /// <summary>
        /// Any IODataInfo change on the inner module rebuilds the whole representation from
        /// scratch.
        /// </summary>
        private void Module_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IODataInfo")
            {
                this.CreateDataViewModels();
            }
        }

        private void AddDataViewModels(DataItem dataItem, bool isOutput)
        {
            // Items whose TextId is "Value Status" are skipped entirely and produce no channel.
            if (dataItem.TextId != null && dataItem.TextId == "Value Status")
            {
                return;
            }

            // Declared bit items give one view model each; otherwise bits are made up, one for
            // each position of the item's data type length.
            if (dataItem.BitDataItems.Count > 0)
            {
                this.AddBitDataItems(dataItem, isOutput);
            }
            else
            {
                this.AddDataItemAsBits(dataItem, isOutput);
            }
        }

        /// <summary>
        /// Turns DataViewModels into Data. It groups them, moves a manual relay's first group to
        /// status, applies the reorderings for specific devices, then adds input groups before
        /// output groups and numbers every channel.
        /// </summary>
        private void AddDataSets()
        {
            this.GroupDataViewModels();
            this.ResolveManualRelayStatus();
            // ChangeOrder reports whether it rebuilt dataSets. Its result decides the order in
            // which groups are added below.
            bool isOrderChanged = this.ChangeOrder();
            this.ChangeOrderEt200Al();
            this.DataTwoViewModels = new ObservableCollection<DigitalDataContainer>();
            // A group goes into inputPackets if any of its containers has an input left bit, and
            // into outputPackets if any has an output left bit. Empty groups match neither. Every
            // container needs a LeftBit here.
            List<List<DigitalDataContainer>> inputPackets = this.dataSets.Where(p => p.Any(s => !s.LeftBit.IsOutput)).ToList();
            List<List<DigitalDataContainer>> outputPackets = this.dataSets.Where(p => p.Any(s => s.LeftBit.IsOutput)).ToList();

            // Groups are visited from last to first. AddDataSets turns this back into forward
            // order when ChangeOrder reordered them; with 3 groups that is 0, 1, 2 instead of 2,
            // 1, 0.
            for (int i = inputPackets.Count - 1; i >= 0; i--)
            {
                this.AddDataSets(inputPackets, i, isOrderChanged);
            }

            for (int i = outputPackets.Count - 1; i >= 0; i--)
            {
                this.AddDataSets(outputPackets, i, isOrderChanged);
            }

            // Channel numbers are given out in pairs in final set order: left bit 2k, right bit
            // 2k+1. Every container must therefore have both bits.
            int currentChannelNumber = 0;
            foreach (DigitalDataSetContainer dataSet in this.Data)
            {
                foreach (DigitalDataContainer container in dataSet.DataContainers)
                {
                    container.LeftBit.AbsoluteChannelNumber = currentChannelNumber;
                    currentChannelNumber++;

                    container.RightBit.AbsoluteChannelNumber = currentChannelNumber;
                    currentChannelNumber++;
                }
            }
        }

        /// <summary>
        /// Adds one group as one or more numbered sets. When changedOrder is true, it maps forIndex
        /// to its mirror position Count - forIndex - 1.
        /// </summary>
        private void AddDataSets(List<List<DigitalDataContainer>> currentDataSets, int forIndex, bool changedOrder)
        {
            int index = forIndex;
            if (changedOrder)
            {
                index = currentDataSets.Count - forIndex - 1;
            }

            DigitalDataSetContainer dataSet = new DigitalDataSetContainer(this.Data.Count + 1);

            // A set that no longer reports IsEmpty is stored before the next container goes in,
            // and a new set numbered Data.Count + 1 is started.
            foreach (DigitalDataContainer container in currentDataSets[index])
            {
                if (!dataSet.IsEmpty)
                {
                    this.Data.Add(dataSet);
                    dataSet = new DigitalDataSetContainer(this.Data.Count + 1);
                }

                dataSet.AddData(container);
                this.DataTwoViewModels.Add(container);
            }

            // The last set is added only if the loop has not already stored it.
            if (!this.Data.Contains(dataSet))
            {
                this.Data.Add(dataSet);
            }
        }

        /// <summary>
        /// Pairs DataViewModels into containers and collects the containers into groups of up to
        /// four in dataSets. It also gives each bit a byte index and an AbsoluteChannelNumber.
        /// </summary>
        private void GroupDataViewModels()
        {
            int index = 1;
            DigitalDataContainer dataViewModel = new DigitalDataContainer(index);
            List<DigitalDataContainer> dataSet = new List<DigitalDataContainer>();
            // The first group is registered before the loop. With no bits, dataSets keeps one
            // empty group, which AddDataSets filters out.
            this.dataSets.Add(dataSet);
            int currentChannelNumber = 0;

            // Byte indices count down from Count / 8 - 1. With 16 bits, the first 8 get ByteIndex
            // 1 and channels 8 to 15, and the next 8 get ByteIndex 0 and channels 0 to 7.
            int i = Math.Max((this.DataViewModels.Count / 8) - 1, 0);

            if (this.DataViewModels.Any())
            {
                bool firstDataViewModel = this.DataViewModels[0].IsOutput;
                foreach (DigitalDataViewModel dataViewModelItem in this.DataViewModels)
                {
                    dataViewModelItem.AbsoluteChannelNumber = currentChannelNumber + i * 8;
                    dataViewModelItem.ByteIndex = i;

                    currentChannelNumber++;

                    if (currentChannelNumber % 8 == 0)
                    {
                        i = i - 1;
                        currentChannelNumber = 0;
                    }

                    // A bit joins the current container only while it reports IsEmpty and the bit
                    // has the same direction as the previous bit. Otherwise the container is
                    // closed and a new one is started.
                    if (dataViewModel.IsEmpty && firstDataViewModel == dataViewModelItem.IsOutput)
                    {
                        dataViewModel.AddData(dataViewModelItem, true);
                    }
                    else
                    {
                        // The counter cycles 1, 2, 3, 4, 1 and so on, so each group holds at most
                        // four containers.
                        index = (index % 4) + 1;

                        // For the ET200S Namur case, the container closed when the counter reaches
                        // 4, which is the third of each four, goes to statusContainers instead of
                        // the group.
                        if (this.IsEt200SNamur && index > 3)
                        {
                            this.statusContainers.Add(dataViewModel);
                        }
                        else
                        {
                            dataSet.Add(dataViewModel);
                        }

                        // A new group starts when the counter wraps back to 1, or when the bit
                        // direction changes between input and output.
                        if ((index % 4 == 1) || firstDataViewModel != dataViewModelItem.IsOutput)
                        {
                            index = 1;
                            dataSet = new List<DigitalDataContainer>();
                            this.dataSets.Add(dataSet);
                        }
                        
                        dataViewModel = new DigitalDataContainer(index);
                        dataViewModel.AddData(dataViewModelItem, true);
                    }

                    firstDataViewModel = dataViewModelItem.IsOutput;
                }

                // The final open container goes to status for ET200S Namur when the counter is
                // above 2. Otherwise it is appended to the current group unless it is already
                // there.
                if (this.IsEt200SNamur && index > 2)
                {
                    this.statusContainers.Add(dataViewModel);
                }
                else
                {
                    if (!dataSet.Contains(dataViewModel))
                    {
                        dataSet.Add(dataViewModel);
                    }
                }
            }
        }

        /// <summary>
        /// Only for device 788: rebuilds dataSets by pairing each bit with the bit whose
        /// AbsoluteChannelNumber is offset higher. Then it renumbers every channel from DataIndex.
        /// </summary>
        private void ChangeOrderEt200Al()
        {
            if (this.Module.Device.DeviceID == 788)
            {
                int index = 1;
                // With more than 8 bits the partner is two channels on, otherwise one. With offset
                // 2, channel 0 pairs with 2 and 1 with 3, while 2 and 3 are then skipped as
                // already assigned.
                int offset = this.DataViewModels.Count > 8 ? 2 : 1;
                List<DigitalDataContainer> dataSet = new List<DigitalDataContainer>();
                this.dataSets.Clear();
                int inputsCount = this.DataViewModels.Where(p => p.IsOutput == false).ToList().Count;

                foreach (DigitalDataViewModel dataViewModel in this.DataViewModels)
                {
                    if (!dataViewModel.IsAssigned)
                    {
                        // Every fourth pair starts a new group, which is inserted at the front of
                        // dataSets, so the groups end up in reverse order.
                        if (index % 4 == 1)
                        {
                            dataSet = new List<DigitalDataContainer>();
                            this.dataSets.Insert(0, dataSet);
                        }

                        int currentIndex = dataViewModel.AbsoluteChannelNumber + offset;
                        DigitalDataViewModel first = dataViewModel;
                        DigitalDataViewModel second = this.DataViewModels.FirstOrDefault(p => p.AbsoluteChannelNumber == currentIndex);

                        // A bit with no partner at the target channel stays unassigned and does
                        // not advance the counter.
                        if (second != null)
                        {
                            first.IsAssigned = true;
                            second.IsAssigned = true;
                            // With exactly 16 inputs, bits on channels 0 to 7 get 8 added to
                            // DataIndex and bits on channels 8 to 15 keep it. Channel 3 gives 1 -
                            // 0 = 1, so 8 is added; channel 10 gives 1 - 1 = 0.
                            if (inputsCount == 16)
                            {
                                first.DataIndex = first.DataIndex + ((1 - (first.AbsoluteChannelNumber / 8) % 2) * 8);
                                second.DataIndex = second.DataIndex + ((1 - (second.AbsoluteChannelNumber / 8) % 2) * 8);
                            }

                            // The container's first argument alternates between 0 and 1 from one
                            // pair to the next.
                            DigitalDataContainer item = new DigitalDataContainer(index % 2 == 0 ? 1 : 0, first, second);
                            dataSet.Add(item);
                            index = (index % 4) + 1;
                        }
                    }
                }

                // After pairing, channel numbers are derived from the possibly shifted one-based
                // DataIndex.
                foreach (DigitalDataViewModel dataViewModel in this.DataViewModels)
                {
                    dataViewModel.AbsoluteChannelNumber = (int)dataViewModel.DataIndex - 1;
                }
            }
        }

        /// <summary>
        /// For devices 774 and 773 with at least 8 bits, except IO-Link, DIO and Et200pro4DIO
        /// modules, pairs each bit with the bit offset positions later in DataViewModels. Returns
        /// whether it did so.
        /// </summary>
        private bool ChangeOrder()
        {
            int index = 1;
            List<DigitalDataContainer> dataSet = new List<DigitalDataContainer>();
            int offset = 4;
            bool shouldChangeOrder = false;
            bool changeOrderSplitEleventh = false;

            if (this.Module.Device.DeviceID == 774 || this.Module.Device.DeviceID == 773)
            {
                if (!this.IsIoLink && !ExtraTreatment.DioModuleIdentNumbers.Contains(this.Module.ModuleIdentNumber) && !ExtraTreatment.Et200pro4DIOModuleIdentNumbers.Contains(this.Module.ModuleIdentNumber) && this.DataViewModels.Count >= 8)
                {
                    shouldChangeOrder = true;
                }
            }

            if (shouldChangeOrder)
            {
                // Exactly 16 bits pair each bit with the one 8 positions on (0 with 8, 1 with 9).
                // Other counts use a distance of 4: with 8 bits, 0 with 4, 1 with 5, 2 with 6 and
                // 3 with 7.
                if (this.DataViewModels.Count == 16)
                {
                    changeOrderSplitEleventh = true;
                    offset = 8;
                }

                this.dataSets.Clear();
                foreach (DigitalDataViewModel dataViewModel in this.DataViewModels)
                {
                    if (!dataViewModel.IsAssigned)
                    {
                        if (index % 4 == 1)
                        {
                            dataSet = new List<DigitalDataContainer>();
                            this.dataSets.Add(dataSet);
                        }

                        int currentIndex = this.DataViewModels.IndexOf(dataViewModel);
                        DigitalDataViewModel first;
                        DigitalDataViewModel second;

                        // In the 16-bit mode, modules in OrderedModuleIdentNumbers keep the
                        // earlier bit on the left. The others swap sides. Either way the right
                        // bit's DataIndex is raised by 8 times the ByteIndex of the earlier bit,
                        // which is 1 for the first byte from GroupDataViewModels.
                        if (changeOrderSplitEleventh)
                        {
                            if (ExtraTreatment.OrderedModuleIdentNumbers.Contains(this.Module.ModuleIdentNumber))
                            {
                                first = dataViewModel;
                                second = this.DataViewModels[currentIndex + offset];
                                second.DataIndex = second.DataIndex + (first.ByteIndex * 8);
                            }
                            else
                            {
                                first = this.DataViewModels[currentIndex + offset];
                                second = dataViewModel;
                                second.DataIndex = second.DataIndex + (second.ByteIndex * 8);
                            }
                        }
                        else
                        {
                            first = dataViewModel;
                            // Without a partner in range, a new blank bit with the same direction
                            // fills the right side. With 10 bits, bits 8 and 9 get blanks.
                            if (this.DataViewModels.Count > (currentIndex + offset))
                            {
                                second = this.DataViewModels[currentIndex + offset];
                            }
                            else
                            {
                                second = new DigitalDataViewModel(dataViewModel.IsOutput) { Module = this.Module };
                            }
                        }

                        first.IsAssigned = true;
                        second.IsAssigned = true;

                        DigitalDataContainer item = new DigitalDataContainer(first, second);
                        dataSet.Add(item);
                        index = (index % 4) + 1;
                    }
                }
            }

            return shouldChangeOrder;
        }

        /// <summary>
        /// Packs statusContainers into StatusData in the same way as AddDataSets: the first set is
        /// numbered 1 and later ones Data.Count + 1. With no status containers, one empty set is
        /// still added.
        /// </summary>
        private void AddStatusSets()
        {
            DigitalDataSetContainer dataSet = new DigitalDataSetContainer(1);
            foreach (DigitalDataContainer container in this.statusContainers)
            {
                if (!dataSet.IsEmpty)
                {
                    this.StatusData.Add(dataSet);
                    dataSet = new DigitalDataSetContainer(this.Data.Count + 1);
                }

                dataSet.AddData(container);
            }

            if (!this.StatusData.Contains(dataSet))
            {
                this.StatusData.Add(dataSet);
            }
        }

        /// <summary>
        /// Rebuilds Data from allData using the module's IOTypes. It picks one bit for each IO
        /// type, then builds a container for each chosen bit for DataTwoViewModels, and finishes
        /// with the 788-specific reordering.
        /// </summary>
        private void AddIoDataSets()
        {
            DigitalDataSetContainer dataSet = new DigitalDataSetContainer(1);
            this.Data.Add(dataSet);

            int ioTypeIndex = 0;
            int ioTypesCount = this.Module.IOTypes.Count;

            foreach (var ioType in this.Module.IOTypes)
            {
                // The IO type at position k takes the first bit whose channel number modulo the
                // type count is k and whose direction matches. With types In and Out, slot 0 takes
                // an input on an even channel and slot 1 an output on an odd channel.
                DigitalDataViewModel dataViewModel = this.allData.FirstOrDefault(p => p.AbsoluteChannelNumber % ioTypesCount == ioTypeIndex
                    && (ioType == IoTestModuleInOut.Out ? p.IsOutput : p.IsOutput == false));

                if (dataViewModel != null)
                {
                    // The first set is added before the loop. Later sets are added when they are
                    // created, once the current one no longer reports IsEmpty.
                    if (!dataSet.IsEmpty)
                    {
                        dataSet = new DigitalDataSetContainer(this.Data.Count + 1);
                        this.Data.Add(dataSet);
                    }

                    this.DataViewModels.Add(dataViewModel);
                    dataSet.AddData(dataViewModel);
                }

                ioTypeIndex++;
            }

            // The remaining bits are the allData entries whose DataIndex is not used by any chosen
            // bit. Only device 773 uses them below.
            List<DigitalDataViewModel> restViewModels = this.allData.Where(dataViewModel => this.DataViewModels
                .All(p => p.DataIndex != dataViewModel.DataIndex)).ToList();

            int index = 0;
            foreach (DigitalDataViewModel dataViewModel in this.DataViewModels)
            {
                DigitalDataContainer container = new DigitalDataContainer();
                DigitalDataViewModel emptyDataViewModel = new DigitalDataViewModel(false);

                // Device 773 gives each chosen bit the next remaining bit as its right partner, or
                // a blank once they run out, and also adds that partner to the last set. Other
                // devices always get a blank right bit.
                if (this.Module.Device.DeviceID == 773)
                {
                    container.LeftBit = dataViewModel;
                    if (restViewModels.Count > index)
                    {
                        container.RightBit = restViewModels[index];
                        dataSet.AddData(container.RightBit);
                    }
                    else
                    {
                        container.RightBit = emptyDataViewModel;
                    }

                    index++;
                }
                else
                {
                    container.LeftBit = dataViewModel;
                    container.RightBit = emptyDataViewModel;
                }

                this.DataTwoViewModels.Add(container);
            }

            if (!this.Data.Contains(dataSet) && dataSet.DataContainers.Any())
            {
                this.Data.Add(dataSet);
            }

            this.ChangeIoTypeOrderEt200Al();
        }

        /// <summary>
        /// Only for device 788: re-pairs the containers already in Data so that each left bit is
        /// joined by the bit whose DataIndex is offset higher, using 2 above 8 bits and 1
        /// otherwise.
        /// </summary>
        private void ChangeIoTypeOrderEt200Al()
        {
            if (this.Module.Device.DeviceID == 788)
            {
                int offset = this.DataViewModels.Count > 8 ? 2 : 1;
                Dictionary<DigitalDataViewModel, DigitalDataViewModel> changedViewModels = new Dictionary<DigitalDataViewModel, DigitalDataViewModel>();

                foreach (DigitalDataSetContainer container in this.Data)
                {
                    foreach (DigitalDataContainer dataContainer in container.DataContainers)
                    {
                        // Container DataIndex alternates 0, 1, 0, 1 by position within its set.
                        dataContainer.DataIndex = container.DataContainers.IndexOf(dataContainer) % 2;
                        DigitalDataViewModel viewModel;

                        // A left bit that was pulled into an earlier container as a right bit is
                        // replaced by the bit it displaced from there, so no bit is shown twice.
                        if (changedViewModels.TryGetValue(dataContainer.LeftBit, out viewModel))
                        {
                            dataContainer.LeftBit = viewModel;
                        }

                        int currentIndex = dataContainer.LeftBit.DataIndex + offset;

                        DigitalDataViewModel second = this.DataViewModels.FirstOrDefault(p => p.DataIndex == currentIndex);

                        if (second != null)
                        {
                            changedViewModels[second] = dataContainer.RightBit;
                            dataContainer.RightBit = second;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// One view model per declared bit item. Each is added to allData as well, so it survives a
        /// later regroup by IO type.
        /// </summary>
        private void AddBitDataItems(DataItem dataItem, bool isOutput)
        {
            foreach (BitDataItem bitDataItem in dataItem.BitDataItems)
            {
                DigitalDataViewModel dataViewModel = new DigitalDataViewModel(dataItem, bitDataItem, isOutput, this.Module);
                this.allData.Add(dataViewModel);
                this.DataViewModels.Add(dataViewModel);
            }
        }

        /// <summary>
        /// Creates one view model per position up to the length reported by
        /// InitConvertor.GetDataTypeLength, each with a new BitDataItem whose BitOffset is that
        /// position.
        /// </summary>
        private void AddDataItemAsBits(DataItem dataItem, bool isOutput)
        {
            int dataLength = InitConvertor.GetDataTypeLength(dataItem.DataType, dataItem.Length);

            for (int i = 0; i < dataLength; i++)
            {
                // A limit applies only to its own direction. With a length of 8 and limitOutputs
                // set, an output item gets offsets 0 to 3, while an input item is checked against
                // limitInputs alone.
                bool calculateOutputs = ((this.limitOutputs && i < 4) || !this.limitOutputs) && isOutput;
                bool calculateInputs = ((this.limitInputs && i < 4) || !this.limitInputs) && !isOutput;

                if (calculateOutputs || calculateInputs)
                {
                    BitDataItem bitDataItem = new BitDataItem
                    {
                        BitOffset = i
                    };

                    DigitalDataViewModel dataViewModel = new DigitalDataViewModel(dataItem, bitDataItem, isOutput, this.Module);
                    this.allData.Add(dataViewModel);
                    this.DataViewModels.Add(dataViewModel);
                }
            }
        }

        #endregion Methods
    }
}
