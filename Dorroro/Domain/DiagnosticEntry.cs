namespace Dorroro.Domain
{
    /// <summary>
    /// One diagnosis a module reports, e.g. error type 16 for a parametrization fault.
    /// </summary>
    public class DiagnosticEntry
    {
        /// <summary>
        /// Channel error type of the diagnosis.
        /// </summary>
        public int ErrorType { get; set; }
    }
}
