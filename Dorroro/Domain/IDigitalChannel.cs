namespace Dorroro.Domain
{
    /// <summary>
    /// A digital (bit) channel of a module.
    /// </summary>
    public interface IDigitalChannel : IModuleChannel
    {
    }
}
