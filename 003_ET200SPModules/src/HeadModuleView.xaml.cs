using ModulesInterop;
using System.Windows.Controls;

namespace ET200SPModules
{
    /// <summary>
    /// Class representing a view of a head module.
    /// </summary>
    public partial class HeadModuleView : UserControl, IModuleView
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public HeadModuleView()
        {
            // Loads the XAML markup, which must come before any named element is used.
            this.InitializeComponent();
        }
    }
}
