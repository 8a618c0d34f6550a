using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ModulesInterop.Extensions;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using Dorroro.Gsdml;

namespace ModulesInterop.ModuleTemplates.HeatingModule.ViewModels
{
    /// <summary>
    /// View model of the interface module of a heating system: one on/off channel per bit of its
    /// inputs (without status bits) and outputs, each logging its changes as on and off.
    /// </summary>
    public class InterfaceHeatingModuleViewModel : ModuleViewModelBase
    {
        private DigitalDataOctets data;

        public InterfaceHeatingModuleViewModel()
        {
        }

        public InterfaceHeatingModuleViewModel(IoCheckerModule module, IoCheckerModuleCategory category)
            : base(module, category)
        {
            this.CreateDataRepresentation();
        }

        public DigitalDataOctets Data
        {
            get { return this.data; }
            set
            {
                this.data = value;
                this.OnPropertyChanged("Data");
            }
        }

        /// <summary>
        /// Channels are numbered from 0 in the order of Data.AllBits.
        /// </summary>
        public override ObservableCollection<IChannelViewModel> GetChannelData()
        {
            this.ChannelData.Clear();
            var channelNumber = 0;
            foreach (var bit in this.Data.AllBits)
            {
                bit.AbsoluteChannelNumber = channelNumber;
                this.ChannelData.Add(bit);
                channelNumber++;
            }

            return this.ChannelData;
        }

        /// <summary>
        /// Inputs and outputs of a submodule never share an octet.
        /// </summary>
        public override void CreateDataRepresentation()
        {
            this.IsExpandable = true;
            this.Data = new DigitalDataOctets(new DataOctetFormatter());
            foreach (var submodule in this.Module.Module.Submodules)
            {
                this.Data.AddRange(this.CreateBits(submodule.GetDigitalInputsWithoutQI(), false));
                this.Data.CreateNewOctetIfPreviousEmpty();
                this.Data.AddRange(this.CreateBits(submodule.IoDataInfo.Output, true));
                this.Data.CreateNewOctetIfPreviousEmpty();
            }

            this.ModuleInOut = this.Data.ModuleInOut;
        }

        /// <summary>
        /// Described bits are taken as they are; an item without them gets one bit per bit of its
        /// data type.
        /// </summary>
        private List<DigitalDataViewModel> CreateBits(List<DataItem> dataItems, bool isOutput)
        {
            var bits = new List<DigitalDataViewModel>();
            foreach (var dataItem in dataItems)
            {
                var bitDataItems = dataItem.BitDataItems.Any()
                    ? dataItem.BitDataItems.ToList()
                    : Enumerable.Range(0, InitConvertor.GetDataTypeLength(dataItem.DataType, dataItem.Length, false))
                        .Select(p => new BitDataItem { BitOffset = p }).ToList();

                foreach (var bitDataItem in bitDataItems)
                {
                    bits.Add(new InterfaceHeatingDigitalDataViewModel(dataItem, bitDataItem, isOutput, this.Module) { ConvertChannelIndex = false });
                }
            }

            return bits;
        }
    }
}
