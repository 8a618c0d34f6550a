/*
 * WPF content control for a terminator module that adds two brush dependency properties for its
 * data area, both defaulting to fully transparent colours (alpha 0).
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ModulesInterop.ModuleTemplates.TerminatorModule.Views
{
    /// <summary>
    /// Interaction logic for TerminatorModuleControl.xaml
    /// </summary>
    public partial class TerminatorModuleControl : ContentControl
    {
        public TerminatorModuleControl()
        {
            // Loads the control's XAML; this must run before any named element from it is used.
            InitializeComponent();
        }

        /// <summary>
        /// The property is registered with type SolidColorBrush, so only solid brushes are accepted
        /// even though the wrapper properties take any Brush.
        /// </summary>
        public static readonly DependencyProperty DataBackgroundProperty =
            DependencyProperty.Register("DataBackground", typeof(SolidColorBrush),
                typeof(TerminatorModuleControl), new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb((byte)0, (byte)0, (byte)0, (byte)0))));

        public static readonly DependencyProperty DataForegroundProperty =
            DependencyProperty.Register("DataForeground", typeof(SolidColorBrush),
                typeof(TerminatorModuleControl), new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb((byte)0, (byte)255, (byte)255, (byte)255))));

        public Brush DataBackground
        {

            get { return (Brush)GetValue(DataBackgroundProperty); }
            set { SetValue(DataBackgroundProperty, value); }

        }

        public Brush DataForeground
        {
            get { return (Brush)GetValue(DataForegroundProperty); }
            set { SetValue(DataForegroundProperty, value); }
        }
    }
}
