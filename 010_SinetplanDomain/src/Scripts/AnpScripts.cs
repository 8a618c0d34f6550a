namespace Sinetplan.Domain.Scripts
{
    /// <summary>
    /// The scripts of a project.
    /// </summary>
    public class AnpScripts
    {
    }
}
