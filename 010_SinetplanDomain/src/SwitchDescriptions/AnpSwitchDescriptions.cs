namespace Sinetplan.Domain.SwitchDescriptions
{
    /// <summary>
    /// The switch descriptions of a project.
    /// </summary>
    public class AnpSwitchDescriptions
    {
    }
}
