namespace Dorroro.Domain
{
    /// <summary>
    /// A device of a station or network.
    /// </summary>
    public interface IDevice
    {
    }
}
