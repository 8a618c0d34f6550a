/*
 * Code-behind that only loads the XAML for the mixed module area.
 */
using System.Windows.Controls;

namespace ModulesInterop.ModuleTemplates.MixedModule.Views
{
	public partial class MixedModuleExpandedArea : UserControl
	{
		public MixedModuleExpandedArea () => this.InitializeComponent ();
	}
}
