/*
 * Code-behind for a WPF user control that only loads its XAML-defined content.
 */
using System.Windows.Controls;
using ModulesInterop.ModuleTemplates.MotorStarterModule.ViewModels;

namespace ModulesInterop.ModuleTemplates.MotorStarterModule.Views
{
	public partial class MotorStarterExpandedArea : UserControl
	{
		public MotorStarterExpandedArea()
		{
			InitializeComponent();
		}
	}
}
