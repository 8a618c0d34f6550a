namespace Dorroro.Gsdml
{
    /// <summary>
    /// What a device's GSDML file says about one module: its name, item ID, category and whether
    /// it is fail-safe.
    /// </summary>
    public class ModuleInfo
    {
        public string Name { get; set; }

        public string ID { get; set; }

        public ModuleCategory Category { get; set; }

        public bool IsFailSafe { get; set; }
    }
}
