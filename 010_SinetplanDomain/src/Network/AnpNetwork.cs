namespace Sinetplan.Domain.Network
{
    /// <summary>
    /// The devices, connections and flows of a project.
    /// </summary>
    public class AnpNetwork
    {
    }
}
