using System.Collections.Generic;

namespace Dorroro.Gsdml
{
    /// <summary>
    /// The input and output data items of a submodule, in the order of the GSDML I/O data description.
    /// </summary>
    public class ModuleIOData
    {
        public List<DataItem> Input { get; set; } = new List<DataItem>();

        public List<DataItem> Output { get; set; } = new List<DataItem>();

        /// <summary>
        /// Number of input data items.
        /// </summary>
        public int InputDataSize => this.Input.Count;

        /// <summary>
        /// Number of output data items.
        /// </summary>
        public int OutputDataSize => this.Output.Count;
    }
}
