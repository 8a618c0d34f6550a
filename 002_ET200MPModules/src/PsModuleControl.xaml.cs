using System.Windows.Controls;

namespace ET200MPModules
{
    /// <summary>
    /// Class representing a control of a power supply module.
    /// </summary>
    public partial class PsModuleControl : UserControl
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PsModuleControl()
        {
            // Loads the XAML markup, which must come before any named element is used.
            this.InitializeComponent();
        }
    }
}
