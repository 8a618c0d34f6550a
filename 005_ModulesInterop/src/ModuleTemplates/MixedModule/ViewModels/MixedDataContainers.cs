/*
 * Lays out mixed channel slots in consecutive containers of a fixed size and also keeps a flat
 * list of every slot. Each Add fills the current container until it is full, then opens a new one.
 * Containers are numbered from 0 and slots from 1 in the order they are added. Clear resets both
 * counters, so numbering starts again after it.
 */
using System;
using System.Collections.ObjectModel;
using Dorroro.Domain;
using Dorroro.Gsdml;
using Sisl.UI.Common.ViewModels;

namespace ModulesInterop.ModuleTemplates.MixedModule.ViewModels
{
	public class MixedDataContainers : ViewModelBase
	{
		#region Fields

		private ObservableCollection<MixedDataContainer> containers;
		private int containerSize;
		/// <summary>
		/// Last slot number handed out; it is incremented before use, so the first slot gets 1.
		/// </summary>
		private int currentDataIndex;
		private int currentContainerIndex;
		/// <summary>
		/// Container receiving new slots; null means the next Add opens a new one.
		/// </summary>
		private MixedDataContainer currentContainer;
		private bool isHorizontal;
		private ObservableCollection<MixedDataViewModel> allDataViewModels;
		private IoCheckerModule module;

		#endregion

		#region Constructors

		public MixedDataContainers (
			IoCheckerModule module,
			int containerSize,
			bool isHorizontal = false)
		{
			this.module = module;
			this.containerSize = containerSize;
			this.currentDataIndex = 0;
			this.currentContainerIndex = 0;

			this.Containers = new ();
			this.AllDataViewModels = new ();
		} // constructor

		#endregion

		#region Properties

		public ObservableCollection<MixedDataViewModel> AllDataViewModels
		{
			get => this.allDataViewModels;
			set {
				this.allDataViewModels = value;
				this.OnPropertyChanged (nameof (this.AllDataViewModels));
			}
		} // property


		public ObservableCollection<MixedDataContainer> Containers
		{
			get => this.containers;
			set {
				this.containers = value;
				this.OnPropertyChanged (nameof (this.Containers));
			}
		} // property

		#endregion

		#region Public methods

		public void Add (ObservableCollection<IChannelViewModel> channels)
		{
			// Opens a new container when there is none yet or the current one is full; with size
			// 8, the ninth slot opens container 1.
			if (this.currentContainer == null || !this.currentContainer.IsEmpty) {
				this.currentContainer = new MixedDataContainer (
					this.currentContainerIndex, this.containerSize);
				this.currentContainerIndex += 1;
				this.Containers.Add (this.currentContainer);
			}

			this.currentDataIndex += 1;
			var data = new MixedDataViewModel (this.currentDataIndex, channels);
			this.currentContainer.Add (data);
			this.AllDataViewModels.Add (data);
		} // method


		/// <summary>
		/// Overwrites the slot's own Index with the next running number.
		/// </summary>
		public void Add (MixedDataViewModel channel)
		{
			if (this.currentContainer == null || !this.currentContainer.IsEmpty) {
				this.currentContainer = new MixedDataContainer (
					this.currentContainerIndex, this.containerSize);
				this.currentContainerIndex += 1;
				this.Containers.Add (this.currentContainer);
			}

			this.currentDataIndex += 1;
			channel.Index = this.currentDataIndex;

			this.currentContainer.Add (channel);
			this.AllDataViewModels.Add (channel);
		} // method


		public void Clear ()
		{
			this.currentDataIndex = 0;
			this.currentContainerIndex = 0;
			this.currentContainer = null;

			// Slots are cleared before both lists are emptied, so their handlers and channels are
			// released too.
			foreach (var viewModel in this.AllDataViewModels) {
				viewModel.Clear ();
			}

			this.AllDataViewModels.Clear ();
			this.Containers.Clear ();
		} // method


		/// <summary>
		/// Looks up a slot by its position in AllDataViewModels; when the position is past the end
		/// it appends just one new slot, whose Index Add then replaces with the running number (on
		/// an empty list, GetOrCreateData(0) yields Index 1).
		/// </summary>
		public MixedDataViewModel GetOrCreateData (int index)
		{
			if (this.AllDataViewModels.Count > index) {
				return this.AllDataViewModels[index];
			}

			var data = new MixedDataViewModel (this.module, index);
			this.Add (data);

			return data;
		} // method

		#endregion
	} // class
}
