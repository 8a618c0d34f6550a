namespace Sinetplan.Domain.Network
{
    /// <summary>
    /// One step of a flow's analysed path.
    /// </summary>
    public class AnpPath
    {
    }
}
