/*
 * Declares a view creator for a module, with a validity check, creation, lookup, and a registered
 * next creator.
 */
namespace ModulesInterop.ViewCreators.Domain
{
	public interface IModuleViewCreator
	{
		IModuleViewCreator NextCreator { get; }
		IModuleViewCreator RegisterNextCreator(IModuleViewCreator nextCreator);
		IModuleView GetView(IoCheckerModule module);
		bool IsValid(IoCheckerModule module);
		IModuleView CreateView(IoCheckerModule module);
	}
}
