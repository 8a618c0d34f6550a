using ModulesInterop;
using System.Windows.Controls;

namespace ET200SPModules.BurkertModules.ModuleViews
{
    /// <summary>
    /// Class representing a view of a pneumatic right supply module.
    /// </summary>
    public partial class PSURModuleView : UserControl, IModuleView
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PSURModuleView()
        {
            // Loads the XAML markup, which must come before any named element is used.
            this.InitializeComponent();
        }
    }
}
