/*
 * Empty class with only a public parameterless constructor.
 */
namespace Dorroro.IoCheckerWrapper.Shared
{
	public class PCIOXControllerBase
	{
		public PCIOXControllerBase()
		{
		}
	}
}
