/*
 * Declares a settable octet size, index size, label and indexing flag for formatting data octets.
 */
namespace ModulesInterop.ModuleTemplates.DigitalModule.ViewModels
{
	public interface IDataOctetFormatter
	{
		int CurrentOctetSize { get; set; }
		int CurrentIndexSize { get; set; }
		string CurrentOctetLabel { get; set; }
		bool IsIndexed { get; set; }
	}
}
