namespace Sinetplan.Domain.TypePlates
{
    /// <summary>
    /// The flow type plates of a project.
    /// </summary>
    public class AnpTypePlates
    {
    }
}
