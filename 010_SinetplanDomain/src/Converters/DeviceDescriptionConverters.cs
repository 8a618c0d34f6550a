/*
 * Extension methods that map between SnpPortType and PortType: Copper and RJ45, FO and POF,
 * UserSpecified and UserSpecified. PortType.FO has the same value as POF, so it maps like POF. The
 * mapping is not a full round trip, because PortType.Unknown becomes Copper, which comes back as
 * RJ45.
 */
namespace Sinetplan.Domain.Converters
{
    using Sinetplan.Domain.Network;

    public static class DeviceDescriptionConverters
    {
        public static PortType ConvertToAnp(this SnpPortType snpPortType)
        {
            switch (snpPortType)
            {
                case SnpPortType.Copper:
                    return PortType.RJ45;
                case SnpPortType.FO:
                    return PortType.POF;
                case SnpPortType.UserSpecified:
                    return PortType.UserSpecified;
                default:
                    return PortType.Unknown;
            }
        }

        /// <summary>
        /// A known used type overrides only a user-specified port: (UserSpecified, POF) gives POF,
        /// while (Copper, POF) still gives RJ45.
        /// </summary>
        public static PortType ConvertToUsedPortType(this SnpPortType snpPortType, PortType usedPortType)
        {
            var portType = snpPortType.ConvertToAnp();
            if (portType == PortType.UserSpecified && usedPortType != PortType.Unknown)
            {
                return usedPortType;
            }

            return portType;
        }

        public static SnpPortType ConvertToSnp(this PortType portType)
        {
            switch (portType)
            {
                case PortType.POF:
                    return SnpPortType.FO;
                case PortType.RJ45:
                    return SnpPortType.Copper;
                case PortType.UserSpecified:
                    return SnpPortType.UserSpecified;
                default:
                    return SnpPortType.Copper;
            }
        }
    }
}
