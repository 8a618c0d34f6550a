namespace Dorroro.Domain.Interfaces
{
    /// <summary>
    /// Base of the elements that a search can find.
    /// </summary>
    public interface ISearchable
    {
    }
}
