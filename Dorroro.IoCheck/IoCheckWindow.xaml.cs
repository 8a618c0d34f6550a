/*
 * Builds the I/O check window and drives the check with a timer. The constructor makes a view per
 * module and registers each module's view model with the client, so cycles exchange its data.
 * Start arms the timer only when the client's Start succeeds, and each tick calls RunCycle. State
 * changes refresh the buttons and stop the timer once checking ends. Closing the window stops a
 * running check.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using ModulesInterop;

namespace Dorroro.IoCheck
{
    /// <summary>
    /// The one window: a view per module, with its view model as data context, the control that
    /// starts and stops the I/O check, and the log.
    /// </summary>
    public partial class IoCheckWindow : Window
    {
        private readonly IIoCheckerStateManager stateManager;
        private readonly IoCheckClient client;
        private readonly DispatcherTimer cycleTimer;

        public IoCheckWindow(IIoCheckDataManager dataManager, IIoCheckerStateManager stateManager, IModuleVisuals moduleVisuals,
            IoCheckClient client, EventLogger eventLogger, string stationName, int cycleTimeMs)
        {
            this.InitializeComponent();
            this.stateManager = stateManager;
            this.client = client;
            this.DeviceText.Text = stationName;
            this.LogList.ItemsSource = eventLogger.Entries;

            foreach (var module in dataManager.Modules)
            {
                // A view creator may already have given the view its view model; else it gets one here.
                var view = moduleVisuals.CreateModuleView(dataManager.Device.DeviceID, module);
                // The view's own DataContext wins; ResolveModuleViewModel is used only when there
                // is no view or its context is not an IModuleViewModel.
                var viewModel = view?.DataContext as IModuleViewModel ?? module.ResolveModuleViewModel();
                client.RegisterViewModel(module.Module.ModuleIndex, viewModel);
                if (view == null)
                {
                    // No plug-in serves the device: the module is named, its I/O still runs.
                    this.ModulesPanel.Children.Add(new TextBlock { Text = module.ModuleName, Margin = new Thickness(4) });
                    continue;
                }

                view.DataContext = viewModel;
                this.ModulesPanel.Children.Add((UIElement)view);
            }

            this.cycleTimer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(cycleTimeMs) };
            this.cycleTimer.Tick += (s, e) => this.client.RunCycle();
            this.stateManager.PropertyChanged += this.StateManager_PropertyChanged;
            // With State not IOChecking at first, Start is enabled and Stop disabled.
            this.ShowState();
        }

        private void StartButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.client.Start())
                this.cycleTimer.Start();
        }

        private void StopButton_Click(object sender, RoutedEventArgs e)
        {
            // The timer stops first so no further tick calls RunCycle on a check that is being
            // stopped.
            this.cycleTimer.Stop();
            this.client.Stop();
        }

        private void StateManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.ShowState();
        }

        private void ShowState()
        {
            var isChecking = this.stateManager.State == IOCheckState.IOChecking;
            this.StartButton.IsEnabled = !isChecking;
            this.StopButton.IsEnabled = isChecking;
            this.StateText.Text = $"{this.stateManager.State}, AR established: {this.stateManager.IsAREstablished}";
            // Whenever a property change arrives with State no longer IOChecking, for example
            // after the client's InitCallback sets Idle, the cycles halt here without a click on
            // Stop.
            if (!isChecking)
                this.cycleTimer?.Stop();
        }

        protected override void OnClosed(EventArgs e)
        {
            this.cycleTimer.Stop();
            // Only a running check is stopped, so closing an idle window neither sends stop data
            // nor calls the controller.
            if (this.stateManager.State == IOCheckState.IOChecking)
                this.client.Stop();
            base.OnClosed(e);
        }
    }
}
