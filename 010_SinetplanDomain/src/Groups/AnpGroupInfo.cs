namespace Sinetplan.Domain.Groups
{
    /// <summary>
    /// The state of a project that is used as a group.
    /// </summary>
    public class AnpGroupInfo
    {
    }
}
