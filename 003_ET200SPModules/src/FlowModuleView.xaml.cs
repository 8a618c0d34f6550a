using ModulesInterop;
using System.Windows.Controls;

namespace ET200SPModules
{
    /// <summary>
    /// Class representing a view of a flow measurement module.
    /// </summary>
    public partial class FlowModuleView : UserControl, IModuleView
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FlowModuleView()
        {
            // Loads the XAML markup, which must come before any named element is used.
            this.InitializeComponent();
        }
    }
}
