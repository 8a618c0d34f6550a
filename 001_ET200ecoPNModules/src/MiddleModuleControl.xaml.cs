using System.Windows.Controls;

namespace ET200ecoPNModules
{
    /// <summary>
    /// Interaction logic for MiddleModuleControl.xaml
    /// </summary>
    public partial class MiddleModuleControl : UserControl
    {
        /// <summary>
        /// Front-panel view of the middle module housing.
        /// </summary>
        public MiddleModuleControl()
        {
            InitializeComponent();
        }
    }
}
