/*
 * Shows an IO-Link master module as digital data bits plus a separate set of per-port status bits.
 * At construction it builds both bit sets and has the module's configured creator fill them.
 * GetRecords lists the records to read, and ProcessRecord turns each returned record into status
 * bit values. GetChannelData renumbers the data bits from zero every time it is called.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Threading;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using PcapDotNet.Packets;
using PcapDotNet.Packets.PnioCm;
using Dorroro.Gsdml;
using Sisl.Common;

namespace ModulesInterop.ModuleTemplates.IoLinkMasterModule.ViewModels
{
	public class IoLinkMasterViewModel : ModuleViewModelBase
	{
		#region Fields

		private DigitalDataOctets data;
		private DataOctetFormatter dataFormatter;
		private List<ModuleParameter> portParameters;
		private Dispatcher dispatcher;

		#endregion

		#region Constructors

		public IoLinkMasterViewModel ()
		{
		} // constructor


		/// <summary>
		/// Only this constructor builds the data representation; the parameterless one leaves Data,
		/// Status and the formatter null.
		/// </summary>
		public IoLinkMasterViewModel (
			IoCheckerModule module, IoCheckerModuleCategory category)
			: base (module, category)
		{
			this.CreateDataRepresentation ();
		} // constructor

		#endregion

		#region Properties

		public DigitalDataOctets Data
		{
			get => this.data;
			set {
				this.data = value;
				this.OnPropertyChanged (nameof (this.Data));
			}
		} // property


		/// <summary>
		/// Port status bits, one per port, matched by BitOffset in both UpdateStatus overloads.
		/// </summary>
		public DigitalDataOctets Status
		{
			get;
			private set;
		} // property


		public List<DigitalDataViewModel> Inputs
		{
			get;
			private set;
		} // property


		public List<DigitalDataViewModel> Outputs
		{
			get;
			private set;
		} // property

		#endregion

		#region Public methods

		/// <summary>
		/// Rebuilds the channel list before returning it, so channel numbers follow the current
		/// contents of Data.
		/// </summary>
		public override ObservableCollection<IChannelViewModel> GetChannelData ()
		{
			this.UpdateChannelData ();
			return this.ChannelData;
		} // method

		private void UpdateChannelData ()
		{
			// Clearing first keeps repeated calls from adding the same bits twice; with no Data
			// the result is an empty list.
			this.ChannelData.Clear ();
			int i = 0;

			if (this.Data != null) {
				foreach (var dataViewModel in this.Data.AllBits) {
					dataViewModel.AbsoluteChannelNumber = i;
					this.ChannelData.Add (dataViewModel);

					i++;
				}
			}
		} // method

		public override void CreateDataRepresentation ()
		{
			// Captures the dispatcher of the calling thread, so this should run on the UI thread.
			this.dispatcher = Dispatcher.CurrentDispatcher;
			this.IsExpandable = true;
			this.dataFormatter = new DataOctetFormatter {
				IsIndexed = false,
			};

			// Data and Status share one non-indexed formatter, and both are passed to the creator
			// along with ChannelData.
			this.Data = new DigitalDataOctets (this.dataFormatter);
			this.Status = new DigitalDataOctets (this.dataFormatter);
			var digitalDataViewModelCommonData = new DigitalDataViewModelCommonData (
				this.Data, this.ChannelData, this.Status, this.Module);

			this.Module.ModuleSettings.IoDataViewModelsCreator.CreateViewModels (
				digitalDataViewModelCommonData);
		} // method

		public override List<IModuleRecord> GetRecords ()
		{
			var records = new List<IModuleRecord> ();

			// One master-wide record on subslot 1, index 229, which ProcessRecord parses as a
			// MasterPortStatusRecord.
			var portStatusRecord = new ModuleRecord {
				Api = (int)this.Module.Module.Api,
				SlotNumber = this.Module.Module.ModuleIndex,
				SubslotNumber = 1,
				Index = 229,
				RecordLength = 221,
				Type = ModuleRecordTypeEnum.Read,
			};

			records.Add (portStatusRecord);

			// Skips the first submodule; each later one gets a record index of 45568 plus its
			// position, so the submodule at position 2 maps to 45570.
			foreach (var submodule in this.Module.Module.Submodules.ToList ().Skip (1)) {
				var portStatusRecordN = new ModuleRecord {
					Api = (int)this.Module.Module.Api,
					SlotNumber = this.Module.Module.ModuleIndex,
					SubslotNumber = 1,
					Index = 45568 + (this.Module.Module.Submodules.IndexOf (submodule)),
					RecordLength = 3000,
					Type = ModuleRecordTypeEnum.Read,
				};

				records.Add (portStatusRecordN);
			}

			return records;
		} // method

		public override void ProcessRecord (int recordIndex, byte[] recordData)
		{
			// Empty data or data whose first byte is 0xCC is ignored entirely.
			if (recordData.Any () && recordData[0] != 0xCC) {
				if (recordIndex == 229) {
					var masterPortStatusRecord = new MasterPortStatusRecord (recordData);
					this.UpdateStatus (masterPortStatusRecord);
				}

				// Accepts 45569 to 45583 and maps the index to a bit offset from zero, so record
				// 45570 updates status bit 1.
				if (recordIndex > 45568 && recordIndex < 45584) {
					this.UpdateStatus (recordData[4], recordIndex - 45569);
				}
			}
		} // method

		private void UpdateStatus (byte portStatus, int bitOffset)
		{
			// Only a status byte of 4 sets the bit; any other value clears it.
			var isPresent = portStatus == 4;

			// No change if there is no Status or no bit at that offset.
			var datumViewModel = this.Status?.AllBits.FirstOrDefault (p => p.BitOffset == bitOffset);

			if (datumViewModel is not null) {
				datumViewModel.DataValue = isPresent;
			}
		} // method

		private void UpdateStatus (MasterPortStatusRecord record)
		{
			foreach (var portStatus in record.PortsStatus) {
				// A port counts only when it is operating and its configuration status is Valid.
				var isValid = portStatus.Operate && portStatus.ConfigStatus == PortCfgStatus.Valid;

				// A port's position in the list is its status bit offset.
				var bitOffset = record.PortsStatus.IndexOf (portStatus);
				var datumViewModel = this.Status?.AllBits.FirstOrDefault (p => p.BitOffset == bitOffset);

				if (datumViewModel is not null) {
					datumViewModel.DataValue = isValid;
				}
			}
		} // method

		#endregion
	} // class
}
