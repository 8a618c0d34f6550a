/*
 * Holds one fixed-size group of mixed channel slots for display. The owning MixedDataContainers
 * fills it one slot at a time and uses IsEmpty to decide when to start a new group.
 */
using System;
using System.Collections.ObjectModel;
using Sisl.UI.Common.ViewModels;
using Sisl.Services;

namespace ModulesInterop.ModuleTemplates.MixedModule.ViewModels
{
	public class MixedDataContainer : ViewModelBase
	{
		#region Fields

		private int index;
		private int size;
		private ObservableCollection<MixedDataViewModel> dataViewModels;

		#endregion

		#region Constructors

		public MixedDataContainer (int containerIndex, int size)
		{
			this.Index = containerIndex;
			this.DataViewModels = new ();
			// Size is a capacity: Add does not check it, and callers read IsEmpty first.
			this.Size = size;
		} // constructor

		#endregion

		#region Properties

		public int Index
		{
			get => this.index;
			private set {
				this.index = value;
				this.OnPropertyChanged (nameof (this.Index));
			}
		} // property


		public int Size
		{
			get => this.size;
			private set {
				this.size = value;
				this.OnPropertyChanged (nameof (this.Size));
			}
		} // property


		public ObservableCollection<MixedDataViewModel> DataViewModels
		{
			get => this.dataViewModels;
			set {
				this.dataViewModels = value;
				this.OnPropertyChanged (nameof (this.DataViewModels));
			}
		} // property


		/// <summary>
		/// True while there is still room, for example with Size 8 until the eighth slot is added.
		/// </summary>
		public bool IsEmpty => this.DataViewModels.Count < this.Size;

		#endregion

		#region Public methods

		public void Add (MixedDataViewModel dataViewModel)
		{
			this.DataViewModels.Add (dataViewModel);
		} // method


		/// <summary>
		/// Clears each slot's contents but leaves the slots in the collection.
		/// </summary>
		public void Clear ()
		{
			foreach (var data in this.DataViewModels) {
				data.Clear ();
			}
		} // method

		#endregion
	} // class
}
