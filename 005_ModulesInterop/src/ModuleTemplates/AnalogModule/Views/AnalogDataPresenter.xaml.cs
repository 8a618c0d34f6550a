using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ModulesInterop.ModuleTemplates.AnalogModule.ViewModels;

namespace ModulesInterop.ModuleTemplates.AnalogModule.Views
{
    /// <summary>
    /// Shows the analog channels of a module: label, value and unit. The module views of the
    /// plug-ins host it with the module's AnalogDataContainers as its DataContext.
    /// </summary>
    public partial class AnalogDataPresenter : UserControl
    {
        public AnalogDataPresenter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A value field is unlocked only once it has loaded; Unlock leaves an input locked.
        /// </summary>
        private void Value_Loaded(object sender, RoutedEventArgs e)
        {
            var analog = (sender as FrameworkElement).DataContext as AnalogDataViewModel;

            analog?.Unlock();
        }

        /// <summary>
        /// Only the Return key commits an output: the typed text goes to DataValue first, since the
        /// field still has the focus, then into the data item. In taster mode the value snaps back
        /// to its default instead of being written.
        /// </summary>
        private void Value_KeyUp(object sender, KeyEventArgs e)
        {
            var textBox = (TextBox)sender;
            var analog = textBox.DataContext as AnalogDataViewModel;

            if (e.Key == Key.Return && analog != null && analog.IsOutput)
            {
                textBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();

                if (analog.Module.IsTasterModeEnabled)
                {
                    analog.ResetToDefault();
                }
                else
                {
                    analog.SetDataValue();
                }
            }
        }
    }
}
