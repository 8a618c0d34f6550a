/*
 * Code-behind that only loads the XAML-defined heading heating area.
 */
using System.Windows.Controls;

namespace ModulesInterop.ModuleTemplates.HeatingModule.Views
{
	public partial class HeadHeatingModuleExpandedArea : UserControl
	{
		public HeadHeatingModuleExpandedArea () => this.InitializeComponent ();
	}
}
