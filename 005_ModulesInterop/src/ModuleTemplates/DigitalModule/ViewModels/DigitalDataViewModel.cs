/*
 * Presents one bit of a device data item as a bindable boolean channel, reading the bit out of the
 * item's value and writing it back when the channel is changed. Incoming changes arrive through
 * the item's PropertyChanged "Value" notification and go through UpdateValue, which reads the bit
 * via GetBitData; outgoing changes go from the DataValue setter through SetDataValue and
 * SetDataItem, which rebuild the whole value via SetBitData. Two flags (lockSettings and
 * lockUpdate) keep these two paths from triggering each other. Each real change is written to the
 * module's event logger as a BitChangedEvent: inputs when the device value changes, and any
 * channel when DataValue is set.
 */
using Dorroro.Domain;
using Dorroro.EventLogging.Events;
using Dorroro.Gsdml;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Dorroro.Utilities;

namespace ModulesInterop.ModuleTemplates.DigitalModule.ViewModels
{
    public class DigitalDataViewModel : ChannelViewModelBase, IDigitalChannel
    {
        /// <summary>
        /// Only read by LogOutputValueChangedEvent, where value-change logging from UpdateValue is
        /// limited to input channels.
        /// </summary>
        private bool isOutput;
        private DataItem dataItem;
        /// <summary>
        /// Bit position counted from bit 0 of the whole value, not just one byte; BitOffset / 8
        /// selects the byte and BitOffset % 8 the bit inside it.
        /// </summary>
        private int bitOffset;
        private bool dataValue;
        private int absoluteDataIndex;
        /// <summary>
        /// Set for the length of UpdateValue so that assigning DataValue there does not write the
        /// value back to DataItem, and so that notifications arriving meanwhile are ignored.
        /// </summary>
        private bool lockSettings;
        /// <summary>
        /// Set while SetDataItem writes DataItem.Value, so ValuePropertyChanged ignores the
        /// notification caused by that write.
        /// </summary>
        private bool lockUpdate;
        /// <summary>
        /// Logged as the channel's index unless CustomLogIndex is set.
        /// </summary>
        private int byteIndex;
        private bool isAssigned;
        private bool isEmpty;
        private bool isVisible;
        private BitDataItem bitDataItem;
        private bool isReversed;
        private int logIndex;
        private bool customLogIndex;
        

        /// <summary>
        /// Leaves DataItem null and IsVisible false; only the direction and the empty flag are set.
        /// </summary>
        public DigitalDataViewModel(bool isOutput)
        {
            IsOutput = isOutput;
            IsEmpty = true;
            IsBit = true;
        }

        /// <summary>
        /// Channel without real data: a blank one-byte DataItem that only holds the bit set on it,
        /// IsEmpty set, and no subscriptions, so it never reacts to device changes.
        /// </summary>
        public DigitalDataViewModel(IoCheckerModule module, BitDataItem bitDataItem, bool isOutput)
        {
            IsOutput = isOutput;
            BitOffset = 0;
            BitDataItem = bitDataItem;
            IsBit = true;
            DataItem = new DataItem { DataType = ModuleParameterDataType.Unsigned8 };
            IsEmpty = true;
            IsVisible = true;
            Module = module;
            ShortDescription =  bitDataItem.ShortDescription;
            
            
        }

        /// <summary>
        /// Wires the channel to a real data item: it reads the current bit without logging and then
        /// listens for value changes and for the module's request to detach.
        /// </summary>
        public DigitalDataViewModel(DataItem dataItem, BitDataItem bitDataItem, bool isOutput, IoCheckerModule module)
        {
            Module = module;
            BitOffset = bitDataItem.BitOffset;
            BitDataItem = bitDataItem;
            IsBit = true;
            DataItem = dataItem;
            IsOutput = isOutput;
            IsVisible = true;
            // Removing before adding keeps the handler from being registered twice; the weak event
            // manager does not keep this view model alive through DataItem.
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(DataItem, "PropertyChanged", this.ValuePropertyChanged);
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(DataItem, "PropertyChanged", this.ValuePropertyChanged);
            // Initial read with logEvent false, so building the channel never writes a
            // BitChangedEvent.
            UpdateValue(false);
            WeakEventManager<IoCheckerModule, EventArgs>.RemoveHandler(Module, "RemoveHandlers", this.ModuleRemoveHandlers);
            WeakEventManager<IoCheckerModule, EventArgs>.AddHandler(Module, "RemoveHandlers", this.ModuleRemoveHandlers);
            ShortDescription = bitDataItem.ShortDescription;
        }

        /// <summary>
        /// Raised by the module's RemoveHandlers event; detaches from both the data item and the
        /// module so that later value changes no longer reach this channel.
        /// </summary>
        private void ModuleRemoveHandlers(object sender, EventArgs e)
        {
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(DataItem, "PropertyChanged", this.ValuePropertyChanged);
            WeakEventManager<IoCheckerModule, EventArgs>.RemoveHandler(Module, "RemoveHandlers", this.ModuleRemoveHandlers);
        }

        #region Properties

        public bool IsEmpty
        {
            set
            {
                isEmpty = value;
                OnPropertyChanged("IsEmpty");
            }
            get
            {
                return isEmpty;
            }
        }

        public bool IsVisible
        {
            get { return isVisible; }
            set
            {
                isVisible = value;
                OnPropertyChanged("IsVisible");
            }
        }


        public bool IsAssigned
        {
            set
            {
                isAssigned = value;
                OnPropertyChanged("IsAssigned");
            }
            get
            {
                return isAssigned;
            }
        }

        public bool IsOutput
        {
            set
            {
                isOutput = value;
                OnPropertyChanged("IsOutput");
            }
            get
            {
                return isOutput;
            }
        }

        public bool CustomLogIndex
        {
            get { return customLogIndex; }
            set
            {
                customLogIndex = value;
                OnPropertyChanged("CustomLogIndex");
            }
        }

        public int LogIndex
        {
            get { return logIndex; }
            set
            {
                logIndex = value;
                OnPropertyChanged("LogIndex");
            }
        }

        public DataItem DataItem
        {
            set
            {
                dataItem = value;
                OnPropertyChanged("DataItem");
            }
            get
            {
                return dataItem;
            }
        }

        public BitDataItem BitDataItem
        {
            get { return bitDataItem; }
            set
            {
                bitDataItem = value;
                OnPropertyChanged("BitDataItem");
            }
        }
        

        public int BitOffset
        {
            set
            {
                bitOffset = value;
                OnPropertyChanged("BitOffset");
            }
            get
            {
                return bitOffset ;
            }
        }

        /// <summary>
        /// Only a real change does anything. The field is assigned before SetDataValue because
        /// SetBitData reads DataValue to decide whether to set or clear the bit.
        /// </summary>
        public bool DataValue
        {
            set
            {
                if (dataValue != value)
                {
                    dataValue = value;
                    // False when the user or binding sets the value, so it is written back into
                    // DataItem and logged; true while UpdateValue is copying the device value in,
                    // so nothing is written back.
                    if (!lockSettings)
                        SetDataValue();
                    OnPropertyChanged("DataValue");
                }
            }
            get
            {
                return dataValue;
            }
        }

        public int ByteIndex
        {
            get { return byteIndex; }
            set
            {
                byteIndex = value;
                OnPropertyChanged("ByteIndex");
            }
        }
        

        #endregion Properties

        #region Events

        /// <summary>
        /// Reacts only to "Value" changes that do not come from this channel's own write and that
        /// arrive while no read is already running; those are read in with logging enabled.
        /// </summary>
        public void ValuePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Value")
            {
                if (!lockUpdate)
                {
                    if (!lockSettings)
                    {
                        UpdateValue(true);
                    }
                }
            }
        }


        /// <summary>
        /// Converts DataItem.Value to the raw bytes of its declared type, picks the byte at
        /// BitOffset / 8 and the bit at BitOffset % 8, and assigns that bit to DataValue. Example
        /// for Unsigned16: BitOffset 11 selects byte 1, bit 3; value 0x0800 gives bytes {0x00,
        /// 0x08} on a little-endian machine, byte 1 is 0x08, bit 3 is set, so DataValue becomes
        /// true.
        /// </summary>
        public void UpdateValue(bool logEvent)
        {
            lockSettings = true;
            int tmpByteDataOffset = BitOffset / 8;
            int tmpBitOffset = BitOffset % 8;
            byte dataByte;
            // Taken before the switch so the logger can tell whether the read changed the bit.
            bool oldDataValue = DataValue;
            switch (DataItem.DataType)
            {
                case ModuleParameterDataType.ssU8:
                case ModuleParameterDataType.Unsigned8:
                case ModuleParameterDataType.Integer8:
                case ModuleParameterDataType.ssBool:
                    // Only the bit offset is used for 8-bit types. Converting through Int16 and
                    // truncating lets signed values map to their raw byte, e.g. Integer8 -1
                    // becomes 0xFF.
                    dataByte = unchecked((byte)Convert.ToInt16(DataItem.Value));
                    DataValue = GetBitData(dataByte, tmpBitOffset);
                    break;
                case ModuleParameterDataType.ssU16:
                case ModuleParameterDataType.Unsigned16:
                    // BitConverter produces bytes in the machine's byte order, and SetDataItem
                    // uses the same conversion, so reading and writing address the same byte.
                    var datavalU16 = BitConverter.GetBytes(Convert.ToUInt16(DataItem.Value));
                    DataValue = GetBitData(datavalU16[tmpByteDataOffset], tmpBitOffset);
                    break;
                case ModuleParameterDataType.ssS16:
                case ModuleParameterDataType.Integer16:
                    var datavalS16 = BitConverter.GetBytes(Convert.ToInt16(DataItem.Value));
                    DataValue = GetBitData(datavalS16[tmpByteDataOffset], tmpBitOffset);
                    break;
                case ModuleParameterDataType.ssU32:
                case ModuleParameterDataType.Unsigned32:
                    var datavalU32 = BitConverter.GetBytes(Convert.ToUInt32(DataItem.Value));
                    DataValue = GetBitData(datavalU32[tmpByteDataOffset], tmpBitOffset);
                    break;
                case ModuleParameterDataType.ssS32:
                case ModuleParameterDataType.Integer32:
                    var datavalS32 = BitConverter.GetBytes(Convert.ToInt32(DataItem.Value));
                    DataValue = GetBitData(datavalS32[tmpByteDataOffset], tmpBitOffset);
                    break;
                case ModuleParameterDataType.ssU64:
                case ModuleParameterDataType.Unsigned64:
                    var datavalU64 = BitConverter.GetBytes(Convert.ToUInt64(DataItem.Value));
                    DataValue = GetBitData(datavalU64[tmpByteDataOffset], tmpBitOffset);
                    break;
                case ModuleParameterDataType.ssS64:
                case ModuleParameterDataType.Integer64:
                    var datavalS64 = BitConverter.GetBytes(Convert.ToInt64(DataItem.Value));
                    DataValue = GetBitData(datavalS64[tmpByteDataOffset], tmpBitOffset);
                    break;
                case ModuleParameterDataType.ssByteArray:
                case ModuleParameterDataType.OctetString:
                    var datavalBA = DataItem.Value as byte[];
                    // A missing array is read as zeros of DataItem.Length, so the bit reads false.
                    if (datavalBA == null)
                        datavalBA = new byte[DataItem.Length];

                    DataValue = GetBitData(datavalBA[tmpByteDataOffset], tmpBitOffset);
                    break;

                case ModuleParameterDataType.ssTime_Of_Day:
                    var tmpUT = BitConverter.GetBytes(Convert.ToUInt32(DataItem.Value));
                    DataValue = GetBitData(tmpUT[tmpByteDataOffset], tmpBitOffset);
                    break;

                case ModuleParameterDataType.ssTime_Difference:
                    var tmpULong = BitConverter.GetBytes(Convert.ToUInt64(DataItem.Value));
                    DataValue = GetBitData(tmpULong[tmpByteDataOffset], tmpBitOffset);
                    break;

                // These types leave DataValue unchanged, so the log call after the switch finds no
                // change and writes nothing.
                case ModuleParameterDataType.ssBit_Area:
                case ModuleParameterDataType.ssRecord:
                    break;
                default:
                    throw new ArgumentException("Unknown data type (" + DataItem.DataType.ToString() + ")");
            }

            // Logs only when logEvent is true, the channel is an input and the bit actually
            // changed.
            LogOutputValueChangedEvent(logEvent, oldDataValue);
            lockSettings = false;

        }

        /// <summary>
        /// Zapíše událost změny hodnoty políčka do logu
        /// </summary>
        public virtual void LogValueChangedEvent()
        {
            // Called only after the boolean has flipped, so the old value is the inverse of the
            // current one: DataValue true is logged as "0" to "1".
            string newData;
            string oldData;
            newData = DataValue ? "1" : "0";
            oldData = DataValue ? "0" : "1";
            //LogIndex, if set
            int logIndex = CustomLogIndex ? LogIndex : ByteIndex;

            BitChangedEvent module;
            // Devices in the ET200 indexed-channel list and IO-Link master modules get the event
            // variant that also carries ChannelDescription; all others use the shorter form.
            if (ExtraTreatment.ET200IndexedChannelDevices.Contains(this.Module.Device.DeviceID)
                || Module.Category == IoCheckerModuleCategory.IOLinkMaster)
            {
                // Kvůli požadavku na textové označení bitů ve stavovém logu přibyl do eventu parametr ChannelDescription
                module = new BitChangedEvent(
                    Module.Device,
                    Module.Module,
                    IsOutput,
                    ChannelSymbol,
                    ChannelDescription,
                    logIndex,
                    BitOffset % 8,
                    oldData,
                    newData);
            }
            else
            {
                // BitOffset % 8 is logged as the bit within the logged byte, e.g. BitOffset 11 is
                // logged as bit 3.
                module = new BitChangedEvent(Module.Device, Module.Module, IsOutput, ChannelSymbol, logIndex, BitOffset % 8, oldData, newData);
            }
            Module.EventLogger.LogEvent(module);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Nastaví data pole
        /// </summary>
        private void SetDataValue()
        {
            // The byte index is computed once here and passed on. Logging happens after lockUpdate
            // is cleared, once DataItem already holds the new value.
            int tmpByteDataOffset = BitOffset / 8;
            lockUpdate = true;
            SetDataItem(tmpByteDataOffset);
            lockUpdate = false;
            LogValueChangedEvent();
        }

        /// <summary>
        /// Nastaví data pole
        /// </summary>
        /// <param name="byteOffset">Byte offset of data</param>
        private void SetDataItem(int byteOffset)
        {
            // Mirrors UpdateValue: the value is split into bytes of its declared type, one bit is
            // changed in the selected byte, and the bytes are reassembled and assigned to
            // DataItem.Value as the same type, which raises the change notification that
            // ValuePropertyChanged skips.
            int tmpBitOffset = BitOffset % 8;
            byte[] tmpData = null;

            switch (DataItem.DataType)
            {
                case ModuleParameterDataType.ssU8:
                case ModuleParameterDataType.Unsigned8:
                case ModuleParameterDataType.Integer8:
                case ModuleParameterDataType.ssBool:
                    // For 8-bit types the byteOffset argument plays no part; only the bit inside
                    // the single byte changes.
                    byte data = unchecked((byte)Convert.ToInt16(DataItem.Value));
                    data = SetBitData(data, tmpBitOffset);
                    DataItem.Value = data;
                    break;
                case ModuleParameterDataType.ssU16:
                case ModuleParameterDataType.Unsigned16:
                    tmpData = BitConverter.GetBytes(Convert.ToUInt16(DataItem.Value));
                    tmpData[byteOffset] = SetBitData(tmpData[byteOffset], tmpBitOffset);
                    ushort resultU16 = BitConverter.ToUInt16(tmpData, 0);
                    DataItem.Value = resultU16;
                    break;
                case ModuleParameterDataType.ssS16:
                case ModuleParameterDataType.Integer16:
                    tmpData = BitConverter.GetBytes(Convert.ToInt16(DataItem.Value));
                    tmpData[byteOffset] = SetBitData(tmpData[byteOffset], tmpBitOffset);
                    short resultS16 = BitConverter.ToInt16(tmpData, 0);
                    DataItem.Value = resultS16;
                    break;
                case ModuleParameterDataType.ssU32:
                case ModuleParameterDataType.Unsigned32:
                // Time of day is written back as a 32-bit unsigned value, the same width
                // UpdateValue reads it with.
                case ModuleParameterDataType.ssTime_Of_Day:
                    tmpData = BitConverter.GetBytes(Convert.ToUInt32(DataItem.Value));
                    tmpData[byteOffset] = SetBitData(tmpData[byteOffset], tmpBitOffset);
                    uint resultU32 = BitConverter.ToUInt32(tmpData, 0);
                    DataItem.Value = resultU32;
                    break;
                case ModuleParameterDataType.ssS32:
                case ModuleParameterDataType.Integer32:
                    tmpData = BitConverter.GetBytes(Convert.ToInt32(DataItem.Value));
                    tmpData[byteOffset] = SetBitData(tmpData[byteOffset], tmpBitOffset);
                    int resultS32 = BitConverter.ToInt32(tmpData, 0);
                    DataItem.Value = resultS32;
                    break;
                case ModuleParameterDataType.ssU64:
                case ModuleParameterDataType.Unsigned64:
                // Time difference is written back as a 64-bit unsigned value, matching how
                // UpdateValue reads it.
                case ModuleParameterDataType.ssTime_Difference:
                    tmpData = BitConverter.GetBytes(Convert.ToUInt64(DataItem.Value));
                    tmpData[byteOffset] = SetBitData(tmpData[byteOffset], tmpBitOffset);
                    ulong resultU64 = BitConverter.ToUInt64(tmpData, 0);
                    DataItem.Value = resultU64;
                    break;
                case ModuleParameterDataType.ssS64:
                case ModuleParameterDataType.Integer64:
                    tmpData = BitConverter.GetBytes(Convert.ToInt64(DataItem.Value));
                    tmpData[byteOffset] = SetBitData(tmpData[byteOffset], tmpBitOffset);
                    long resultS64 = BitConverter.ToInt64(tmpData, 0);
                    DataItem.Value = resultS64;
                    break;
                case ModuleParameterDataType.ssByteArray:
                case ModuleParameterDataType.OctetString:
                    tmpData = DataItem.Value as byte[];
                    // A missing array is replaced by zeros of DataItem.Length, and the new array
                    // with the bit applied becomes the item's value.
                    if (tmpData == null)
                        tmpData = new byte[DataItem.Length];

                    tmpData[byteOffset] = SetBitData(tmpData[byteOffset], tmpBitOffset);
                    DataItem.Value = tmpData;
                    break;
                // These types are left untouched; SetDataValue still logs the change afterwards.
                case ModuleParameterDataType.ssBit_Area:
                case ModuleParameterDataType.ssRecord:
                    break;
                default:
                    throw new ArgumentException("Unknown data type (" + DataItem.DataType.ToString() + ")");
            }
        }

        /// <summary>
        /// Value changes on output channels are logged in SetDataValue, so this logs only changes
        /// read into input channels.
        /// </summary>
        private void LogOutputValueChangedEvent(bool logEvent, bool oldDataValue)
        {
            if (IsOutput == false && oldDataValue != DataValue && logEvent)
                LogValueChangedEvent();
        }

        /// <summary>
        /// Nastaví datové pole podle bitoffsetu v dataByte
        /// </summary>
        /// <param name="currentByteData">current or new data byte</param>
        /// <param name="currentBitOffset">offset</param>
        /// <returns>new data byte with changed settings</returns>
        private byte SetBitData(byte currentByteData, int currentBitOffset)
        {
            // Example: data 0x05 with bit 1 and DataValue true gives 0x07; data 0x05 with bit 0
            // and DataValue false gives 0x04. Other bits are kept.
            byte data = currentByteData;
            if (DataValue)
            {
                data |= (byte)(1 << currentBitOffset);
            }
            else
            {
                data &= (byte)~(1 << currentBitOffset);
            }
            return data;
        }

        /// <summary>
        /// Vrací datové pole podle bitoffsetu v dataByte
        /// </summary>
        /// <param name="currentByteData">data byte</param>
        /// <param name="currentBitOffset">offset</param>
        /// <returns>bit value</returns>
        private bool GetBitData(byte currentByteData, int currentBitOffset)
        {
            // Masking then shifting leaves exactly 0 or 1: byte 0x08 with bit 3 masks to 0x08,
            // which shifts down to 1, so the result is true.
            byte data = (byte)(currentByteData & (byte)(1 << currentBitOffset));
            data >>= currentBitOffset;
            return data == 1;
        }

       
        #endregion Private methods
    }
}
