using ModulesInterop;
using System.Windows.Controls;

namespace ET200SPModules
{
    /// <summary>
    /// Class representing a view of an empty slot.
    /// </summary>
    public partial class EmptySlotView : UserControl, IModuleView
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public EmptySlotView()
        {
            // Loads the XAML markup, which must come before any named element is used.
            this.InitializeComponent();
        }
    }
}
