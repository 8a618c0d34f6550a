/*
 * Checks FilterByTransmissionType on one shared list: unicast returns that same list, multicast
 * returns nothing, and broadcast keeps only UDP and ARP, once each. An unknown type name throws
 * ArgumentException.
 */
using System;
using System.Collections.Generic;
using Sinetplan.Domain;
using Sinetplan.Domain.Extensions;
using Xunit;

namespace Dorroro.Tests
{
    public class IpProtocolExtensionsTests
    {
        /// <summary>
        /// UDP appears twice so the broadcast test can show duplicates collapse.
        /// </summary>
        private readonly List<IpProtocol> protocols = new List<IpProtocol> { IpProtocol.TCP, IpProtocol.UDP, IpProtocol.ARP, IpProtocol.PNIO, IpProtocol.UDP };

        [Fact]
        public void UnicastKeepsTheList()
        {
            // Assert.Same checks that the very same list instance comes back, not just equal
            // contents.
            Assert.Same(protocols, protocols.FilterByTransmissionType("UNICAST"));
        }

        [Fact]
        public void MulticastKeepsNothing()
        {
            Assert.Empty(protocols.FilterByTransmissionType("MULTICAST"));
        }

        [Fact]
        public void BroadcastKeepsTheProtocolsThatCanBeBroadcastOnce()
        {
            Assert.Equal(new List<IpProtocol> { IpProtocol.UDP, IpProtocol.ARP }, protocols.FilterByTransmissionType("BROADCAST"));
        }

        [Fact]
        public void ANameThatIsNoTransmissionTypeThrows()
        {
            Assert.Throws<ArgumentException>(() => protocols.FilterByTransmissionType("ANYCAST"));
        }
    }
}
