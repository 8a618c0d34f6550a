namespace Siemens.Automation.OMSPlus.Managed
{
    /// <summary>
    /// OMSVersion's reader of the native strings of a version record.
    /// </summary>
    public partial class OMSVersion
    {
        private static unsafe string cmix_omp_string(OMS.String* native_string)
        {
            return Module1.cmix_omp_string(native_string);
        }
    }
}
