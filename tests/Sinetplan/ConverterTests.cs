/*
 * Checks that port types map both ways between SnpPortType and PortType. Also checks the resource
 * key and arguments the overloaded-port name converter produces, and converting device names to
 * their network form and back. Ports and chips are mocked with Moq, so each test sets only the
 * values a converter reads.
 */
using Moq;
using Sinetplan.Domain;
using Sinetplan.Domain.Converters;
using Sinetplan.Domain.Network;
using Xunit;

namespace Dorroro.Tests
{
    public class ConverterTests
    {
        [Theory]
        [InlineData(SnpPortType.Copper, PortType.RJ45)]
        [InlineData(SnpPortType.FO, PortType.POF)]
        [InlineData(SnpPortType.UserSpecified, PortType.UserSpecified)]
        [InlineData((SnpPortType)9, PortType.Unknown)]
        public void ConvertToAnpMapsEachDescriptionPortType(SnpPortType snp, PortType anp)
        {
            Assert.Equal(anp, snp.ConvertToAnp());
        }

        [Theory]
        [InlineData(PortType.RJ45, SnpPortType.Copper)]
        [InlineData(PortType.POF, SnpPortType.FO)]
        [InlineData(PortType.UserSpecified, SnpPortType.UserSpecified)]
        [InlineData(PortType.Unknown, SnpPortType.Copper)]
        public void ConvertToSnpMapsEachPortType(PortType anp, SnpPortType snp)
        {
            Assert.Equal(snp, anp.ConvertToSnp());
        }

        [Theory]
        [InlineData(SnpPortType.UserSpecified, PortType.RJ45, PortType.RJ45)]
        [InlineData(SnpPortType.UserSpecified, PortType.Unknown, PortType.UserSpecified)]
        [InlineData(SnpPortType.FO, PortType.RJ45, PortType.POF)]
        public void ConvertToUsedPortTypeTakesTheUsedTypeOnlyForAUserSpecifiedPort(SnpPortType snp, PortType used, PortType expected)
        {
            Assert.Equal(expected, snp.ConvertToUsedPortType(used));
        }

        [Fact]
        public void OnePortIsNamedByItsNumberFromOne()
        {
            var port = new Mock<IAnpPort>();
            // PortId is zero-based, so id 2 must appear as "3" in the name arguments.
            port.Setup(p => p.PortId).Returns(2);

            var name = OverloadedPortToPortNameConverter.Convert(new AnpOverloadedPort { Port = port.Object });

            Assert.Equal("Msg_Analysis_OverloadedPortToPortName_Port", name.Key);
            Assert.Equal(new object[] { "3" }, name.Arguments);
        }

        [Fact]
        public void APortGroupIsNamedByItsChipsPortRange()
        {
            var asic = new Mock<IAnpAsic>();
            asic.Setup(a => a.MinPortId).Returns(0);
            asic.Setup(a => a.MaxPortId).Returns(3);
            var port = new Mock<IAnpPort>();
            port.Setup(p => p.Asic).Returns(asic.Object);

            var name = OverloadedPortToPortNameConverter.Convert(new AnpOverloadedPort { IsPortGroup = true, Port = port.Object });

            Assert.Equal("Msg_Analysis_OverloadedPortToPortName_Ports", name.Key);
            // The chip's range 0 to 3 is shown one-based as "1" to "4", each passed as a string.
            Assert.Equal(new object[] { "1", "4" }, name.Arguments);
        }

        [Fact]
        public void NoPortOrAPortWithoutDataGetsThePlaceholder()
        {
            // Both a null port and a port group with no Port set fall back to the single-port key
            // with "-" as the argument.
            foreach (var overloadedPort in new[] { null, new AnpOverloadedPort { IsPortGroup = true } })
            {
                var name = OverloadedPortToPortNameConverter.Convert(overloadedPort);

                Assert.Equal("Msg_Analysis_OverloadedPortToPortName_Port", name.Key);
                Assert.Equal(new object[] { "-" }, name.Arguments);
            }
        }

        [Fact]
        public void ADeviceNameConvertsToItsNetworkNameAndBack()
        {
            // The network name is the IDNA Punycode form with the "xn--" prefix, and converting it
            // back restores the umlaut.
            Assert.Equal("xn--gert-1-dua", AnpDeviceNameConverter.GetNetworkDeviceName("gerät-1"));
            Assert.Equal("gerät-1", AnpDeviceNameConverter.GetOriginalDeviceName("xn--gert-1-dua"));
        }

        [Fact]
        public void ANameThatCannotBeConvertedIsReturnedUnchanged()
        {
            // A name with a space, or one starting with a hyphen, comes back unchanged instead of
            // causing an exception.
            Assert.Equal("plc 1", AnpDeviceNameConverter.GetNetworkDeviceName("plc 1"));
            Assert.Equal("-plc", AnpDeviceNameConverter.GetOriginalDeviceName("-plc"));
        }
    }
}
