/*
 * Turns one input data item of a power module into a single on/off value for the view. When built
 * with a module, PowerModuleViewModel scans every submodule's inputs, wraps only the first one in
 * a PowerDataViewModel that reads bit 0, and shows the LED if any input exists. PowerDataViewModel
 * listens weakly to the item's PropertyChanged event and to the module's RemoveHandlers event.
 * Each "Value" change recomputes DataValue from the value's bytes, and RemoveHandlers detaches
 * both listeners.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using Dorroro.Gsdml;

namespace ModulesInterop.ModuleTemplates.PowerModule.ViewModels
{
    /// <summary>
    /// Exposes one bit of a DataItem's value as DataValue, and keeps it updated while its weak
    /// subscriptions are attached.
    /// </summary>
    public class PowerDataViewModel : ChannelViewModelBase
    {
        DataItem dataItem;
        int bitOffset;
        bool dataValue;
        IoCheckerModule module;

        /// <summary>
        /// The three properties are set before subscribing and before UpdateValue, which reads
        /// DataItem and BitOffset; an unsupported data type makes the constructor throw.
        /// </summary>
        public PowerDataViewModel(DataItem dataItem, int bitOffset, IoCheckerModule module)
        {
            this.Module = module;
            this.DataItem = dataItem;
            this.BitOffset = bitOffset;

            // Removing first leaves at most one registration of this handler, and the weak manager
            // keeps the item from holding this view model alive.
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(this.DataItem, "PropertyChanged", ValuePropertyChanged);
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(this.DataItem, "PropertyChanged", ValuePropertyChanged);

            WeakEventManager<IoCheckerModule, EventArgs>.RemoveHandler(this.Module, "RemoveHandlers", ModuleRemoveHandlers);
            WeakEventManager<IoCheckerModule, EventArgs>.AddHandler(this.Module, "RemoveHandlers", ModuleRemoveHandlers);


            UpdateValue();
        }

        /// <summary>
        /// Runs when the module raises RemoveHandlers; after it, value changes no longer reach this
        /// instance.
        /// </summary>
        private void ModuleRemoveHandlers(object sender, EventArgs e)
        {
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(this.DataItem, "PropertyChanged", ValuePropertyChanged);
            WeakEventManager<IoCheckerModule, EventArgs>.RemoveHandler(this.Module, "RemoveHandlers", ModuleRemoveHandlers);
        }

        public IoCheckerModule Module
        {
            get
            {
                return module;
            }
            set
            {
                this.module = value;
                OnPropertyChanged("Module");
            }
        }
        public DataItem DataItem
        {
            get
            {
                return this.dataItem;
            }
            set
            {
                this.dataItem = value;
                OnPropertyChanged("DataItem");
            }
        }

        public int BitOffset
        {
            get
            {
                return this.bitOffset;
            }
            set
            {
                this.bitOffset = value;
                OnPropertyChanged("BitOffset");
            }
        }

        /// <summary>
        /// Gets the digital data value.
        /// </summary>
        /// <value>The digital data value.</value>
        public bool DataValue
        {
            get
            {
                return this.dataValue;
            }

            set
            {


                this.dataValue = value;
                OnPropertyChanged("DataValue");
            }
        }

        /// <summary>
        /// Only the "Value" property triggers a recompute; other notifications from the item are
        /// ignored.
        /// </summary>
        public void ValuePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Value")
            {
                this.UpdateValue();
            }
        }

        /// <summary>
        /// BitOffset is split into a byte index and a bit within that byte, e.g. 10 gives byte 1,
        /// bit 2. Multi-byte values are taken apart with BitConverter in the platform's byte order.
        /// </summary>
        public void UpdateValue()
        {
            int byteOffset = this.BitOffset / 8;
            int bitDataOffset = this.BitOffset % 8;
            byte[] bifArray;
            byte dataVal;
            switch (this.DataItem.DataType)
            {
                // Single-byte types ignore the byte index, so a BitOffset of 10 reads bit 2 of the
                // one byte.
                case ModuleParameterDataType.Unsigned8:
                case ModuleParameterDataType.Octetstring:
                    dataVal = Convert.ToByte(this.DataItem.Value);
                    this.DataValue = GetBitData(dataVal, bitDataOffset);
                    break;
                case ModuleParameterDataType.Unsigned16:
                    // The byte index must fall inside the converted array, e.g. below 2 for 16-bit
                    // types, otherwise indexing throws.
                    bifArray = BitConverter.GetBytes(Convert.ToUInt16(this.DataItem.Value));
                    this.DataValue = GetBitData(bifArray[byteOffset], bitDataOffset);
                    break;
                case ModuleParameterDataType.Integer16:
                    bifArray = BitConverter.GetBytes(Convert.ToInt16(this.DataItem.Value));
                    this.DataValue = GetBitData(bifArray[byteOffset], bitDataOffset);
                    break;
                case ModuleParameterDataType.Unsigned32:
                    bifArray = BitConverter.GetBytes(Convert.ToUInt32(this.DataItem.Value));
                    this.DataValue = GetBitData(bifArray[byteOffset], bitDataOffset);
                    break;
                case ModuleParameterDataType.Integer32:
                    bifArray = BitConverter.GetBytes(Convert.ToInt32(this.DataItem.Value));
                    this.DataValue = GetBitData(bifArray[byteOffset], bitDataOffset);
                    break;
                case ModuleParameterDataType.Unsigned64:
                    bifArray = BitConverter.GetBytes(Convert.ToUInt64(this.DataItem.Value));
                    this.DataValue = GetBitData(bifArray[byteOffset], bitDataOffset);
                    break;
                case ModuleParameterDataType.Integer64:
                    bifArray = BitConverter.GetBytes(Convert.ToInt64(this.DataItem.Value));
                    this.DataValue = GetBitData(bifArray[byteOffset], bitDataOffset);
                    break;
                case ModuleParameterDataType.Visiblestring:
                    // A value that is not a byte array falls back to a zeroed array of
                    // DataItem.Length bytes, so DataValue becomes false.
                    bifArray = this.DataItem.Value as byte[] ?? new byte[this.DataItem.Length];
                    this.DataValue = GetBitData(bifArray[byteOffset], bitDataOffset);
                    break;
                // The enum's zero value and Boolean leave DataValue unchanged.
                case default(ModuleParameterDataType):
                case ModuleParameterDataType.Boolean:
                    break;
                // Any other type, such as Float32 or Float64, throws.
                default:
                    throw new ArgumentException("Unknown data type (" + this.DataItem.DataType.ToString() + ")");
            }
        }

        /// <summary>
        /// Bit 0 is the least significant bit. An offset above 7 shifts the mask out of the byte
        /// and makes it zero, so the result is false.
        /// </summary>
        private bool GetBitData(byte byteData, int bitOffset)
        {
            byte mask = (byte)(1 << bitOffset); // 1 << 2 = 4 (mask is 00000100)
            byte maskedValue = (byte)(byteData & mask); // (000xxxx0 AND 000001000) = (maskedValue is 00000x00 where x is 0 or 1)
            byte finalValue = (byte)(maskedValue >> bitOffset); // (maskedValue = 00000x00 shiftet 2 places, result finalValue = 0000000x)
            return finalValue == 1;
        }

    }

    /// <summary>
    /// Power module view model with at most one data channel, built from the module's first input
    /// item.
    /// </summary>
    public class PowerModuleViewModel : ModuleViewModelBase
    {
        private PowerDataViewModel data;

        private bool isLedVisible;

        /// <summary>
        /// Without a module no data is created, so Data stays null and GetChannelData returns an
        /// empty collection.
        /// </summary>
        public PowerModuleViewModel()
        {
        }

        public PowerModuleViewModel(IoCheckerModule module, IoCheckerModuleCategory category) : base(module, category)
        {
            this.CreateDataRepresentation();
        }

        public PowerDataViewModel Data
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

        public bool IsLedVisible
        {
            get
            {
                return isLedVisible;
            }
            set
            {
                isLedVisible = value;
                OnPropertyChanged("IsLedVisible");
            }
        }

        /// <summary>
        /// Reuses the shared ChannelData collection and clears it on each call, so it holds zero or
        /// one entry.
        /// </summary>
        public override ObservableCollection<IChannelViewModel> GetChannelData()
        {
            ChannelData.Clear();
            if (this.Data != null)
            {
                ChannelData.Add(this.Data);
            }
            return ChannelData;
        }

        /// <summary>
        /// IsLedVisible becomes true only if some submodule has an input item. ModuleInOut becomes
        /// PWR only for the Power category and otherwise keeps its prior value.
        /// </summary>
        public override void CreateDataRepresentation()
        {
            foreach (var submodule in Module.Module.Submodules)
            {
                foreach (var dataItem in submodule.IoDataInfo.Input)
                {
                    this.AddDataViewModels(dataItem);
                    this.IsLedVisible = true;
                }
            }
            if (this.Module.Category == IoCheckerModuleCategory.Power)
            {
                ModuleInOut = IoTestModuleInOut.PWR;
            }
        }

        /// <summary>
        /// Only the first item creates a view model; later items are ignored.
        /// </summary>
        private void AddDataViewModels(DataItem dataItem)
        {
            // single data value 
            if (this.Data == null)
            {
                PowerDataViewModel pvm = new PowerDataViewModel(dataItem, 0, this.Module);
                this.Data = pvm;
            }
        }
    }
}
