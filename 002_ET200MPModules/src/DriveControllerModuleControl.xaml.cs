using System.Windows.Controls;

namespace ET200MPModules
{
    /// <summary>
    /// Class representing a control of a drive controller module.
    /// </summary>
    public partial class DriveControllerModuleControl : UserControl
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public DriveControllerModuleControl()
        {
            // Loads the XAML markup, which must come before any named element is used.
            this.InitializeComponent();
        }
    }
}
