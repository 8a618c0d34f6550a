using System.Collections.Generic;
using System.Linq;
using ModulesInterop.Extensions;
using Dorroro.Domain;
using Dorroro.Gsdml;
using Dorroro.Utilities;
using Sisl.UI.Common.ViewModels;

namespace ModulesInterop
{
    /// <summary>
    /// <seealso cref="Sisl.UI.Common.ViewModels.ViewModelBase" />
    /// <seealso cref="Dorroro.Domain.IModuleChannel" />
    /// </summary>
    public class ChannelViewModelBase : ViewModelBase, IChannelViewModel
    {
        private IoCheckerModule module;
        private string channelIndex;
        private ProtocolChannelState state;
        private string comment;
        private string channelSymbol;
        private string address;
        private int dataIndex;
        private int absoluteChannelNumber;
        private bool isCollapsed;
        private string shortDescription;
        private int dataIndexDescription;
        private bool isBit;
        private bool isDisabled;
        private bool convertChannelIndex;
        private bool showShortDescription;
        private bool isVertical;

		/// <summary>
		/// Categories whose channel name comes from byte and bit position instead of the short
		/// description, but only once the module's data length exceeds one byte.
		/// </summary>
		private List<ModuleCategory> changedChannelIndex = new List<ModuleCategory>()
		{ModuleCategory.CI_8_16DI,ModuleCategory.CI_4_8DI_8DO,
			ModuleCategory.CI_4_8DO,ModuleCategory.CI_2_4DI_2DO,ModuleCategory.CI_2_4DO,};


        /// <summary>
        /// Initializes a new instance of the <see cref="ChannelViewModelBase"/> class.
        /// </summary>
        public ChannelViewModelBase()
        {
            // Strings start empty rather than null so ChannelDescription and the bindings never
            // concatenate or show null.
            this.ChannelIndex = string.Empty;
            this.Comment = string.Empty;
            this.ChannelSymbol = string.Empty;
            this.Address = string.Empty;
            this.ShortDescription = string.Empty;
            // Conversion is on by default, so DataIndex runs through ChannelIndexConverter unless
            // a caller turns it off first.
            this.ConvertChannelIndex = true;
        }

        /// <summary>
        /// Gets or sets the module.
        /// </summary>
        /// <value>
        /// The module.
        /// </value>
        public IoCheckerModule Module
        {
            get { return this.module; }
            set 
            { 
                this.module = value; 
                this.OnPropertyChanged("Module"); 
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is bit.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is bit; otherwise, <c>false</c>.
        /// </value>
        public bool IsBit
        {
            get { return this.isBit; }
            set 
            { 
                this.isBit = value; 
                this.OnPropertyChanged("IsBit"); 
            }
        }

        /// <summary>
        /// Short description and data index Ex.(DI_2)
        /// </summary>
        /// <value>
        /// The channel description.
        /// </value>
        public string ChannelDescription
        {
            // Concatenates text and number, so "DI_" with DataIndexDescription 2 gives "DI_2".
            get { return this.ShortDescription + this.DataIndexDescription; }
        }

        /// <summary>
        /// Gets or sets the channel short description text.
        /// </summary>
        /// <value>
        /// The short description.
        /// </value>
        public string ShortDescription
        {
            get { return this.shortDescription; }
            set
            {
                this.shortDescription = value;
                this.OnPropertyChanged("ShortDescription");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show short description].
        /// </summary>
        /// <value>
        /// <c>true</c> if [show short description]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowShortDescription
        {
            get { return this.showShortDescription; }
            set
            {
                this.showShortDescription = value;
                this.OnPropertyChanged("ShowShortDescription");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is vertical.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is vertical; otherwise, <c>false</c>.
        /// </value>
        public bool IsVertical
        {
            get { return this.isVertical; }
            set
            {
                this.isVertical = value;
                this.OnPropertyChanged("IsVertical");
            }
        }

        /// <summary>
        /// Gets or sets the data index description.
        /// </summary>
        /// <value>
        /// The data index description.
        /// </value>
        public int DataIndexDescription
        {
            get { return this.dataIndexDescription; }
            set 
            { 
                this.dataIndexDescription = value; 
                this.OnPropertyChanged("DataIndexDescription"); 
            }
        }

        /// <summary>
        /// Gets or sets the absolute channel number, Ex. 35
        /// </summary>
        /// <value>
        /// The absolute channel number.
        /// </value>
        public int AbsoluteChannelNumber
        {
            get { return this.absoluteChannelNumber; }
            set 
            { 
                this.absoluteChannelNumber = value;
                // The channel index depends on this number, so it is rebuilt on every set. This
                // needs Module to be assigned first, because UpdateChannelIndex reads
                // Module.Module.
                this.UpdateChannelIndex();
                this.OnPropertyChanged("AbsoluteChannelNumber"); 
            }
        }

        /// <summary>
        /// Gets or sets the index of the channel.
        /// </summary>
        /// <value>
        /// The index of the channel.
        /// </value>
        public string ChannelIndex
        {
            get { return this.channelIndex; }
            set 
            { 
                this.channelIndex = value; 
                this.OnPropertyChanged("ChannelIndex"); 
            }
        }
        
        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>
        /// The state.
        /// </value>
        public ProtocolChannelState State
        {
            get { return this.state; }
            set 
            { 
                this.state = value; 
                this.OnPropertyChanged("State"); 
            }
        }

        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        /// <value>
        /// The comment.
        /// </value>
        public string Comment
        {
            get { return this.comment; }
            set 
            { 
                this.comment = value; 
                this.OnPropertyChanged("Comment"); 
            }
        }

        /// <summary>
        /// Gets the index of the module.
        /// </summary>
        /// <value>
        /// The index of the module.
        /// </value>
        public int ModuleIndex
        { 
            // Throws if Module has not been assigned yet.
            get { return this.Module.Module.ModuleIndex; }
        }

        /// <summary>
        /// Gets the channel data context.
        /// </summary>
        /// <value>
        /// The channel data context.
        /// </value>
        public IChannelViewModel ChannelDataContext
        {
            // Lets templates bind to the channel through this interface as their data context.
            get { return this; }
        }

        /// <summary>
        /// Gets or sets the channel symbol.
        /// </summary>
        /// <value>
        /// The channel symbol.
        /// </value>
        public string ChannelSymbol
        {
            get { return this.channelSymbol; }
            set 
            { 
                this.channelSymbol = value; 
                this.OnPropertyChanged("ChannelSymbol"); 
            }
        }
        
        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        /// <value>
        /// The address.
        /// </value>
        public string Address
        {
            get { return this.address; }
            set 
            { 
                this.address = value; 
                this.OnPropertyChanged("Address"); 
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [convert channel index].
        /// </summary>
        /// <value>
        /// <c>true</c> if [convert channel index]; otherwise, <c>false</c>.
        /// </value>
        public bool ConvertChannelIndex
        {
            get { return this.convertChannelIndex; }
            set 
            { 
                this.convertChannelIndex = value; 
                this.OnPropertyChanged("ConvertChannelIndex"); 
            }
        }

        /// <summary>
        /// Gets or sets the index of the data set
        /// </summary>
        /// <value>
        /// The index of the data set set.
        /// </value>
        public int DataIndex
        {
            get { return this.dataIndex; }
            set
            {
                this.dataIndex = value;
                // Set ConvertChannelIndex and Module before DataIndex. The converter reads
                // Module.Device and Module.Category, so a null Module throws here.
                this.DataIndexDescription = this.ConvertChannelIndex ?
                    ModulesInterop.ModuleTemplates.DigitalModule.Converters.ChannelIndexConverter.ConvertIndex(this.DataIndex, this.Module.Device.DeviceID, this.Module.Category) : dataIndex;
                // Runs after DataIndexDescription is set, because the default channel index is
                // built from ChannelDescription.
                this.UpdateChannelIndex();
                // ChannelDescription has no setter, so its change is raised here by hand.
                this.OnPropertyChanged("ChannelDescription");
                this.OnPropertyChanged("DataIndex"); 
            }
        }

        /// <summary>
        /// Updates the index of the channel.
        /// </summary>
        private void UpdateChannelIndex()
        {
            // Falls back to the description text, for example "DI_2", when the category is not in
            // the changed list.
            string channelIndex = this.ChannelDescription;
            if (this.IsChangedChannelIndex())
            {
                // Splits the absolute number into byte and bit: channel 35 gives byte 4, bit 3.
                int byte1 = this.AbsoluteChannelNumber / ByteConverter.BitsInByte;
                int byte2 = this.AbsoluteChannelNumber % ByteConverter.BitsInByte;
                channelIndex =
                    Dorroro.Domain.Utils.ChannelConverter.ResolveDigitalChannelName(this.Module.Device.DeviceID, byte1, byte2);
            }
            this.ChannelIndex = channelIndex;
        }

		private bool IsChangedChannelIndex()
		{
			// Needs both a listed category and more than 8 bits of module data. A module with
			// exactly 8 bits keeps the description form.
			return this.changedChannelIndex.Any(p => p == this.Module.Module.Category) && GetModuleDataLength() > ByteConverter.BitsInByte;
		}

        /// <summary>
        /// Gets or sets a value indicating whether this instance is collapsed.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is collapsed; otherwise, <c>false</c>.
        /// </value>
        public bool IsCollapsed
        {
            get { return this.isCollapsed; }
            set 
            { 
                this.isCollapsed = value; 
                this.OnPropertyChanged("IsCollapsed"); 
            }
        } 

        /// <summary>
        /// Gets or sets a value indicating whether this instance is disabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is disabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsDisabled
        {
            get { return this.isDisabled; }
            set 
            { 
                this.isDisabled = value; 
                this.OnPropertyChanged("IsDisabled"); 
            }
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public void Reset()
        {
            this.ChannelSymbol = string.Empty;
            this.Address = string.Empty;
            // Clears the per-channel values but keeps the index, description and layout flags.
            this.State = ProtocolChannelState.Open;
            this.Comment = string.Empty;
            this.IsDisabled = false;
        }

        /// <summary>
        /// Total bit length of the module's inputs plus outputs, skipping octet-string items.
        /// </summary>
        private int GetModuleDataLength()
        {
            var sum = 0;
            foreach (var subModule in this.Module.Module.Submodules)
            {
                // For CI_4_8DI_8DO, only the first (inputs − outputs) / 2 input items count. With
                // 12 inputs and 4 outputs that is 4 items. Other categories use the inputs without
                // QI.
                var inDateItemsWithoutQI = this.Module.Module.Category == ModuleCategory.CI_4_8DI_8DO ?
                    subModule.IoDataInfo.Input.Take((subModule.IoDataInfo.Input.Count - 
						                                       subModule.IoDataInfo.Output.Count) / 2) : subModule.GetDigitalInputsWithoutQI();

                foreach (var dataItem in inDateItemsWithoutQI)
                {
                    // Octet strings are left out of the length, although GetDataTypeLength has
                    // sizes for them.
                    if (dataItem.DataType != ModuleParameterDataType.DTOctetString && dataItem.DataType != ModuleParameterDataType.DTOctetString5)
                    {
                        sum += InitConvertor.GetDataTypeLength(dataItem.DataType, dataItem.Length, false);
                    }
                }
            }
            foreach (var submodule in this.Module.Module.Submodules)
            {
                foreach (var dataItem in submodule.IoDataInfo.Output.ToList())
                {
                    if (dataItem.DataType != ModuleParameterDataType.DTOctetString && dataItem.DataType != ModuleParameterDataType.DTOctetString5)
                    {
                        sum += InitConvertor.GetDataTypeLength(dataItem.DataType, dataItem.Length, false);
                    }
                }
            }

            return sum;
        }

    }
}
