/*
 * Declares a generator that returns CRC data as a byte array.
 */
namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Utils
{
	public interface ICrcGenerator
	{
		byte[] CalculateCrcData();
	}
}
