namespace Dorroro.Domain
{
    /// <summary>
    /// The topology of a project's network.
    /// </summary>
    public class Topology
    {
    }
}
