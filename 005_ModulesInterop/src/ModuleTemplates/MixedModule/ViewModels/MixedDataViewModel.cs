/*
 * One slot of a mixed module that holds alternative channels for the same position, for example a
 * digital input and a digital output, and shows one of them at a time. Parameters tie channels to
 * operating-mode settings. Adding a channel or parameter, or changing a parameter's Value, runs
 * SelectChannel again, and SelectChannel sets SelectedChannel. SelectedChannel copies the chosen
 * channel's numbers into the slot itself.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Dorroro.Domain;
using Dorroro.Gsdml;

namespace ModulesInterop.ModuleTemplates.MixedModule.ViewModels
{
	public class MixedDataViewModel : ChannelViewModelBase, IChannelViewModel, IModuleChannel, INotifyPropertyChanged
	{
		#region Fields

		private ObservableCollection<IChannelViewModel> channels;
		private int index;
		private IChannelViewModel selectedChannel;
		private ObservableCollection<MixedDataParameter> parameters;
		private const string OperatingMode = "Operating Mode Ch.";
		private const string OperatingModeDI = " DI";
		private const string OperatingModeDQ = " DQ";

		#endregion

		#region Constructors

		/// <summary>
		/// Only this constructor sets Module.
		/// </summary>
		public MixedDataViewModel (IoCheckerModule module, int index)
		{
			this.Module = module;
			this.Index = index;
			this.Channels = new ();
			this.Parameters = new ();
		} // constructor


		public MixedDataViewModel (int index, ObservableCollection<IChannelViewModel> channels)
		{
			this.Index = index;
			this.Channels = channels;
			this.Parameters = new ();
		} // constructor

		#endregion

		#region Properties

		public IChannelViewModel SelectedChannel
		{
			get => this.selectedChannel;
			set {
				this.selectedChannel = value;

				// Clearing the selection keeps the previous DataIndex and AbsoluteChannelNumber.
				if (this.selectedChannel is not null) {
					this.DataIndex = this.selectedChannel.DataIndex;
					this.AbsoluteChannelNumber = this.selectedChannel.AbsoluteChannelNumber;
				}

				this.OnPropertyChanged (nameof (this.SelectedChannel));
			}
		} // property


		public ObservableCollection<IChannelViewModel> Channels
		{
			get => this.channels;
			set {
				this.channels = value;
				this.OnPropertyChanged (nameof (this.Channels));
			}
		} // property


		public ObservableCollection<MixedDataParameter> Parameters
		{
			get => this.parameters;
			set {
				this.parameters = value;
				this.OnPropertyChanged (nameof (this.Parameters));
			}
		} // property


		public int Index
		{
			get => this.index;
			set {
				this.index = value;
				this.OnPropertyChanged (nameof (this.Index));
			}
		} // property

		#endregion

		#region CommandMethods

		public void Add (IChannelViewModel viewModel)
		{
			this.Channels.Add (viewModel);
			this.SelectChannel ();
		} // method


		public void Clear ()
		{
			// Handlers are removed while Parameters still lists them; after Parameters.Clear there
			// would be nothing left to unsubscribe from.
			foreach (var parameter in this.Parameters) {
				WeakEventManager<INotifyPropertyChanged,
					PropertyChangedEventArgs>.RemoveHandler (parameter.Parameter,
					"PropertyChanged", this.ParameterPropertyChanged);
			}

			this.SelectedChannel = null;
			this.Parameters.Clear ();
			this.Channels.Clear ();
		} // method


		public void AddParameter (MixedDataParameter parameter)
		{
			this.Parameters.Add (parameter);

			// The weak event manager keeps a strong reference to the parameter out of play, so a
			// parameter outliving the slot does not keep it alive.
			WeakEventManager<INotifyPropertyChanged,
				PropertyChangedEventArgs>.AddHandler (parameter.Parameter,
				"PropertyChanged", this.ParameterPropertyChanged);

			this.SelectChannel ();
		} // method

		#endregion

		#region Methods

		private void ParameterPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			// Only Value changes can change which channel is selected.
			if (e.PropertyName == "Value") {
				this.SelectChannel ();
			}
		} // method


		private void SelectChannel ()
		{
			// Matches parameters by TextId suffix only, so any channel number ending in " DQ" or "
			// DI" matches.
			var parameterOperationModeDQ = this.Parameters.FirstOrDefault (
				p => !string.IsNullOrEmpty (p.Parameter.TextId) &&
					 p.Parameter.TextId.EndsWith (OperatingModeDQ));

			var parameterOperationModeDI = this.Parameters.FirstOrDefault (
				p => !string.IsNullOrEmpty (p.Parameter.TextId) &&
					 p.Parameter.TextId.EndsWith (OperatingModeDI));

			// DQ takes precedence: if both parameters have the value 1 the output channel is
			// shown.
			if (parameterOperationModeDQ != null
				&& parameterOperationModeDQ.Parameter.Value.ToString () == "1") {
				this.SelectedChannel = parameterOperationModeDQ.Channel;
			} else if (parameterOperationModeDI != null
				&& parameterOperationModeDI.Parameter.Value.ToString () == "1") {
				this.SelectedChannel = parameterOperationModeDI.Channel;
			} else {
				// Falls back to the first channel without a parameter, such as an analog channel;
				// if every channel has one, the selection becomes null.
				this.SelectedChannel = this.Channels.FirstOrDefault (p =>
					!this.Parameters.Any (s => s.Channel == p));
			}
		} // method

		#endregion
	} // class
}
