/*
 * Turns a group of bits inside one data item's raw bytes into a displayed current value. The
 * constructor subscribes weakly to the data item's PropertyChanged and reads the value once. Each
 * later Value change reruns UpdateValue, which gathers the listed bits into an integer and scales
 * it. A RemoveHandlers event from the module drops both subscriptions, after which the value no
 * longer follows the data item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using Dorroro.Domain.Utils;
using Dorroro.Gsdml;
using Sisl.Services.Localization;
using Sisl.UI.Common.ViewModels;

namespace ModulesInterop.ModuleTemplates.MotorStarterModule.ViewModels
{
	public class MotorStarterCurrentItems : ViewModelBase
	{
		private double dataValue;
		private readonly List<BitDataItem> bitDataItems;
		private DataItem dataItem;
		private IoCheckerModule module;
		/// <summary>
		/// Set for the whole of UpdateValue; ValuePropertyChanged ignores Value notifications while
		/// it is set.
		/// </summary>
		private bool lockUpdate;
		/// <summary>
		/// Divisor of the scaling in UpdateValue; the raw integer is multiplied by 100 first, so a
		/// raw 5 gives 500 / 32 = 15.625.
		/// </summary>
		private static readonly int CurrentMultiplier = 32;

		public MotorStarterCurrentItems(DataItem dataItem, List<BitDataItem> bitDataItems, IoCheckerModule module)
		{
			this.bitDataItems = bitDataItems;
			Module = module;
			DataItem = dataItem;
			//Value changed event
			WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(DataItem, "PropertyChanged", ValuePropertyChanged);
			WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(DataItem, "PropertyChanged", ValuePropertyChanged);
			UpdateValue(false);
			WeakEventManager<IoCheckerModule, EventArgs>.RemoveHandler(Module, "RemoveHandlers", Module_RemoveHandlers);
			WeakEventManager<IoCheckerModule, EventArgs>.AddHandler(Module, "RemoveHandlers", Module_RemoveHandlers);
		}

		private void Module_RemoveHandlers(object sender, EventArgs e)
		{
			WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(DataItem, "PropertyChanged", ValuePropertyChanged);
			WeakEventManager<IoCheckerModule, EventArgs>.RemoveHandler(Module, "RemoveHandlers", Module_RemoveHandlers);
		}

		public IoCheckerModule Module
		{
			get => module;
			set
			{
				module = value;
				OnPropertyChanged("Module");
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

		public double DataValue
		{
			get => dataValue;
			set
			{
				dataValue = value;
				OnPropertyChanged("DataValue");
				OnPropertyChanged("DataValueString");
			}
		}

		public string DataValueString => DataValue.ToString("0.0##", LanguageManager.Instance.CurrentUICulture);

		public void ValuePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Value" && !lockUpdate)
			{
				UpdateValue(true);
			}
		}

		public void UpdateValue(bool logEvent)
		{
			lockUpdate = true;
			var originalData = DataItem.OriginalData;
			// One bit per listed item, all false to start, so an item whose byte lies past the end
			// of OriginalData contributes 0.
			var outputValue = new BitArray(bitDataItems.Count);
			var position = 0;
			foreach (var item in bitDataItems)
			{
				var offset = item.BitOffset % 8;
				var index = item.BitOffset / 8;
				if (originalData.Length > index)
				{
					var bitData = ByteArrayExtension.GetBitData(originalData, index, offset);
					// The first item in the list becomes bit 0, the least significant bit of the
					// integer, whatever its BitOffset is.
					outputValue.Set(position, bitData);
				}
				position++;

			}
			DataValue = (double)(GetIntFromBitArray(outputValue) * 100) / CurrentMultiplier;
			lockUpdate = false;
		}

		private int GetIntFromBitArray(BitArray bitArray)
		{

			if (bitArray.Length > 32)
				throw new ArgumentException("Argument length shall be at most 32 bits.");

			// BitArray.CopyTo packs the bits into the int starting at its lowest bit, so five bits
			// give a value from 0 to 31, shown as 0.0 to 96.875.
			var array = new int[1];
			bitArray.CopyTo(array, 0);
			return array[0];
		}
	}
}
