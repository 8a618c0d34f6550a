namespace Sinetplan.Domain.Project
{
    /// <summary>
    /// Information about a project.
    /// </summary>
    public class AnpProjectInfo
    {
    }
}
