using ModulesInterop;
using System.Windows.Controls;

namespace ET200ecoPNModules
{
    /// <summary>
    /// Class representing a view of a digital module.
    /// </summary>
    public partial class DigitalModuleView : UserControl, IModuleView
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public DigitalModuleView()
        {
            // Loads the XAML markup, which must come before any named element is used.
            this.InitializeComponent();
        }
    }
}
