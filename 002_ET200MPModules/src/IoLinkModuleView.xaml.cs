using ModulesInterop;
using System.Windows.Controls;

namespace ET200MPModules
{
    /// <summary>
    /// Class representing a view of a io-link module.
    /// </summary>
    public partial class IoLinkModuleView : UserControl, IModuleView
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public IoLinkModuleView()
        {
            // Loads the XAML markup, which must come before any named element is used.
            this.InitializeComponent();
        }
    }
}
