namespace Sinetplan.Domain.Network
{
    /// <summary>
    /// A custom attribute of a device.
    /// </summary>
    public class AnpAttribute
    {
    }
}
