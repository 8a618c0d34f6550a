namespace ModulesInterop.ModuleTemplates.DigitalModule.ViewModels
{
    /// <summary>
    /// Default octet layout: eight bits an octet, and bits indexed 0 to 7 within it.
    /// </summary>
    public class DataOctetFormatter : IDataOctetFormatter
    {
        public DataOctetFormatter()
        {
            this.CurrentOctetSize = 8;
            this.CurrentIndexSize = 8;
            this.CurrentOctetLabel = string.Empty;
            this.IsIndexed = true;
        }

        /// <summary>
        /// Bits an octet holds before the next one starts.
        /// </summary>
        public int CurrentOctetSize { get; set; }

        /// <summary>
        /// The data index of the bits counts up to this size and then starts again at 0.
        /// </summary>
        public int CurrentIndexSize { get; set; }

        public string CurrentOctetLabel { get; set; }

        /// <summary>
        /// When set, the octets give each added bit its data index; otherwise the bit keeps the
        /// index its creator gave it.
        /// </summary>
        public bool IsIndexed { get; set; }
    }
}
