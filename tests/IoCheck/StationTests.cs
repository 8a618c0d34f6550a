/*
 * Builds the device of the station file through StationBuilder and the GSDML manager, and checks
 * that its identity, module categories, serial numbers, virtual submodules and the IO-Link
 * master's port subslots come through.
 */
using System.IO;
using System.Linq;
using Dorroro.Gsdml;
using Dorroro.IoCheck;
using ET200ecoPNModules.ParameterAssignment.Classifiers;
using ModulesInterop.ModuleParameterAssignment.Domain;
using Pciox;
using Xunit;

namespace Dorroro.Tests.IoCheck
{
    /// <summary>
    /// The station of stubs/station read and built through the GSDML manager.
    /// </summary>
    public class StationTests
    {
        /// <summary>
        /// The station file sits in the same folder as the GSDML file, and the I/O cycle tests read
        /// it through this path too.
        /// </summary>
        public static string StationFilePath => Path.Combine(GsdmlManagerTests.StationFolder, "station.txt");

        [Fact]
        public void StationFileBuildsTheDeviceWithItsModulesFromTheGsdmlFile()
        {
            var device = new StationBuilder(new GsdmlManager(GsdmlManagerTests.StationFolder)).Build(StationFile.Read(StationFilePath));

            Assert.Equal(774, device.DeviceID);
            Assert.Equal(Enumerable.Range(0, 9), device.Modules.Select(p => p.ModuleIndex));
            Assert.Equal("S-DRR0000100", device.IMRecord.SerialNumber);
            var digital = device.Modules[1];
            Assert.Equal("DI 8x24VDC", digital.ModuleName);
            Assert.Equal(ModuleCategory.DI, digital.Category);
            Assert.True(digital.IsGSDMLAvailable);
            Assert.Equal("DI8_1", Assert.Single(digital.VirtualSubmoduleItems).Id);
            Assert.Equal(0x11, Assert.Single(digital.Submodules).SubmoduleIdentNumber);
            Assert.Equal("S-DRR0000101", digital.SerialNumber);
            Assert.True(device.Modules[5].IsFailSafe);
            // The F-DI in slot 5 must also be accepted by the fail-safe digital parameter
            // classifier, given the device and the module together.
            Assert.True(new FDigitalParameterClassifier().IsValid(new ParameterCommonData(device, device.Modules[5])));
            var ports = device.Modules[6].Submodules;
            Assert.Equal(new[] { 1, 2, 3 }, ports.Select(p => p.SubslotNumber));
            // Subslot 1 of the master has no useable submodule selected, while port subslots 2 and
            // 3 carry the ones plugged into them.
            Assert.Equal(new[] { null, "IOL_I2", "IOL_I2Q2" }, ports.Select(p => p.SelectedUseableSubmodule?.Id));
            Assert.Equal(ModuleCategory.PEM, device.Modules[7].Category);
            Assert.Equal(ModuleCategory.MotorStarter, device.Modules[8].Category);
        }
    }
}
