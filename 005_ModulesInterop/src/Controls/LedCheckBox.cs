/*
 * WPF check box that adds two bindable SolidColorBrush properties, LedOnBackground and
 * LedOnBorder, for a control template or style to use. Both default to white.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ModulesInterop.Controls
{
    public class LedCheckBox : CheckBox
    {
        /// <summary>
        /// The default brush in the metadata is one instance, shared by every LedCheckBox that
        /// never sets the property.
        /// </summary>
        public static readonly DependencyProperty LedOnBackgroundProperty = DependencyProperty.Register(
            "LedOnBackground", typeof(SolidColorBrush), typeof(LedCheckBox),
            new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromRgb(255, 255, 255))));

        public static readonly DependencyProperty LedOnBorderProperty = DependencyProperty.Register(
            "LedOnBorder", typeof(SolidColorBrush), typeof(LedCheckBox),
            new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromRgb(255, 255, 255))));

        /// <summary>
        /// Bindings, styles and XAML set the value through the dependency property directly. Logic
        /// added to these wrappers would not run for them.
        /// </summary>
        public SolidColorBrush LedOnBackground
        {
            get { return (SolidColorBrush)GetValue(LedOnBackgroundProperty); }
            set { SetValue(LedOnBackgroundProperty, value); }
        }

        public SolidColorBrush LedOnBorder
        {
            get { return (SolidColorBrush)GetValue(LedOnBorderProperty); }
            set { SetValue(LedOnBorderProperty, value); }
        }
    }
}
