namespace Dorroro.Domain
{
    /// <summary>
    /// One channel of a module as the I/O check shows it.
    /// </summary>
    public interface IModuleChannel
    {
    }
}
