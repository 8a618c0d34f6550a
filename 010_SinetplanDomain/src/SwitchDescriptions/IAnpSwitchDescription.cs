namespace Sinetplan.Domain.SwitchDescriptions
{
    /// <summary>
    /// The description of a device's switching behaviour.
    /// </summary>
    public interface IAnpSwitchDescription
    {
    }
}
