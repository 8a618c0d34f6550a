/*
 * Code-behind that only loads the XAML-defined heating module area.
 */
using System.Windows.Controls;

namespace ModulesInterop.ModuleTemplates.HeatingModule.Views
{
	public partial class HeatingModuleExpandedArea : UserControl
	{
		public HeatingModuleExpandedArea () => this.InitializeComponent ();
	}
}
