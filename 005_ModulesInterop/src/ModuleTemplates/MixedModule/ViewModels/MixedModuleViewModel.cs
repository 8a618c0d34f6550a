/*
 * Builds the mixed module's view as slots of eight per container. For each submodule it walks
 * input items, then output items, and puts each channel into the slot at its index. As a result,
 * input and output channels with the same index share a slot. Digital channels also get their
 * matching operating-mode parameter, which decides the channel a slot shows. GetChannelData
 * exposes the slots, not the individual channels.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using ModulesInterop.ModuleTemplates.AnalogModule.ViewModels;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using Dorroro.Domain;
using Dorroro.Gsdml;

namespace ModulesInterop.ModuleTemplates.MixedModule.ViewModels
{
	public class MixedModuleViewModel : ModuleViewModelBase
	{
		#region Fields

		private MixedDataContainers data;
		private const string OperatingMode = "Operating Mode Ch.";
		private const string OperatingModeDI = " DI";
		private const string OperatingModeDQ = " DQ";

		#endregion

		#region Constructors

		public MixedModuleViewModel ()
		{
		} // constructor


		public MixedModuleViewModel (
			IoCheckerModule module, IoCheckerModuleCategory category)
			: base (module, category)
		{
			this.CreateDataRepresentation ();
		} // constructor

		#endregion

		#region Properties

		public MixedDataContainers Data
		{
			get => this.data;
			private set {
				this.data = value;
				this.OnPropertyChanged (nameof (this.Data));
			}
		} // property

		#endregion

		#region Public methods

		public override void CreateDataRepresentation ()
		{
			this.IsExpandable = true;
			// Builds slot containers of size 8 before creating the channel view models that fill
			// them.
			this.Data = new MixedDataContainers (this.Module, 8, true);

			this.CreateDataViewModels ();
		} // method


		private void CreateDataViewModels ()
		{
			foreach (var submodule in this.Module.Module.Submodules) {
				this.CreateViewModels (submodule.IoDataInfo.Input, false);
				this.CreateViewModels (submodule.IoDataInfo.Output, true);
			}
		} // method


		private void CreateViewModels (System.Collections.Generic.List<DataItem> dataItems, bool isOutput)
		{
			foreach (var dataItem in dataItems) {
				// Data items whose TextId contains "QI" get no view model.
				if (!dataItem.TextId.Contains ("QI")) {
					if (dataItem.UseAsBits) {
						this.CreateDigitalViewModels (dataItem, isOutput);
					} else {
						this.CreateAnalogViewModel (dataItems, dataItem, isOutput);
					}
				}
			}
		} // method


		private void CreateDigitalViewModels (DataItem dataItem, bool isOutput)
		{
			foreach (var bitDataItem in dataItem.BitDataItems) {
				// The bit's position picks the slot, so input bit 3 and output bit 3 end up in the
				// same slot.
				var dataIndex = dataItem.BitDataItems.IndexOf (bitDataItem);
				var data = this.Data.GetOrCreateData (dataIndex);
				var digitalDataViewModel = new DigitalDataViewModel (dataItem,
					bitDataItem, isOutput, this.Module) {
					DataIndex = dataIndex,
					AbsoluteChannelNumber = dataIndex,
				};

				data.Add (digitalDataViewModel);

				// Builds the parameter TextId from the bit position and direction, for example
				// "Operating Mode Ch.3 DQ" for output bit 3.
				var parameterId = isOutput
					? OperatingMode + dataIndex + OperatingModeDQ
					: OperatingMode + dataIndex + OperatingModeDI;

				// Searches every parameter of every configuration record and takes the first
				// case-insensitive match.
				var operationModeParameter = this.Module.Module.ConfigurationRecords.Records
					.SelectMany (p => p.Parameters).FirstOrDefault (
						s => !string.IsNullOrEmpty (s.TextId) &&
							 s.TextId.Equals (parameterId, StringComparison.InvariantCultureIgnoreCase));

				// A channel without a matching parameter stays parameter-free, so its slot can
				// still select it as the fallback.
				if (operationModeParameter != null) {
					data.AddParameter (
						new MixedDataParameter (digitalDataViewModel, operationModeParameter));
				}
			}
		} // method


		private void CreateAnalogViewModel (System.Collections.Generic.List<DataItem> dataItems, DataItem dataItem, bool isOutput)
		{
			// The slot is the item's position in the whole list, skipped "QI" items included.
			var dataIndex = dataItems.IndexOf (dataItem);
			var data = this.Data.GetOrCreateData (dataIndex);
			var analogDataViewModel = new AnalogDataViewModel (dataItem, isOutput, this.Module) {
				DataIndex = dataIndex,
				AbsoluteChannelNumber = dataIndex,
			};

			data.Add (analogDataViewModel);
		} // method

		public override ObservableCollection<IChannelViewModel> GetChannelData ()
		{
			// One entry per slot, each showing its selected channel's numbers.
			this.ChannelData.Clear ();

			foreach (var dataViewModel in this.Data.AllDataViewModels) {
				this.ChannelData.Add (dataViewModel);
			}

			return this.ChannelData;
		} // method

		#endregion
	} // class
}
