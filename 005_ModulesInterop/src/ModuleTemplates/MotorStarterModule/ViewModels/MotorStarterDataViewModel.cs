/*
 * Represents one bit of a data item as a bindable boolean channel and keeps the two in step in
 * both directions. Reading goes through UpdateValue, run on each Value notification from the data
 * item, which copies the bit at BitOffset out of OriginalData. Writing goes through the DataValue
 * setter, which puts the bit back into DataItem.Value according to its data type and logs a
 * BitChangedEvent. Two flags stop the directions from feeding each other: lockSettings while
 * reading and lockUpdate while writing. The single-argument constructor builds an empty
 * placeholder with no data item and no subscriptions.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Dorroro.Domain;
using Dorroro.Domain.Utils;
using Dorroro.EventLogging.Events;
using Dorroro.Gsdml;

namespace ModulesInterop.ModuleTemplates.MotorStarterModule.ViewModels
{
	public class MotorStarterDataViewModel : ChannelViewModelBase, IDigitalChannel
	{
		private bool isOutput;
		private DataItem dataItem;
		private int bitOffset;
		private bool dataValue;
		/// <summary>
		/// True inside UpdateValue so that setting DataValue there does not write the bit back into
		/// DataItem.Value.
		/// </summary>
		private bool lockSettings;
		/// <summary>
		/// True inside SetDataValue so that the Value notification raised by writing DataItem.Value
		/// does not trigger UpdateValue.
		/// </summary>
		private bool lockUpdate;
		private int byteIndex;
		private bool isAssigned;
		private bool isEmpty;
		private bool isVisible;
		private BitDataItem bitDataItem;
		/// <summary>
		/// Kept false during construction so the initial write-back in SetDataValue does not log an
		/// event.
		/// </summary>
		private bool isLogged;

		//Empty constructor
		public MotorStarterDataViewModel(bool isOutput)
		{
			IsOutput = isOutput;
			IsEmpty = true;	
		}


		public MotorStarterDataViewModel(DataItem dataItem, BitDataItem bitDataItem, bool isOutput, IoCheckerModule module)
		{
			// Module and BitOffset are assigned before UpdateValue and SetDataValue run, as both
			// read them.
			Module = module;
			BitOffset = bitDataItem.BitOffset;
			BitDataItem = bitDataItem;
			DataItem = dataItem;
			IsOutput = isOutput;

			IsVisible = true;
			WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(DataItem, "PropertyChanged", Value_PropertyChanged);
			WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(DataItem, "PropertyChanged", Value_PropertyChanged);

			isLogged = false;
			UpdateValue(false);
			// Writes the bit back into DataItem.Value through SetDataItem; if OriginalData was too
			// short for UpdateValue to read it, the default false is written.
			SetDataValue();
			isLogged = true;
			WeakEventManager<IoCheckerModule, EventArgs>.RemoveHandler(Module, "RemoveHandlers", Module_RemoveHandlers);
			WeakEventManager<IoCheckerModule, EventArgs>.AddHandler(Module, "RemoveHandlers", Module_RemoveHandlers);
		}

		private void Module_RemoveHandlers(object sender, EventArgs e)
		{
			WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(DataItem, "PropertyChanged", Value_PropertyChanged);
			WeakEventManager<IoCheckerModule, EventArgs>.RemoveHandler(Module, "RemoveHandlers", Module_RemoveHandlers);
		}

		public bool IsEmpty
		{
			get => isEmpty;
			set
			{
				isEmpty = value;
				OnPropertyChanged("IsEmpty");
			}
		}

		public bool IsVisible
		{
			get => isVisible;
			set
			{
				isVisible = value;
				OnPropertyChanged("IsVisible");
			}
		}

		public bool IsAssigned
		{
			get => isAssigned;
			set
			{
				isAssigned = value;
				OnPropertyChanged("IsAssigned");
			}
		}

		public bool IsOutput
		{
			get => isOutput;
			set
			{
				isOutput = value;
				OnPropertyChanged("IsOutput");
			}
		}

		public DataItem DataItem
		{
			get => dataItem;
			set
			{
				dataItem = value;
				OnPropertyChanged("DataItem");
			}
		}

		public BitDataItem BitDataItem
		{
			get => bitDataItem;
			set
			{
				bitDataItem = value;
				OnPropertyChanged("BitDataItem");
			}
		}

		public int BitOffset
		{
			get => bitOffset;
			set
			{
				bitOffset = value;
				OnPropertyChanged("BitOffset");
			}
		}

		public bool DataValue
		{
			get => dataValue;
			set
			{
				dataValue = value;
				// lockSettings is true only when UpdateValue is the caller, so only a change from
				// outside writes to the data item.
				if (!lockSettings)
				{
					SetDataValue();
				}

				OnPropertyChanged("DataValue");
			}
		}

		public int ByteIndex
		{
			get => byteIndex;
			set
			{
				byteIndex = value;
				OnPropertyChanged("ByteIndex");
			}
		}

		public void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Value" && !lockUpdate && !lockSettings)
			{
				UpdateValue(true);
			}
		}

		public void UpdateValue(bool logEvent)
		{
			lockSettings = true;
			// For BitOffset 27 this gives byte 3 and bit 3 within that byte.
			var shorterArrayIndex = BitOffset / 8;
			var bitOffset = BitOffset % 8;
			var originalData = DataItem.OriginalData;
			var oldDataValue = DataValue;
			// If the byte lies past the end of OriginalData, DataValue keeps its previous value
			// and nothing is logged.
			if (originalData.Length > shorterArrayIndex)
			{
				DataValue = ByteArrayExtension.GetBitData(originalData, shorterArrayIndex, bitOffset);
				LogOutputValueChangedEvent(logEvent, oldDataValue);
			}
			lockSettings = false;
		}

		private void SetDataValue()
		{
			lockUpdate = true;
			SetDataItem();
			lockUpdate = false;
			if (isLogged)
			{
				LogValueChangedEvent();
			}
		}

		private void SetDataItem()
		{
			var shorterArrayIndex = BitOffset / 8;
			var bitOffset = BitOffset % 8;
			switch (DataItem.DataType)
			{
				case ModuleParameterDataType.Integer8:
				case ModuleParameterDataType.Unsigned8:
					// Convert.ToInt16 accepts both signed and unsigned 8-bit values, and the
					// unchecked cast keeps the low byte, so -1 becomes 0xFF.
					var byteArray = new[] { unchecked((byte)Convert.ToInt16(DataItem.Value)) };
					ByteArrayExtension.SetBitData(byteArray, shorterArrayIndex, bitOffset, DataValue);
					DataItem.Value = byteArray[0];
					break;

				case ModuleParameterDataType.Unsigned16:
					// The bytes from BitConverter, in machine order, go through GetReversed before
					// the bit is set and again before the value is rebuilt, so shorterArrayIndex
					// counts bytes in the reversed order; the other integer cases follow the same
					// steps.
					var uShortByteArray = BitConverter.GetBytes(Convert.ToUInt16(DataItem.Value)).GetReversed();
					ByteArrayExtension.SetBitData(uShortByteArray, shorterArrayIndex, bitOffset, DataValue);
					var uShort = BitConverter.ToUInt16(uShortByteArray.GetReversed(), 0);
					DataItem.Value = uShort;
					break;

				case ModuleParameterDataType.Integer16:
					var ShortByteArray = BitConverter.GetBytes(Convert.ToInt16(DataItem.Value)).GetReversed();
					ByteArrayExtension.SetBitData(ShortByteArray, shorterArrayIndex, bitOffset, DataValue);
					var Short = BitConverter.ToInt16(ShortByteArray.GetReversed(), 0);
					DataItem.Value = Short;
					break;

				case ModuleParameterDataType.Unsigned32:
					var uIntByteArray = BitConverter.GetBytes(Convert.ToUInt32(DataItem.Value)).GetReversed();
					ByteArrayExtension.SetBitData(uIntByteArray, shorterArrayIndex, bitOffset, DataValue);
					var uInt = BitConverter.ToUInt32(uIntByteArray.GetReversed(), 0);
					DataItem.Value = uInt;
					break;

				case ModuleParameterDataType.Integer32:
					var intByteArray = BitConverter.GetBytes(Convert.ToInt32(DataItem.Value)).GetReversed();
					ByteArrayExtension.SetBitData(intByteArray, shorterArrayIndex, bitOffset, DataValue);
					var intArray = BitConverter.ToInt32(intByteArray.GetReversed(), 0);
					DataItem.Value = intArray;
					break;

				case ModuleParameterDataType.Unsigned64:
					var uLongByteArray = BitConverter.GetBytes(Convert.ToUInt64(DataItem.Value)).GetReversed();
					ByteArrayExtension.SetBitData(uLongByteArray, shorterArrayIndex, bitOffset, DataValue);
					var uLongArray = BitConverter.ToUInt64(uLongByteArray.GetReversed(), 0);
					DataItem.Value = uLongArray;
					break;

				case ModuleParameterDataType.Integer64:
					var longByteArray = BitConverter.GetBytes(Convert.ToInt64(DataItem.Value)).GetReversed();
					ByteArrayExtension.SetBitData(longByteArray, shorterArrayIndex, bitOffset, DataValue);
					var longArray = BitConverter.ToInt64(longByteArray.GetReversed(), 0);
					DataItem.Value = longArray;
					break;

				case ModuleParameterDataType.OctetString:
					// An existing byte array is changed in place and assigned back; otherwise a
					// zeroed array of DataItem.Length bytes is used.
					var octetStringArray = DataItem.Value as byte[];
					if (octetStringArray == null)
					{
						octetStringArray = new byte[DataItem.Length];
					}
					ByteArrayExtension.SetBitData(octetStringArray, shorterArrayIndex, bitOffset, DataValue);
					DataItem.Value = octetStringArray;
					break;

				case ModuleParameterDataType.Float32:
				case ModuleParameterDataType.Float64:
					// Floating-point items leave DataItem.Value untouched, but SetDataValue still
					// logs the change afterwards.
					return;

				default:
					throw new ArgumentException("Unknown data type (" + DataItem.DataType.ToString() + ")");
			}
		}

		private void LogOutputValueChangedEvent(bool logEvent, bool oldDataValue)
		{
			// Logs only for inputs of digital modules, and only when the read changed the bit and
			// the caller asked for logging; the constructor passes false.
			if (Module.Category == IoCheckerModuleCategory.Digital && !IsOutput && (oldDataValue != DataValue) && logEvent)
			{
				LogValueChangedEvent();
			}
		}

		private void LogValueChangedEvent()
		{
			var valueString = DataValue ? "1" : "0";
			// The previous value is taken as the opposite of the current one, so each event logged
			// here records a flip.
			var prevValueString = DataValue ? "0" : "1";

			var bitChangedEvent = new BitChangedEvent(Module.Device, Module.Module, IsOutput, ChannelSymbol, ByteIndex, BitOffset % 8, prevValueString, valueString);
			Module.EventLogger.LogEvent(bitChangedEvent);
		}
	}
}
