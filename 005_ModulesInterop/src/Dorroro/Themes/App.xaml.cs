using System.Windows;

namespace Dorroro.Themes
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Loads the resources declared in App.xaml, which are empty here.
        /// </summary>
        public App()
        {
            InitializeComponent();
        }
    }
}
