namespace Dorroro.Domain
{
    /// <summary>
    /// An analog (value) channel of a module.
    /// </summary>
    public interface IAnalogChannel : IModuleChannel
    {
    }
}
