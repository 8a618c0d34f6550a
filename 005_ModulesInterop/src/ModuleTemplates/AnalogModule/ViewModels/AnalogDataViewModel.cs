/*
 * Represents one analog channel of an IO checker module and converts between the value stored in a
 * GSDML data item and the displayed DataValue. The conversion uses the item's range when it has
 * range values; otherwise bounds come from the data type. Weak event handlers follow the data
 * item, the module and an optional QI bit, and all are dropped when the module raises
 * RemoveHandlers. For outputs, a UI edit to DataValue marks a pending change; SetDataValue then
 * clamps it to the bounds, converts it, writes it to the data item with the item's integer type
 * and logs the old and new values.
 */
using Dorroro.Domain;
using Dorroro.EventLogging.Events;
using Dorroro.Gsdml;
using Dorroro.Gui.Common;
using Dorroro.IoModuleRanges;
using Sisl.UI.Common.Commands;
using System;
using System.ComponentModel;
using System.Windows;

namespace ModulesInterop.ModuleTemplates.AnalogModule.ViewModels
{
    public class AnalogDataViewModel : ChannelViewModelBase, IAnalogChannel
    {
        #region Fields

        private bool isOutput;
        private Dorroro.Gsdml.DataItem dataItem;
        private int bitOffset;
        private double dataValue;
        private string unitName;
        private bool isRangeAvailable;
        private double upperBound;
        private double lowerBound;
        /// <summary>
        /// Set only by SetRange, so it stays null for items whose range has no values, and
        /// UpdateValue and TransformDataValue then take their plain-number paths.
        /// </summary>
        private Range range;
        private bool isDataValueChanged;

        /// <summary>
        /// While true, DataValue assignments never mark a pending change; only Unlock and
        /// SetDataValue clear it.
        /// </summary>
        private bool isLocked;
        private bool isValueValid;

        private RelayCommand resetCommand;
        private bool isActive;
        /// <summary>
        /// Direction passed to the constructor; IsOutput may be cleared when the range is
        /// deactivated and is restored from this value when it is reactivated.
        /// </summary>
        private readonly bool isNativeOutput;

        #region QI-Bits

        private bool isOutOfRange;

        #endregion QI-Bits

        /// <summary>
        /// Texts filled by TransformDataValue and read by LogValueChangedEvent within the same
        /// SetDataValue call.
        /// </summary>
        private string newValue;
        private string oldValue;

        private string channelIndex;

        private int absoluteDataIndex;

        #endregion Fields

        #region Constructor(s)

        public AnalogDataViewModel(DataItem dataItem, bool isOutput, IoCheckerModule module)
        {
            // Locked first, so the DataValue assignments made while constructing don't mark a
            // pending change.
            this.IsLocked = true;
            this.Module = module;
            this.DataItem = dataItem;
            this.IsOutput = isOutput;
            this.isNativeOutput = isOutput;
            // Must be true here, because the IsValueValid setter throws on false.
            this.IsValueValid = true;


            // Only analog category modules take the data item value directly; SetRange or
            // UpdateValue may then replace it with the range's converted value.
            if (Module.Category == IoCheckerModuleCategory.Analog)
            {
                this.DataValue = Convert.ToDouble(this.DataItem.Value);
            }

            IsActive = true;

            // A range with values supplies unit, bounds and conversion; otherwise bounds come from
            // the data type and the unit shows as "--".
            if (this.DataItem.Range != null && this.DataItem.Range.RangeValues.Count > 0)
            {
                SetRange();
            }
            else
            {
                SetBounds();

                UnitName = "--";
            }

            UpdateValue();

            // Weak subscriptions, so these sources don't keep the view model alive;
            // ModuleRemoveHandlers detaches all three.
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(Module, "PropertyChanged", this.Module_PropertyChanged);
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(this.DataItem, "PropertyChanged", Value_PropertyChanged);
            WeakEventManager<IoCheckerModule, EventArgs>.AddHandler(Module, "RemoveHandlers", this.ModuleRemoveHandlers);

            this.IsDataValueChanged = false;
        }

        /// <summary>
        /// Optional QI bit; a false DataValue on it marks this channel out of range.
        /// </summary>
        private ModuleTemplates.DigitalModule.ViewModels.DigitalDataViewModel qiBit;

        public AnalogDataViewModel(DataItem dataItem, bool isOutput,
            IoCheckerModule module,
            ModuleTemplates.DigitalModule.ViewModels.DigitalDataViewModel qiBit) : this(dataItem, isOutput, module)
        {
            // Assigned only after the chained constructor has run, so SetRange and UpdateValue
            // there saw no QI bit; IsOutOfRange is therefore recomputed below.
            this.qiBit = qiBit;

            if (this.qiBit != null)
            {
                this.IsOutOfRange = this.qiBit != null && !this.qiBit.DataValue;

                WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(this.qiBit, "PropertyChanged", this.QiBit_PropertyChanged);
            }
        }

        private void QiBit_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ModuleTemplates.DigitalModule.ViewModels.DigitalDataViewModel.DataValue))
            {
                // A QI bit DataValue of false gives IsOutOfRange true, and true gives false.
                this.IsOutOfRange = this.qiBit != null && !this.qiBit.DataValue;
            }
        }

        /// <summary>
        /// Unhooks every handler this instance added, the QI bit one only when a QI bit was given.
        /// </summary>
        private void ModuleRemoveHandlers(object sender, EventArgs e)
        {
            if (this.qiBit != null)
            {
                WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(qiBit, "PropertyChanged", this.QiBit_PropertyChanged);
            }

            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(Module, "PropertyChanged", this.Module_PropertyChanged);
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(this.DataItem, "PropertyChanged", Value_PropertyChanged);
            WeakEventManager<IoCheckerModule, EventArgs>.RemoveHandler(Module, "RemoveHandlers", this.ModuleRemoveHandlers);
        }
        #endregion Constructor(s)

        #region Properties

        public bool IsValueValid
        {
            get
            {
                return isValueValid;
            }
            set
            {
                isValueValid = value;
                // The change is announced before the throw, so bindings see the false value even
                // though the setter then throws ArgumentException.
                OnPropertyChanged("IsValueValid");
                if (!isValueValid)
                {
                    throw new ArgumentException(Properties.Resources.Msg_ModuleInterop_ModuleTemplates_AnalogModule_ViewModels_AnalogData_InvalidValue);
                }
            }
        }

        public bool IsOutput
        {
            get
            {
                return isOutput;
            }
            set
            {
                isOutput = value;
                OnPropertyChanged("IsOutput");
            }
        }

        public DataItem DataItem
        {
            get
            {
                return dataItem;
            }
            set
            {
                dataItem = value;
                OnPropertyChanged("DataItem");
            }
        }

        public int BitOffset
        {
            get
            {
                return bitOffset;
            }
            set
            {
                bitOffset = value;
                OnPropertyChanged("BitOffset");
            }
        }

        public double DataValue
        {
            get
            {
                return dataValue;
            }
            set
            {
                dataValue = value;

                // A pending change is marked only for an unlocked output while the module's
                // StateManager reports IsAREstablished; SetDataValue writes only values marked
                // this way.
                if (!IsLocked && IsOutput && Module.StateManager.IsAREstablished)
                {
                    IsDataValueChanged = true;
                }

                OnPropertyChanged("DataValue");
            }
        }

        public bool IsDataValueChanged
        {
            get
            {
                return isDataValueChanged;
            }
            set
            {
                isDataValueChanged = value;
                OnPropertyChanged("IsDataValueChanged");
            }
        }

        public bool IsLocked
        {
            get
            {
                return isLocked;
            }
            set
            {
                isLocked = value;
                OnPropertyChanged("IsLocked");
            }
        }

        public string UnitName
        {
            get
            {
                return unitName;
            }
            set
            {
                unitName = value;
                OnPropertyChanged("UnitName");
            }
        }

        public bool IsRangeAvailable
        {
            get
            {
                return isRangeAvailable;
            }
            set
            {
                isRangeAvailable = value;
                OnPropertyChanged("IsRangeAvailable");
            }
        }

        private bool isDecimal;

        public bool IsDecimal
        {
            get
            {
                return isDecimal;
            }
            set
            {
                isDecimal = value;
                OnPropertyChanged("IsDecimal");
            }
        }

        public double UpperBound
        {
            get
            {
                return upperBound;
            }
            set
            {
                upperBound = value;
                OnPropertyChanged("UpperBound");
            }
        }

        public double LowerBound
        {
            get
            {
                return lowerBound;
            }
            set
            {
                lowerBound = value;
                OnPropertyChanged("LowerBound");
            }
        }

        public Range Range
        {
            get
            {
                return range;
            }
            set
            {
                range = value;
                OnPropertyChanged("Range");
            }
        }

        #region QI-Bits

        public bool IsOutOfRange
        {
            get
            {
                return isOutOfRange;
            }
            set
            {
                isOutOfRange = value;
                OnPropertyChanged("IsOutOfRange");
            }
        }

        #endregion QI-Bits

        public RelayCommand ResetCommand
        {
            get
            {
                if (resetCommand == null)
                {
                    // Created on first access and reused afterwards; it runs ResetToDefault.
                    resetCommand = new RelayCommand((p) => { ResetToDefault(); });
                }
                return resetCommand;
            }
        }

        public bool IsActive
        {
            get
            {
                return this.isActive;
            }

            set
            {
                this.isActive = value;
                OnPropertyChanged("IsActive");
            }
        }

        private bool isHorizontal;

        public bool IsHorizontal
        {
            get
            {
                return this.isHorizontal;
            }

            set
            {
                this.isHorizontal = value;
                OnPropertyChanged("IsHorizontal");
            }
        }


        #endregion Properties

        #region Methods

        /// <summary>
        /// Sets DataValue to Range.GetValue(0), or 0 without a range, then calls SetDataValue; the
        /// data item is written only if that assignment marked a pending change, which needs the
        /// instance already unlocked, an output and IsAREstablished.
        /// </summary>
        public void ResetToDefault()
        {
            if (this.DataItem.Range != null)
            {
                this.DataValue = this.DataItem.Range.GetValue(0);
            }
            else
            {
                this.DataValue = 0;
            }

            this.SetDataValue();
        }

        public void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Value")
            {
                // Outputs ignore data item value changes while IsAREstablished, so a value being
                // edited is not overwritten; inputs always refresh.
                if (!IsOutput || IsOutput && !Module.StateManager.IsAREstablished)
                {
                    UpdateValue();
                }
            }
            if (e.PropertyName == "Range")
            {
                // A null range is ignored, leaving the previous Range, bounds and unit in place.
                if (this.DataItem.Range != null)
                {
                    // A "deactivated" range ID makes the channel inactive and turns an output into
                    // a non-output, and reactivation restores isNativeOutput; IsOutput is set
                    // before SetRange because the bounds depend on it.
                    this.IsActive = this.DataItem.Range.RangeID != "deactivated";
                    this.IsOutput = this.IsActive && isNativeOutput;

                    if (this.DataItem.Range.RangeValues.Count > 0)
                    {
                        SetRange();
                    }
                    else
                    {
                        SetBounds();
                        UnitName = "--";
                    }
                }
            }
        }

        private void Module_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any change of IsTasterModeEnabled resets the channel through ResetToDefault.
            if (e.PropertyName == "IsTasterModeEnabled")
            {
                ResetToDefault();
            }
        }

        /// <summary>
        /// Refreshes DataValue from the data item and clears the pending change flag, which
        /// discards an edit that SetDataValue has not written yet.
        /// </summary>
        public void UpdateValue()
        {
            // Converts with the Range stored by SetRange but reads the out-of-range flag from
            // DataItem.Range.
            if (Range != null)
            {
                double dataItemValue = Convert.ToDouble(this.DataItem.Value);
                DataValue = Range.GetValue(dataItemValue);

                this.IsOutOfRange = DataItem.Range.IsOutOfRange || (qiBit != null && !qiBit.DataValue);

                // When the range asks for logging on an active channel, an event records
                // Range.OldLogValue and the new value with two decimals; OldLogValue is updated
                // even when nothing was logged.
                if (this.IsActive && Range.IsLogNeeded)
                {
                    // DataIndex counts from 1 and 0 means no index, so DataIndex 3 is logged as
                    // channel 2.
                    if (DataIndex > 0)
                    {
                        ValueChangedEvent e = new ValueChangedEvent(Module.Device,
                            Module.Module,
                            IsOutput,
                            ChannelSymbol,
                            DataIndex - 1,
                            Range.OldLogValue.ToString("0.##"),
                            DataValue.ToString("0.##"),
                            UnitName);
                        Module.EventLogger.LogEvent(e);
                    }
                    Range.OldLogValue = DataValue;
                }
            }
            else if (Module.Category == IoCheckerModuleCategory.Analog)
            {
                DataValue = Convert.ToDouble(this.DataItem.Value);
            }

            this.IsDataValueChanged = false;
        }

        /// <summary>
        /// Copies unit, bounds and decimal flag from DataItem.Range and converts the data item
        /// value; callers must ensure DataItem.Range is not null.
        /// </summary>
        public void SetRange()
        {
            double dataItemValue = Convert.ToDouble(this.DataItem.Value);

            UnitName = DataItem.Range.ValueName;
            // Bounds depend on IsOutput, so the direction has to be set before this runs.
            UpperBound = DataItem.Range.GetMaxValue(IsOutput);
            LowerBound = DataItem.Range.GetMinValue(IsOutput);
            DataValue = DataItem.Range.GetValue(dataItemValue);

            this.IsOutOfRange = this.DataItem.Range.IsOutOfRange || (this.qiBit != null && !this.qiBit.DataValue);
            // Stored last, so UpdateValue and TransformDataValue use the range path only after
            // SetRange has run.
            Range = DataItem.Range;
            IsRangeAvailable = true;
            IsDecimal = Range.IsDecimal;
        }

        /// <summary>
        /// Inputs stay locked, so edits to them never mark a pending change.
        /// </summary>
        public void Unlock()
        {
            if (this.IsOutput)
            {
                IsLocked = false;
            }
        }

        /// <summary>
        /// Unlocks unconditionally, even for inputs, then writes only a marked output change.
        /// </summary>
        public void SetDataValue()
        {
            IsLocked = false;
            if (IsOutput && IsDataValueChanged)
            {
                // Clamp first, then convert: TransformDataValue reads the current data item value
                // for the log before SetDataItem overwrites it.
                ValidateValue();
                var units = TransformDataValue();
                SetDataItem(units);
                LogValueChangedEvent();

                IsDataValueChanged = false;
            }
        }

        /// <summary>
        /// Converts the double to the data item's integer type; System.Convert rounds to nearest
        /// with ties to even and throws OverflowException outside the type's range, so 255.5
        /// becomes 256 and fails for Unsigned8. VisibleString items are left unchanged and any
        /// unlisted type throws ArgumentException.
        /// </summary>
        private void SetDataItem(double units)
        {
            switch (this.DataItem.DataType)
            {
                case Dorroro.Gsdml.ModuleParameterDataType.Integer8:
                    sbyte signByteValue = Convert.ToSByte(units);
                    this.DataItem.Value = signByteValue;
                    break;

                case Dorroro.Gsdml.ModuleParameterDataType.Unsigned8:
                    byte unsgnByteValue = Convert.ToByte(units);
                    this.DataItem.Value = unsgnByteValue;
                    break;

                case Dorroro.Gsdml.ModuleParameterDataType.Unsigned16:
                    ushort unsgnWordValue = Convert.ToUInt16(units);
                    this.DataItem.Value = unsgnWordValue;
                    break;

                case Dorroro.Gsdml.ModuleParameterDataType.Integer16:
                    short signWordValue = Convert.ToInt16(units);
                    this.DataItem.Value = signWordValue;
                    break;

                case Dorroro.Gsdml.ModuleParameterDataType.Unsigned32:
                    uint unsgnDWordValue = Convert.ToUInt32(units);
                    this.DataItem.Value = unsgnDWordValue;
                    break;

                case Dorroro.Gsdml.ModuleParameterDataType.Integer32:
                    int signDWordValue = Convert.ToInt32(units);
                    this.DataItem.Value = signDWordValue;
                    break;

                case Dorroro.Gsdml.ModuleParameterDataType.Unsigned64:
                    ulong unsgnQWordValue = Convert.ToUInt64(units);
                    this.DataItem.Value = unsgnQWordValue;
                    break;

                case Dorroro.Gsdml.ModuleParameterDataType.Integer64:
                    long signQWordValue = Convert.ToInt64(units);
                    this.DataItem.Value = signQWordValue;
                    break;

                case Dorroro.Gsdml.ModuleParameterDataType.VisibleString:
                    break;

                default:
                    throw new ArgumentException("Unknown data type (" + this.DataItem.DataType.ToString() + ")");
            }
        }

        /// <summary>
        /// Returns the value to write and fills the log texts. With a range, GetUnits gives the
        /// value to write and newValue is that value passed back through GetValue, so it can differ
        /// from the typed value; oldValue comes from the current data item value, or from
        /// GetValue(0) when it is null.
        /// </summary>
        private double TransformDataValue()
        {
            double units;
            if (Range != null)
            {
                units = Range.GetUnits(DataValue);

                newValue = Range.GetValue(units).ToString("0.##");
                oldValue = this.DataItem.Value == null ? Range.GetValue(0).ToString("0.##") : Range.GetValue(Convert.ToDouble(this.DataItem.Value)).ToString("0.##");
            }
            else
            {
                // Without a range the value is written as is; the log texts use Math.Round on
                // decimal, which rounds ties to even, so 2.5 is logged as "2".
                units = DataValue;

                newValue = Math.Round(Convert.ToDecimal(DataValue)).ToString();
                oldValue = this.DataItem.Value == null ? "0" : Math.Round(Convert.ToDecimal(this.DataItem.Value)).ToString();
            }

            return units;
        }

        private void LogValueChangedEvent()
        {
            // Same 1-based DataIndex rule as in UpdateValue; DataIndex 0 logs nothing.
            if (DataIndex > 0)
            {
                ValueChangedEvent e = new ValueChangedEvent(Module.Device,
                    Module.Module,
                    IsOutput,
                    ChannelSymbol,
                    DataIndex - 1,
                    oldValue,
                    newValue,
                    UnitName);
                Module.EventLogger.LogEvent(e);
            }
        }

        /// <summary>
        /// Clamps DataValue into the bounds, e.g. with 0..255 a value of 300 becomes 255 and -5
        /// becomes 0; the result is always valid, so the IsValueValid setter does not throw here.
        /// </summary>
        private void ValidateValue()
        {
            if (DataValue > UpperBound)
            {
                DataValue = UpperBound;
            }

            if (DataValue < LowerBound)
            {
                DataValue = LowerBound;
            }

            IsValueValid = true;
        }

        /// <summary>
        /// Sets the bounds to the limits of the data item's type, e.g. Integer8 gives -128..127 and
        /// Boolean 0..1; VisibleString keeps the current bounds and any unlisted type throws
        /// ArgumentException.
        /// </summary>
        private void SetBounds()
        {
            switch (this.DataItem.DataType)
            {
                case Dorroro.Gsdml.ModuleParameterDataType.Boolean:
                    UpperBound = 1;
                    LowerBound = 0;
                    break;

                case Dorroro.Gsdml.ModuleParameterDataType.Unsigned8:
                    UpperBound = Byte.MaxValue;
                    LowerBound = 0;
                    break;

                case Dorroro.Gsdml.ModuleParameterDataType.Integer8:
                    UpperBound = SByte.MaxValue;
                    LowerBound = SByte.MinValue;
                    break;

                case Dorroro.Gsdml.ModuleParameterDataType.Unsigned16:
                    UpperBound = UInt16.MaxValue;
                    LowerBound = 0;
                    break;

                case Dorroro.Gsdml.ModuleParameterDataType.Integer16:
                    UpperBound = Int16.MaxValue;
                    LowerBound = Int16.MinValue;
                    break;

                case Dorroro.Gsdml.ModuleParameterDataType.Unsigned32:
                    UpperBound = UInt32.MaxValue;
                    LowerBound = 0;
                    break;

                case Dorroro.Gsdml.ModuleParameterDataType.Integer32:
                    UpperBound = Int32.MaxValue;
                    LowerBound = Int32.MinValue;
                    break;

                case Dorroro.Gsdml.ModuleParameterDataType.Unsigned64:
                    UpperBound = UInt64.MaxValue;
                    LowerBound = 0;
                    break;

                case Dorroro.Gsdml.ModuleParameterDataType.Integer64:
                    UpperBound = Int64.MaxValue;
                    LowerBound = Int64.MinValue;
                    break;

                case Dorroro.Gsdml.ModuleParameterDataType.VisibleString:
                    break;

                default:
                    throw new ArgumentException("Unknown data type (" + this.DataItem.DataType.ToString() + ")");
            }
        }

        #endregion Methods
    }
}
