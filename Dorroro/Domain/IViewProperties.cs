namespace Dorroro.Domain
{
    /// <summary>
    /// Base of the elements that a view shows.
    /// </summary>
    public interface IViewProperties
    {
    }
}
