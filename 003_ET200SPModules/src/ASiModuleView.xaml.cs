using ModulesInterop;
using System.Windows.Controls;

namespace ET200SPModules
{
    /// <summary>
    /// Class representing a view of an AS-i master module.
    /// </summary>
    public partial class ASiModuleView : UserControl, IModuleView
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ASiModuleView()
        {
            // Loads the XAML markup, which must come before any named element is used.
            this.InitializeComponent();
        }
    }
}
