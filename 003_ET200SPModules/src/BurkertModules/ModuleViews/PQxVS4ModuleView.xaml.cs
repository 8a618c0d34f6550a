using ModulesInterop;
using System.Windows.Controls;

namespace ET200SPModules.BurkertModules.ModuleViews
{
    /// <summary>
    /// Class representing a view of a pneumatic PQ module with 4 valves.
    /// </summary>
    public partial class PQxVS4ModuleView : UserControl, IModuleView
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PQxVS4ModuleView()
        {
            // Loads the XAML markup, which must come before any named element is used.
            this.InitializeComponent();
        }
    }
}
