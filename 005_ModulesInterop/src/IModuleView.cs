/*
 * Minimal view abstraction that exposes only a DataContext to bind a module view model to.
 */
namespace ModulesInterop
{
    #region IModuleView

    public interface IModuleView
    {
        object DataContext { get; set; }
    }

    #endregion IModuleView
}
