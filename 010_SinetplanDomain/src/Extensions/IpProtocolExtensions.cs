/*
 * Narrows a list of IP protocols to those used with a given transmission type. The string overload
 * parses the name with Enum.TryParse, which is case-sensitive, and throws ArgumentException when
 * parsing fails.
 */
namespace Sinetplan.Domain.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class IpProtocolExtensions
    {
        public static List<IpProtocol> FilterByTransmissionType(this List<IpProtocol> protocols, string transmissionType)
        {
            if (!Enum.TryParse(transmissionType, out TransmissionType tt))
            {
                throw new ArgumentException(transmissionType, nameof(transmissionType));
            }

            return protocols.FilterByTransmissionType(tt);
        }

        public static List<IpProtocol> FilterByTransmissionType(this List<IpProtocol> protocols, TransmissionType transmissionType)
        {
            switch (transmissionType)
            {
                // Returns the caller's own list, not a copy, so changes to the result also change
                // the input.
                case TransmissionType.UNICAST:
                    //unicast frames are not treated specially
                    return protocols;
                case TransmissionType.MULTICAST:
                    return new List<IpProtocol>();
                case TransmissionType.BROADCAST:
                    // Intersect also drops duplicates and keeps the order of the input list.
                    return protocols.Intersect(FlowPriority.Background.GetIpProtocols()).ToList();
                default:
                    throw new ArgumentException("transmissionType");
            }
        }
    }
}
