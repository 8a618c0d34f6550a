namespace Sinetplan.Domain.Network
{
    /// <summary>
    /// Where a device is drawn in the topology graph.
    /// </summary>
    public class AnpGraphInfo
    {
    }
}
