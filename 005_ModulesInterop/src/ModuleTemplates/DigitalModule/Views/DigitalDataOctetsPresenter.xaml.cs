/*
 * Code-behind for a user control that exposes two brush dependency properties. XAML can bind or
 * set these to colour the data shown by the control.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ModulesInterop.ModuleTemplates.DigitalModule.Views
{
    public partial class DigitalDataOctetsPresenter : UserControl
    {
        public DigitalDataOctetsPresenter()
        {
            InitializeComponent();
        }

        public Brush DataBackground
        {
            get { return (Brush)GetValue(DataBackgroundProperty); }
            set { SetValue(DataBackgroundProperty, value); }
        }

        /// <summary>
        /// The registered type is SolidColorBrush even though the wrapper takes a Brush, so only
        /// solid brushes pass the property system. The default is black with alpha 0, which is
        /// fully transparent.
        /// </summary>
        public static readonly DependencyProperty DataBackgroundProperty =
            DependencyProperty.Register("DataBackground", typeof(SolidColorBrush), typeof(DigitalDataOctetsPresenter),
            new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb(0, 0, 0, 0)))
            );

        public Brush DataForeground
        {
            get { return (Brush)GetValue(DataForegroundProperty); }
            set { SetValue(DataForegroundProperty, value); }
        }

        /// <summary>
        /// The default is white with alpha 0, so the foreground stays invisible until a brush with
        /// non-zero alpha is set.
        /// </summary>
        public static readonly DependencyProperty DataForegroundProperty =
            DependencyProperty.Register("DataForeground", typeof(SolidColorBrush), typeof(DigitalDataOctetsPresenter),
            new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromArgb(0, 255, 255, 255)))
            );
    }
}
