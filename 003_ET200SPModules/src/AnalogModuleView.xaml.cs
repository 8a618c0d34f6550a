using ModulesInterop;
using System.Windows.Controls;

namespace ET200SPModules
{
    /// <summary>
    /// Class representing a view of an analog module.
    /// </summary>
    public partial class AnalogModuleView : UserControl, IModuleView
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public AnalogModuleView()
        {
            // Loads the XAML markup, which must come before any named element is used.
            this.InitializeComponent();
        }
    }
}
