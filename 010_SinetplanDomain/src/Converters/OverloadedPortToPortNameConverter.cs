/*
 * Builds a localizable port label for an overloaded port. For a port group it names the range of
 * ids on the port's ASIC; otherwise it names the single port. Stored ids start at 0 and are shown
 * starting at 1.
 */
namespace Sinetplan.Domain.Converters
{
    using Sinetplan.Domain.Network;
    using Sisl.Services.Localization;

    public static class OverloadedPortToPortNameConverter
    {
        public static TranslationData Convert(AnpOverloadedPort overloadedPort)
        {
            // This "-" label is returned for a null port, and also when any step throws, since the
            // catch below swallows every exception.
            var retVal = new TranslationData("Msg_Analysis_OverloadedPortToPortName_Port", "-");
            try
            {
                if (overloadedPort != null)
                {
                    if (overloadedPort.IsPortGroup)
                    {
                        var asic = overloadedPort.Port.Asic;
                        // For example, MinPortId 0 and MaxPortId 7 produce the arguments "1" and
                        // "8".
                        var minPort = asic.MinPortId + 1;
                        var maxPort = asic.MaxPortId + 1;
                        retVal = new TranslationData("Msg_Analysis_OverloadedPortToPortName_Ports", minPort.ToString(), maxPort.ToString());
                    }
                    else
                    {
                        var pId = overloadedPort.Port.PortId + 1;
                        retVal = new TranslationData("Msg_Analysis_OverloadedPortToPortName_Port", pId.ToString());
                    }
                }
            }
            catch
            {
            }

            return retVal;
        }
    }
}
