namespace Dorroro.Domain
{
    /// <summary>
    /// A port of a device interface.
    /// </summary>
    public interface IPort
    {
    }
}
