namespace Sinetplan.Domain.SwitchDescriptions
{
    /// <summary>
    /// A port of a switch description.
    /// </summary>
    public interface IAnpSwitchPort
    {
    }
}
