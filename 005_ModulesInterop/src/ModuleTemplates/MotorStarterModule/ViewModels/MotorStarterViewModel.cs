/*
 * Builds the motor starter module's view from the bits of its submodules' input and output data
 * items. CreateDataRepresentation, run by the module constructor, sets up the trip reset timer,
 * decides IsInnerFailSafe from the order number, and then creates one MotorStarterDataViewModel
 * per bit, inputs before outputs. Fixed bit offsets pick the switch, check and safety groups, the
 * trip reset and input-module-present channels, the LED lookups and the five current bits handed
 * to MotorStarterCurrentItems. The trip reset command pulses its output true and back to false
 * with a one-shot timer.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Timers;
using Dorroro.Gsdml;
using Sisl.UI.Common.Commands;

namespace ModulesInterop.ModuleTemplates.MotorStarterModule.ViewModels
{
	public class MotorStarterViewModel : ModuleViewModelBase
	{

		/// <summary>
		/// The order here is the display order of SwitchInputs; the same offsets are read by the
		/// Di3, Di2, Di1 and Lc LED properties.
		/// </summary>
		private static readonly int[] SwitchInputOffsets = { 6, 5, 4, 7 };
		private static readonly int[] SafetyInputOffsets = { 27 };
		private static readonly int[] InputModuleInputOffsets = { 21 };
		private static readonly int[] SwitchOutputOffsets = { 0, 1 };
		private static readonly int[] CheckOutputOffsets = { 7 };
		/// <summary>
		/// Input bits gathered into MotorCurrent; their significance follows the order of the data
		/// item's BitDataItems, not the order of this array.
		/// </summary>
		private static readonly int[] CurrentOffsets = { 8, 9, 10, 11, 12 };
		private static readonly int[] TripResetOffsets = { 3 };

		private ObservableCollection<MotorStarterDataViewModel> dataViewModels;
		private ObservableCollection<MotorStarterDataViewModel> allOutputs;
		private ObservableCollection<MotorStarterDataViewModel> allInputs;
		private MotorStarterCurrentItems motorCurrent;
		private bool isInnerFailSafe;
		private ObservableCollection<MotorStarterDataViewModel> switchOutputs;
		private ObservableCollection<MotorStarterDataViewModel> checkOutputs;
		private ObservableCollection<MotorStarterDataViewModel> switchInputs;
		private ObservableCollection<MotorStarterDataViewModel> safetyInputs;
		private RelayCommand tripResetCommand;
		private MotorStarterDataViewModel tripReset;
		private Timer tripResetChangeTimer;
		private MotorStarterDataViewModel inputModulePresent;

		public MotorStarterViewModel() : base()
		{
		}

		public MotorStarterViewModel(IoCheckerModule module, IoCheckerModuleCategory category) : base(module, category)
		{
			CreateDataRepresentation();
		}

		public ObservableCollection<MotorStarterDataViewModel> AllOutputs
		{
			get => allOutputs;
			set
			{
				allOutputs = value;
				OnPropertyChanged("AllOutputs");
			}
		}

		public ObservableCollection<MotorStarterDataViewModel> SwitchOutputs
		{
			get => switchOutputs;
			set
			{
				switchOutputs = value;
				OnPropertyChanged("SwitchOutputs");
			}
		}
		
		public ObservableCollection<MotorStarterDataViewModel> CheckOutputs
		{
			get => checkOutputs;
			set
			{
				checkOutputs = value;
				OnPropertyChanged("CheckOutputs");
			}
		} 
		
		public ObservableCollection<MotorStarterDataViewModel> AllInputs
		{
			get => allInputs;
			set
			{
				allInputs = value;
				OnPropertyChanged("AllInputs");
			}
		}

		public ObservableCollection<MotorStarterDataViewModel> SwitchInputs
		{
			get => switchInputs;
			set
			{
				switchInputs = value;
				OnPropertyChanged("SwitchInputs");
			}
		}
		public ObservableCollection<MotorStarterDataViewModel> SafetyInputs
		{
			get => safetyInputs;
			set
			{
				safetyInputs = value;
				OnPropertyChanged("SafetyInputs");
			}
		}
		public MotorStarterDataViewModel TripReset
		{
			get => tripReset;
			set
			{
				tripReset = value;
				OnPropertyChanged("TripReset");
			}
		}

		public MotorStarterDataViewModel InputModulePresent
		{
			get => inputModulePresent;
			set
			{
				inputModulePresent = value;
				OnPropertyChanged("InputModulePresent");
			}
		}

		public ObservableCollection<MotorStarterDataViewModel> DataViewModels
		{
			get => dataViewModels;
			set
			{
				dataViewModels = value;
				OnPropertyChanged("DataViewModels");
			}
		}

		public MotorStarterDataViewModel ErLedState
		{
			get
			{
				// Each LED property searches AllInputs on every read and returns the first match
				// or null; this class raises no change notification for them.
				return AllInputs.FirstOrDefault(p => p.BitOffset == 2);
			}
		}

		public MotorStarterDataViewModel MtLedState
		{
			get
			{
				return AllInputs.FirstOrDefault(p => p.BitOffset == 3);
			}
		}

		public MotorStarterDataViewModel AppLedState
		{
			get
			{
				return AllInputs.FirstOrDefault(p => p.BitOffset == 1);
			}
		}

		public MotorStarterDataViewModel ManLedState
		{
			get
			{
				return AllInputs.FirstOrDefault(p => p.BitOffset == 14);
			}
		}
		public MotorStarterDataViewModel FdiLedState
		{
			get
			{
				return AllInputs.FirstOrDefault(p => p.BitOffset == 27);
			}
		}
		public MotorStarterDataViewModel Di3LedState
		{
			get
			{
				return AllInputs.FirstOrDefault(p => p.BitOffset == 6);
			}
		}
		public MotorStarterDataViewModel Di2LedState
		{
			get
			{
				return AllInputs.FirstOrDefault(p => p.BitOffset == 5);
			}
		}
		public MotorStarterDataViewModel Di1LedState
		{
			get
			{
				return AllInputs.FirstOrDefault(p => p.BitOffset == 4);
			}
		}
		public MotorStarterDataViewModel LcLedState
		{
			get
			{
				return AllInputs.FirstOrDefault(p => p.BitOffset == 7);
			}
		}

		public MotorStarterCurrentItems MotorCurrent
		{
			get => motorCurrent;
			set
			{
				motorCurrent = value;
				OnPropertyChanged("MotorCurrent");
			}
		}

		public RelayCommand TripResetCommand
		{
			get
			{
				// Created on the first read and reused afterwards.
				tripResetCommand = tripResetCommand ?? new RelayCommand(p =>
				{
					TripResetChange();
				});
				return tripResetCommand;
			}
		}

		public bool IsInnerFailSafe
		{
			get => isInnerFailSafe;
			set
			{
				isInnerFailSafe = value;
				OnPropertyChanged("IsInnerFailSafe");
			}
		}

		public override void CreateDataRepresentation()
		{
			// 256 * 1.5 gives a 384 ms pulse; with AutoReset off the timer fires once per Start.
			tripResetChangeTimer = new Timer(256 * 1.5);
			tripResetChangeTimer.AutoReset = false;
			tripResetChangeTimer.Elapsed += TripResetChangeTimerElapsed; ;
			IsExpandable = true;
			ResolveSafety();
			CreateDataViewModels();
		}

		private void ResolveSafety()
		{
			// True only when the order number has at least 11 characters and its eleventh is C or
			// D; shorter numbers give false rather than an index error.
			IsInnerFailSafe = Module.Module.OrderNumber.Length >= 11 && (Module.Module.OrderNumber[10] == 'C' || Module.Module.OrderNumber[10] == 'D');
		}

		private void CreateDataViewModels()
		{
			AllInputs = new ObservableCollection<MotorStarterDataViewModel>();
			AllOutputs = new ObservableCollection<MotorStarterDataViewModel>();
			DataViewModels = new ObservableCollection<MotorStarterDataViewModel>();
			CreateDataSets();
		}


		private void CreateDataSets()
		{
			CreateInputDataSets();
			CreateOutputDataSets();
		}

		private void CreateInputDataSets()
		{
			foreach (var submodule in Module.Module.Submodules)
			{
				for (var i = 0; i < submodule.IoDataInfo.InputDataSize; i++)
				{
					AddDataViewModels(submodule.IoDataInfo.Input[i], false);
					// Set once per input data item; CreateOutputDataSets runs later, so a module
					// with any output item ends up Out, and one with only input items stays In.
					ModuleInOut = IoTestModuleInOut.In;
				}
			}
		}

		private void CreateOutputDataSets()
		{
			foreach (var submodule in Module.Module.Submodules)
			{
				for (var i = 0; i < submodule.IoDataInfo.OutputDataSize; i++)
				{
					AddDataViewModels(submodule.IoDataInfo.Output[i], true);
					ModuleInOut = IoTestModuleInOut.Out;
				}
			}
		}

		private void AddDataViewModels(Dorroro.Gsdml.DataItem dataItem, bool isOutput)
		{
			// Data items without bit items get no view models.
			if (dataItem.BitDataItems.Count > 0)
			{
				AddBitDataItems(dataItem, isOutput);
			}
		}

		private void AddBitDataItems(Dorroro.Gsdml.DataItem dataItem, bool isOutput)
		{
			// Collected per data item, so only current bits inside this one data item go into
			// MotorCurrent.
			var currentBitInputItems = new System.Collections.Generic.List<BitDataItem>();
			foreach (var gsdmlBitDataItem in dataItem.BitDataItems)
			{
				var dataViewModel = new MotorStarterDataViewModel(dataItem, gsdmlBitDataItem, isOutput, Module);
				if (isOutput)
				{
					AllOutputs.Add(dataViewModel);
				}
				else
				{
					AllInputs.Add(dataViewModel);
				}

				if (!isOutput && CurrentOffsets.Contains(gsdmlBitDataItem.BitOffset))
				{
					currentBitInputItems.Add(gsdmlBitDataItem);
				}
			}
			// The groups below are rebuilt from the accumulated AllInputs and AllOutputs on every
			// call, so they are complete after the last data item is added.
			var filteredSwitchOutputs = AllOutputs.Where(p => SwitchOutputOffsets.Contains(p.BitOffset));

			SwitchOutputs = new ObservableCollection<MotorStarterDataViewModel>();
			foreach (var switchOutput in filteredSwitchOutputs)
			{
				// Outputs whose TextId is exactly Reserved are left out of SwitchOutputs.
				if (!switchOutput.BitDataItem.TextId.Equals("Reserved"))
					SwitchOutputs.Add(switchOutput);
			}

			CheckOutputs = new ObservableCollection<MotorStarterDataViewModel>(AllOutputs.Where(p => CheckOutputOffsets.Contains(p.BitOffset)));
			var filteredSwitchInputs = AllInputs.Where(p => SwitchInputOffsets.Contains(p.BitOffset)).ToList();
			// Sorting by position in SwitchInputOffsets puts inputs at 4, 5, 6 and 7 in the order
			// 6, 5, 4, 7.
			SwitchInputs = new ObservableCollection<MotorStarterDataViewModel>(filteredSwitchInputs.OrderBy(p => SwitchInputOffsets.ToList().IndexOf(p.BitOffset)));
			SafetyInputs = new ObservableCollection<MotorStarterDataViewModel>(AllInputs.Where(p => SafetyInputOffsets.Contains(p.BitOffset)));
			// FirstOrDefault takes the first match across all data items so far, or null when no
			// output has bit 3.
			TripReset = AllOutputs.FirstOrDefault(p => TripResetOffsets.Contains(p.BitOffset));
			InputModulePresent = AllInputs.FirstOrDefault(p => InputModuleInputOffsets.Contains(p.BitOffset));

			if (currentBitInputItems.Any())
			{
				// A later data item with current bits replaces the MotorCurrent built for an
				// earlier one.
				MotorCurrent = new MotorStarterCurrentItems(dataItem, currentBitInputItems, Module);
			}

		}

		private void TripResetChange()
		{
			TripReset.DataValue = true;
			// Stop then Start restarts the countdown, so pressing again within 384 ms keeps the
			// output true until 384 ms after the last press.
			tripResetChangeTimer.Stop();
			tripResetChangeTimer.Start();
		}

		private void TripResetChangeTimerElapsed(object sender, ElapsedEventArgs e)
		{
			// System.Timers.Timer raises Elapsed on a thread-pool thread when no
			// SynchronizingObject is set, so this write to DataValue runs off the UI thread.
			TripReset.DataValue = false;
			tripResetChangeTimer.Stop();
		}
	}
}
