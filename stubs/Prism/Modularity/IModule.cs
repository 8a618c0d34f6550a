// Stand-in for Prism.Modularity.IModule of the Prism library (not served): a plug-in module that
// the host program creates and then initializes.
namespace Prism.Modularity
{
    public interface IModule
    {
        /// <summary>
        /// Called once by the host after the module has been created; the module registers its parts here.
        /// </summary>
        void Initialize();
    }
}
