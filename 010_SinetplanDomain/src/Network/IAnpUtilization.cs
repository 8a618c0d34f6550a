namespace Sinetplan.Domain.Network
{
    /// <summary>
    /// The analysed utilisation of a chip or an internal port.
    /// </summary>
    public interface IAnpUtilization
    {
    }
}
