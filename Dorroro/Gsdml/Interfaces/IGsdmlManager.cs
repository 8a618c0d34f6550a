namespace Dorroro.Gsdml.Interfaces
{
    /// <summary>
    /// Reads the GSDML files of the devices: the description of a module, its parameter records and
    /// its I/O data. A device's file is found by its vendor ID (familyName) and device ID.
    /// </summary>
    public interface IGsdmlManager
    {
        /// <summary>
        /// The name, category and safety of the module; null when the file has no such module.
        /// </summary>
        ModuleInfo GetModuleInfo(string familyName, string deviceID, uint moduleIdentNumber, string deviceOrderID);

        /// <summary>
        /// The parameter records (and the F parameter record of a fail-safe module) of the submodule
        /// of the variant; null when the file has none.
        /// </summary>
        ModuleConfigurationRecords GetModuleParameters(string familyName, string deviceID, uint moduleIdentNumber, int submoduleIdentNumber, string orderNumber, VirtualSubmoduleItems virtualSubmoduleItem);

        /// <summary>
        /// The input and output data items of the submodule (ident number written in hex, e.g.
        /// "0x00000001") in the subslot.
        /// </summary>
        ModuleIOData GetModuleIOData(string familyName, string deviceID, uint moduleIdentNumber, string submoduleIdentNumber, string orderNumber, int subslotNumber, VirtualSubmoduleItems virtualSubmoduleItem);
    }
}
