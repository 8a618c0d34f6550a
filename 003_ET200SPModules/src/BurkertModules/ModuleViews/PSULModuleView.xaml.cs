using ModulesInterop;
using System.Windows.Controls;

namespace ET200SPModules.BurkertModules.ModuleViews
{
    /// <summary>
    /// Class representing a view of a pneumatic left supply module.
    /// </summary>
    public partial class PSULModuleView : UserControl, IModuleView
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PSULModuleView()
        {
            // Loads the XAML markup, which must come before any named element is used.
            this.InitializeComponent();
        }
    }
}
