/*
 * Code-behind that only loads the control's XAML; all content and bindings live in the markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ModulesInterop.ModuleTemplates.DigitalModule.Views
{
    public partial class IoDigitalOctetsControlWindow : UserControl
    {
        public IoDigitalOctetsControlWindow()
        {
            InitializeComponent();
        }
    }
}
