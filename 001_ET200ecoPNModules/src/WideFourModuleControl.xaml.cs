using System.Windows.Controls;

namespace ET200ecoPNModules
{
    /// <summary>
    /// Interaction logic for WideFourModuleControl.xaml
    /// </summary>
    public partial class WideFourModuleControl : UserControl
    {
        /// <summary>
        /// Front-panel view of the wide module housing.
        /// </summary>
        public WideFourModuleControl()
        {
            InitializeComponent();
        }
    }
}
