/*
 * Code-behind for one mixed container's expanded view. It unlocks analog controls when they load.
 * A mouse release on the value scrollbar, or the Return key, applies the value of the slot's
 * selected analog channel, and non-analog selections are ignored.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ModulesInterop.ModuleTemplates.AnalogModule.ViewModels;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using ModulesInterop.ModuleTemplates.MixedModule.ViewModels;

namespace ModulesInterop.ModuleTemplates.MixedModule.Views
{
	public partial class MixedContainerExpandedArea : UserControl
	{
		public MixedContainerExpandedArea () => this.InitializeComponent ();

		private void IoAnalogControl_Loaded (object sender, RoutedEventArgs e)
		{
			// Controls whose DataContext is not an analog view model are skipped.
			var analog = (sender as FrameworkElement).DataContext as AnalogDataViewModel;

			analog?.Unlock ();
		}

		private void ScrollbarValue_MouseLeftButtonUp (object sender, MouseButtonEventArgs e)
		{
			var currentData = (sender as FrameworkElement).DataContext as MixedDataViewModel;

			if (currentData is not null) {
				if (currentData.SelectedChannel is AnalogDataViewModel analog) {
					this.SetValue (analog);
				}
			}
		}

		private void Grid_KeyUp (object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return) {
				var currentData = (sender as FrameworkElement).DataContext as MixedDataViewModel;

				if (currentData is not null) {
					if (currentData.SelectedChannel is AnalogDataViewModel analog) {
						this.SetValue (analog);
					}
				}
			}
		}

		/// <summary>
		/// In taster mode the channel is reset to its default instead of having its value written.
		/// </summary>
		private void SetValue (AnalogDataViewModel analog)
		{
			if (analog is not null) {
				if (analog.Module.IsTasterModeEnabled) {
					analog.ResetToDefault ();
				} else {
					analog.SetDataValue ();
				}
			}
		}
	}
}
