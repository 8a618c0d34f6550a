using ModulesInterop;
using System.Windows.Controls;

namespace ET200ecoPNModules
{
    /// <summary>
    /// Class representing a view of a fail-safe digital module.
    /// </summary>
    public partial class FDigitalModuleView : UserControl, IModuleView
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FDigitalModuleView()
        {
            // Loads the XAML markup, which must come before any named element is used.
            this.InitializeComponent();
        }
    }
}
