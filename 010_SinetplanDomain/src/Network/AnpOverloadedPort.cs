namespace Sinetplan.Domain.Network
{
    /// <summary>
    /// A port that the analysis found overloaded; for a port group, all ports of the port's chip.
    /// </summary>
    public class AnpOverloadedPort
    {
        public bool IsPortGroup { get; set; }

        public IAnpPort Port { get; set; }
    }
}
