/*
 * Delegate type that IModuleVisuals.RegisterGetViewDelegate accepts per device id to produce a
 * module's view.
 */
namespace ModulesInterop
{
    public delegate IModuleView GetViewsDelegate(IoCheckerModule module);
}
