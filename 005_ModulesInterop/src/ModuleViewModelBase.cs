using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ModulesInterop.DataItemProcessing.Domain;
using ModulesInterop.DataItemProcessing.Factories;
using ModulesInterop.ModuleTemplates.ModuleZoomContainer;
using Dorroro.Gsdml;
using Sisl.UI.Common.Commands;
using Sisl.UI.Common.ViewModels;

namespace ModulesInterop
{
    /// <summary>
    /// Base of every module view model: it keeps the module, its category, direction and view
    /// state, and moves the module's raw I/O bytes into and out of its data items. Derived view
    /// models build their channels in CreateDataRepresentation.
    /// </summary>
    public class ModuleViewModelBase : ViewModelBase, IModuleViewModel
    {
        private IoCheckerModule module;
        private IoCheckerModuleCategory moduleCategory;
        private IoTestModuleInOut moduleInOut;
        private bool isSelected;
        private bool isExpanded;
        private bool isExpandable;
        private RelayCommand showZoomCommand;

        /// <summary>
        /// Used by the creators, which set Module and ModuleCategory and then call
        /// CreateDataRepresentation.
        /// </summary>
        public ModuleViewModelBase()
        {
            this.ChannelData = new ObservableCollection<IChannelViewModel>();
            this.ShowZoomCommand = new RelayCommand(p => this.ShowZoomWindow());
        }

        public ModuleViewModelBase(IoCheckerModule module, IoCheckerModuleCategory category)
            : this()
        {
            this.Module = module;
            this.ModuleCategory = category;
        }

        #region Properties

        public IoCheckerModule Module
        {
            get { return this.module; }
            set
            {
                this.module = value;
                this.OnPropertyChanged("Module");
            }
        }

        public IoCheckerModuleCategory ModuleCategory
        {
            get { return this.moduleCategory; }
            set
            {
                this.moduleCategory = value;
                this.OnPropertyChanged("ModuleCategory");
            }
        }

        public IoTestModuleInOut ModuleInOut
        {
            get { return this.moduleInOut; }
            set
            {
                this.moduleInOut = value;
                this.OnPropertyChanged("ModuleInOut");
            }
        }

        public bool IsSelected
        {
            get { return this.isSelected; }
            set
            {
                this.isSelected = value;
                this.OnPropertyChanged("IsSelected");
            }
        }

        public bool IsExpanded
        {
            get { return this.isExpanded; }
            set
            {
                this.isExpanded = value;
                this.OnPropertyChanged("IsExpanded");
            }
        }

        public bool IsExpandable
        {
            get { return this.isExpandable; }
            set
            {
                this.isExpandable = value;
                this.OnPropertyChanged("IsExpandable");
            }
        }

        public RelayCommand ShowZoomCommand
        {
            get { return this.showZoomCommand; }
            set
            {
                this.showZoomCommand = value;
                this.OnPropertyChanged("ShowZoomCommand");
            }
        }

        /// <summary>
        /// The channel list that GetChannelData refills in place.
        /// </summary>
        public ObservableCollection<IChannelViewModel> ChannelData { get; private set; }

        #endregion Properties

        #region Methods

        public virtual void CreateDataRepresentation()
        {
        }

        /// <summary>
        /// The channel whose absolute channel number is index, or null.
        /// </summary>
        public virtual IChannelViewModel GetChannelDataRepresentation(int index)
        {
            return this.GetChannelData().FirstOrDefault(p => p.AbsoluteChannelNumber == index);
        }

        public virtual ObservableCollection<IChannelViewModel> GetChannelData()
        {
            return this.ChannelData;
        }

        /// <summary>
        /// Hands this view model to the zoom window and asks for the window to be shown.
        /// </summary>
        public virtual void ShowZoomWindow()
        {
            this.Module.EventAggregator.GetEvent<AddZoomModuleEvent>().Publish(new ZoomContainerModel(this));
            this.Module.EventAggregator.GetEvent<ShowZoomModuleEvent>().Publish(true);
        }

        /// <summary>
        /// A plain module reads and writes no data records.
        /// </summary>
        public virtual List<IModuleRecord> GetRecords()
        {
            return new List<IModuleRecord>();
        }

        /// <summary>
        /// The bytes are the inputs of all submodules in order, each item taking the bytes of its
        /// data type. Items that the bytes don't reach keep their value.
        /// </summary>
        public virtual void ProcessIoData(byte[] ioData)
        {
            var offset = 0;
            foreach (var dataItem in this.Module.Module.Submodules.SelectMany(p => p.IoDataInfo.Input))
            {
                var length = InitConvertor.GetDataTypeLength(dataItem.DataType, dataItem.Length, true);
                if (offset + length > ioData.Length)
                {
                    break;
                }

                SetDataItemBytes(dataItem, ioData.Skip(offset).Take(length).ToArray());
                offset += length;
            }
        }

        public virtual void ProcessRecord(int recordIndex, byte[] recordData)
        {
        }

        /// <summary>
        /// Sets every output item of the module to zero, the state the outputs take when the
        /// check stops.
        /// </summary>
        public virtual void SendStopData()
        {
            foreach (var dataItem in this.Module.Module.Submodules.SelectMany(p => p.IoDataInfo.Output))
            {
                SetDataItemBytes(dataItem, new byte[InitConvertor.GetDataTypeLength(dataItem.DataType, dataItem.Length, true)]);
            }
        }

        /// <summary>
        /// Builds the value bit by bit on a copy through the data item processors, then sets it on
        /// the item at once, so the item changes only once. Numbers arrive most significant byte
        /// first while the processors count bytes from the least significant one; octet strings
        /// keep their order. A type that no processor handles leaves the item as it is.
        /// </summary>
        private static void SetDataItemBytes(DataItem dataItem, byte[] bytes)
        {
            var processor = new DataItemProcessorFactory().Create();
            var value = new DataItem { DataType = dataItem.DataType, Length = dataItem.Length };
            var isOctetString = dataItem.DataType == ModuleParameterDataType.OctetString;

            for (var i = 0; i < bytes.Length; i++)
            {
                var byteOffset = isOctetString ? i : bytes.Length - 1 - i;
                for (var bit = 0; bit < 8; bit++)
                {
                    processor.SetBitValue(new DataItemBitValueData(value, byteOffset, bit, (bytes[i] & (1 << bit)) != 0));
                }
            }

            if (value.Value != null)
            {
                dataItem.Value = value.Value;
            }
        }

        #endregion Methods
    }
}
