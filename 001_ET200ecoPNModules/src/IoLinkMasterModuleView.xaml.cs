using ModulesInterop;
using System.Windows.Controls;

namespace ET200ecoPNModules
{
    /// <summary>
    /// Class representing a view of an IO-Link master module.
    /// </summary>
    public partial class IoLinkMasterModuleView : UserControl, IModuleView
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public IoLinkMasterModuleView()
        {
            // Loads the XAML markup, which must come before any named element is used.
            this.InitializeComponent();
        }
    }
}
