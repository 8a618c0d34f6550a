using System.Collections.Generic;

namespace Dorroro.Gsdml
{
    /// <summary>
    /// The parameter records of a module or submodule, and its safety (F) parameter record if it has one.
    /// </summary>
    public class ModuleConfigurationRecords
    {
        public List<ConfigurationRecord> Records { get; set; } = new List<ConfigurationRecord>();

        /// <summary>
        /// The F parameter record; null for a module that is not fail-safe.
        /// </summary>
        public FConfigurationRecord FRecord { get; set; }
    }
}
