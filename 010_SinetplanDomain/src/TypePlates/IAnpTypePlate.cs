namespace Sinetplan.Domain.TypePlates
{
    /// <summary>
    /// A template of a flow's traffic parameters.
    /// </summary>
    public interface IAnpTypePlate
    {
    }
}
