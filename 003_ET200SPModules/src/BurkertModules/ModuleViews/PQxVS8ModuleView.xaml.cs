using ModulesInterop;
using System.Windows.Controls;

namespace ET200SPModules.BurkertModules.ModuleViews
{
    /// <summary>
    /// Class representing a view of a pneumatic PQ module with 8 valves.
    /// </summary>
    public partial class PQxVS8ModuleView : UserControl, IModuleView
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PQxVS8ModuleView()
        {
            // Loads the XAML markup, which must come before any named element is used.
            this.InitializeComponent();
        }
    }
}
