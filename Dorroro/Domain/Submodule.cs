using Dorroro.Gsdml;

namespace Dorroro.Domain
{
    /// <summary>
    /// A submodule of a module: its ident number and subslot, its I/O data as the GSDML file
    /// describes it, and its parameter records.
    /// </summary>
    public class Submodule
    {
        /// <summary>
        /// Id of the submodule's variant in the GSDML file.
        /// </summary>
        public string Id { get; set; } = string.Empty;

        public int SubmoduleIdentNumber { get; set; }

        public int SubslotNumber { get; set; }

        /// <summary>
        /// The submodule plugged into this subslot, of those the GSDML file allows there; null
        /// while the subslot is empty.
        /// </summary>
        public VirtualSubmoduleItems SelectedUseableSubmodule { get; set; }

        public ModuleIOData IoDataInfo { get; set; } = new ModuleIOData();

        public ModuleConfigurationRecords ConfigurationRecords { get; set; } = new ModuleConfigurationRecords();
    }
}
