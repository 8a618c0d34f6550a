namespace Dorroro.Gsdml
{
    /// <summary>
    /// One variant (virtual submodule) of a module in the GSDML file.
    /// </summary>
    public class VirtualSubmoduleItems
    {
        /// <summary>
        /// Id of the variant in the GSDML file.
        /// </summary>
        public string Id { get; set; } = string.Empty;

        public string OrderNumber { get; set; }

        /// <summary>
        /// Submodule ident number as the GSDML file writes it, e.g. "0x00000001".
        /// </summary>
        public string SubmoduleIdentNumber { get; set; }
    }
}
