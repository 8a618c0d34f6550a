using System;
using System.Collections.Generic;
using System.Linq;
using Sinetplan.Domain;
using Sinetplan.Domain.Common;
using Sinetplan.Domain.Extensions;

namespace SinetplanExample
{
    /// <summary>
    /// Parses a port's list of supported rates and narrows a flow's protocols to each
    /// transmission type, the way the network analysis does.
    /// </summary>
    class Program
    {
        static void Main()
        {
            var rates = AnpEnumParser.ParseSupportedRates("10,100,1000,100,auto");
            Console.WriteLine("Supported rates: {0}", string.Join(", ", rates.Select(r => r.RateInMbits + " Mbit/s (" + r.RateInBytes + " bytes/s)")));

            var protocols = new List<IpProtocol> { IpProtocol.TCP, IpProtocol.UDP, IpProtocol.ARP, IpProtocol.PNIO };
            foreach (var transmissionType in new[] { "UNICAST", "BROADCAST", "MULTICAST" })
            {
                Console.WriteLine("{0}: {1}", transmissionType, string.Join(", ", protocols.FilterByTransmissionType(transmissionType)));
            }
        }
    }
}
