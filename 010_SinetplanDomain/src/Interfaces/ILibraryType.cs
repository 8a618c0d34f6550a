/*
 * Marks a library item with its LibraryType and a change flag.
 */
namespace Sinetplan.Domain.Interfaces
{
    public interface ILibraryType
    {
        bool IsChanged { get; set; }

        LibraryType LibraryType { get; set; }
    }
}
