namespace Sinetplan.Domain.Groups
{
    /// <summary>
    /// The device groups of a project.
    /// </summary>
    public class AnpGroups
    {
    }
}
