namespace Dorroro.Gsdml
{
    /// <summary>
    /// One bit of a data item as the GSDML file describes it.
    /// </summary>
    public class BitDataItem
    {
        /// <summary>
        /// Position of the bit in its data item, counted from bit 0 of the item.
        /// </summary>
        public int BitOffset { get; set; }

        public string TextId { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Short label of the channel, e.g. "DI" or "Q".
        /// </summary>
        public string ShortDescription { get; set; }
    }
}
