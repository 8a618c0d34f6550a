/// <summary>
/// The native core's free functions that Module1's own functions and the managed classes call
/// stand in the core (stubs/OMSp_core, CALL_TRACE); Module1 reaches them as its own.
/// </summary>
internal partial class Module1 : Siemens.Automation.OMSPlus.Native.CALL_TRACE
{
}
