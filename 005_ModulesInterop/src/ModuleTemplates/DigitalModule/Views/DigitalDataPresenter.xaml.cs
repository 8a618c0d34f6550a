using System.Windows.Controls;

namespace ModulesInterop.ModuleTemplates.DigitalModule.Views
{
    /// <summary>
    /// Shows the digital bits of a module set by set, each pair left and right. The module views of
    /// the plug-ins host it with the Data of a DigitalModuleViewModel as its DataContext.
    /// </summary>
    public partial class DigitalDataPresenter : UserControl
    {
        public DigitalDataPresenter()
        {
            InitializeComponent();
        }
    }
}
