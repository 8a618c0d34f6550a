/*
 * Verdict a channel receives in the IO check protocol; each value carries a localized display
 * description that is looked up by key in the module's resource strings.
 */
namespace ModulesInterop
{
    public enum ProtocolChannelState
    {
        [Sisl.Services.Localization.LocalizedDescription("Msg_ModuleInterop_Views_ProtocolControl_Open", typeof(ModulesInterop.Properties.Resources))]
        Open,
        [Sisl.Services.Localization.LocalizedDescription("Msg_ModuleInterop_Views_ProtocolControl_OK", typeof(ModulesInterop.Properties.Resources))]
        OK,
        [Sisl.Services.Localization.LocalizedDescription("Msg_ModuleInterop_Views_ProtocolControl_NOK", typeof(ModulesInterop.Properties.Resources))]
        NOK
    }
}
