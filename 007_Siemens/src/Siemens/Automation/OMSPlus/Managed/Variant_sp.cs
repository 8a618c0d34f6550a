namespace Siemens.Automation.OMSPlus.Managed
{
    /// <summary>
    /// Shared list of variants: the out and in-out arguments of a remote method call.
    /// </summary>
    public class Variant_sp
    {
    }
}
