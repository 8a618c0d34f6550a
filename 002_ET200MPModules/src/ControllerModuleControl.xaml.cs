using System.Windows.Controls;

namespace ET200MPModules
{
    /// <summary>
    /// Class representing a control of a controller module.
    /// </summary>
    public partial class ControllerModuleControl : UserControl
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ControllerModuleControl()
        {
            // Loads the XAML markup, which must come before any named element is used.
            this.InitializeComponent();
        }
    }
}
