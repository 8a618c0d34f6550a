/*
 * Reads the GSDML file of the station folder through a GsdmlManager that is also given the parsed
 * ranges file. It checks module info, cyclic I/O data, parameter records and the F-parameter
 * record of modules picked by vendor, device id and module ident. Idents or devices the file lacks
 * give null or an empty list rather than an exception.
 */
using System;
using System.IO;
using System.Linq;
using Dorroro.Gsdml;
using Dorroro.IoModuleRanges;
using Xunit;

namespace Dorroro.Tests.IoCheck
{
    /// <summary>
    /// The GSDML manager reading the GSDML file of stubs/station.
    /// </summary>
    public class GsdmlManagerTests
    {
        /// <summary>
        /// Vendor and device id are passed as hex strings, while module idents are passed as
        /// numbers.
        /// </summary>
        private const string Vendor = "0x0FFF";
        private const string DeviceId = "0x0306";

        public static string StationFolder => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "station");

        public static string RangesFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IoModuleRanges.xml");

        /// <summary>
        /// xUnit makes a new instance of the class for each test, so every test reads the files
        /// into its own manager.
        /// </summary>
        private readonly GsdmlManager manager = new GsdmlManager(StationFolder, new RangeParser(RangesFile));

        [Fact]
        public void ModuleInfoGivesNameIdCategoryAndFailSafe()
        {
            var digital = this.manager.GetModuleInfo(Vendor, DeviceId, 0x101, null);
            var failSafe = this.manager.GetModuleInfo(Vendor, DeviceId, 0x105, null);

            Assert.Equal("DI 8x24VDC", digital.Name);
            Assert.Equal("DI8", digital.ID);
            Assert.Equal(ModuleCategory.DI, digital.Category);
            Assert.False(digital.IsFailSafe);
            Assert.Equal(ModuleCategory.FDI, failSafe.Category);
            Assert.True(failSafe.IsFailSafe);
        }

        [Fact]
        public void IoDataGivesItemsWithTypesLengthsAndBits()
        {
            // After the module ident come the submodule ident as a hex string and, after a null,
            // the subslot number; the IO-Link port submodule 0x62 sits in subslot 3.
            var digital = this.manager.GetModuleIOData(Vendor, DeviceId, 0x101, "0x00000011", null, 1, null);
            var failSafe = this.manager.GetModuleIOData(Vendor, DeviceId, 0x105, "0x00000015", null, 1, null);
            var port = this.manager.GetModuleIOData(Vendor, DeviceId, 0x106, "0x00000062", null, 3, null);

            var inputs = Assert.Single(digital.Input);
            Assert.Empty(digital.Output);
            Assert.Equal(ModuleParameterDataType.Unsigned8, inputs.DataType);
            // The digital module's single Unsigned8 input carries eight bit items at offsets 0 to
            // 7, one per channel.
            Assert.Equal(Enumerable.Range(0, 8), inputs.BitDataItems.Select(p => p.BitOffset));
            Assert.Equal("DI3", inputs.BitDataItems[3].ShortDescription);
            Assert.Equal(new[] { ModuleParameterDataType.Unsigned8, ModuleParameterDataType.Unsigned8, ModuleParameterDataType.Unsigned32 }, failSafe.Input.Select(p => p.DataType).ToArray());
            Assert.Equal(ModuleParameterDataType.Unsigned32, Assert.Single(failSafe.Output).DataType);
            // A useable submodule of the IO-Link master, plugged into a port's subslot.
            Assert.Equal(2, Assert.Single(port.Output).Length);
        }

        [Fact]
        public void ParametersGiveRecordsDefaultsAllowedValuesAndRanges()
        {
            var digital = this.manager.GetModuleParameters(Vendor, DeviceId, 0x101, 0x11, null, null);
            var analog = this.manager.GetModuleParameters(Vendor, DeviceId, 0x103, 0x13, null, null);

            var record = Assert.Single(digital.Records);
            Assert.Equal(128, record.Index);
            var delay = record.Parameters.Single(p => p.TextId == "T_InputDelay");
            Assert.Equal(3L, delay.Value);
            Assert.Equal("15", delay.AllowedValues["15 ms"]);
            // The record's bytes follow from its parameters: the input delay value 3 stands in its
            // second byte.
            Assert.Equal(new byte[] { 0x00, 0x03 }, record.Data);
            Assert.Null(digital.FRecord);
            var range = analog.Records[0].Parameters.Single(p => p.TextId == "T_RangeCh0");
            Assert.Equal("Current4To20mA", range.Ranges[2].RangeID);
        }

        [Fact]
        public void FParametersLieInTheirRecordLayout()
        {
            // The F-record needs the virtual submodule's id as well as the module and submodule
            // idents.
            var fRecord = this.manager.GetModuleParameters(Vendor, DeviceId, 0x105, 0x15, null, new VirtualSubmoduleItems { Id = "FDI4_1" }).FRecord;

            Assert.Equal(1L, fRecord.FSourceAdd.Value);
            Assert.Equal(200L, fRecord.FDestAdd.Value);
            Assert.Equal("F_ParameterRecordDataTF_Dest_Add", fRecord.FDestAdd.TextId);
            Assert.Equal("Item3ByteCRC", fRecord.Parameters.Single(p => p.TextId == "F_ParameterRecordDataTF_CRC_Length").Value);
            var seed = fRecord.Parameters.Single(p => p.TextId == "F_ParameterRecordDataTF_CRC_Seed");
            Assert.Equal("CRCSeed2432", seed.Value);
            // Bytes 2 and 3 hold the source address 1 and bytes 4 and 5 the destination address
            // 200, high byte first; the data follows a changed seed parameter, its first byte
            // going from 0x48 to 0x08.
            Assert.Equal(new byte[] { 0x48, 0x48, 0x00, 0x01, 0x00, 0xC8, 0x00, 0x96, 0, 0, 0, 0, 0, 0 }, fRecord.Data);
            seed.Value = "CRCSeed16";
            Assert.Equal(0x08, fRecord.Data[0]);
        }

        [Fact]
        public void IdentOrDeviceTheFileLacksGivesNull()
        {
            Assert.Null(this.manager.GetModuleInfo(Vendor, DeviceId, 0x999, null));
            Assert.Null(this.manager.GetModuleParameters(Vendor, DeviceId, 0x101, 0x99, null, null));
            Assert.Null(this.manager.GetModuleIOData(Vendor, "0x0307", 0x101, "0x00000011", null, 1, null));
            Assert.Empty(this.manager.GetVirtualSubmoduleItems(Vendor, DeviceId, 0x999));
        }
    }
}
