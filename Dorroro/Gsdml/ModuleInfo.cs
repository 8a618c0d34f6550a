namespace Dorroro.Gsdml
{
    /// <summary>
    /// What a device's GSDML file says about one module: its name, category and whether it is
    /// fail-safe.
    /// </summary>
    public class ModuleInfo
    {
        public string Name { get; set; }

        public ModuleCategory Category { get; set; }

        public bool IsFailSafe { get; set; }
    }
}
