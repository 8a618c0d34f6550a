using ModulesInterop;
using System.Windows.Controls;

namespace ET200MPModules
{
    /// <summary>
    /// Class representing a view of a power supply module.
    /// </summary>
    public partial class PsModuleView : UserControl, IModuleView
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PsModuleView()
        {
            // Loads the XAML markup, which must come before any named element is used.
            this.InitializeComponent();
        }
    }
}
