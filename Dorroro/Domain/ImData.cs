namespace Dorroro.Domain
{
    /// <summary>
    /// Identification and maintenance (I&amp;M 0) data of a device or module.
    /// </summary>
    public class ImData
    {
        public string OrderID { get; set; } = string.Empty;

        public string SerialNumber { get; set; } = string.Empty;
    }
}
