namespace ModulesInterop.ViewCreators.Creators
{
    /// <summary>
    /// Meant to sit last in a view creator chain as the fallback for any module no earlier
    /// creator took.
    /// </summary>
    public class UnknownModuleViewCreator<TView> : StandardModuleViewCreator<TView> where TView : IModuleView, new()
    {
        public UnknownModuleViewCreator(string deviceName, IoCheckerModuleCategory category)
            : base(deviceName, category)
        {
        }

        public override bool IsValid(IoCheckerModule module)
        {
            // Accepts every module, so any creator registered after this one is never reached.
            return true;
        }
    }
}
