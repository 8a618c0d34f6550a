namespace Dorroro.Domain
{
    /// <summary>
    /// A PROFINET interface of a device.
    /// </summary>
    public interface IPnInterface
    {
    }
}
