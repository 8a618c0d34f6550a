/*
 * Tests the per-device action registries. Each action is registered with a device id and is run
 * only for an IDevice whose DeviceID matches.
 */
using Dorroro.Domain;
using Moq;
using ModulesInterop.ModuleSettings;
using Xunit;

namespace Dorroro.Tests.ModulesInterop
{
    public class ModuleSettingsTests
    {
        private static IDevice Device(int deviceId)
        {
            var device = new Mock<IDevice>();
            device.Setup(p => p.DeviceID).Returns(deviceId);
            return device.Object;
        }

        [Fact]
        public void OnlyTheFirstInitializationOfTheModulesDeviceRuns()
        {
            // Each action appends its letter, so the string records which actions ran and in what
            // order.
            var calls = "";
            var actions = new ModuleInitializationActions();
            actions.RegisterAction(new ModuleInitializationAction(773, (d, m) => calls += "a"));
            actions.RegisterAction(new ModuleInitializationAction(773, (d, m) => calls += "b"));
            actions.RegisterAction(new ModuleInitializationAction(774, (d, m) => calls += "c"));

            // Two actions share id 773, but only the first one registered runs, and device 1 has
            // no action, so calls ends as "a".
            actions.PerformActions(Device(773), Mock.Of<IModule>());
            actions.PerformActions(Device(1), Mock.Of<IModule>());

            Assert.Equal("a", calls);
        }

        [Fact]
        public void AConversionRunsForItsDeviceAndFailsForAnother()
        {
            var actions = new ModuleConversionActions<int>();
            actions.RegisterAction(new ModuleConversionAction<int>(773, (d, m, channel) => channel - 1));

            // The result reports whether an action matched: 773 maps channel 5 to 4, while 774 has
            // no action and gives a failed result.
            var converted = actions.PerformActions(Device(773), Mock.Of<IModule>(), 5);
            var notConverted = actions.PerformActions(Device(774), Mock.Of<IModule>(), 5);

            Assert.True(converted.IsSuccess);
            Assert.Equal(4, converted.Value);
            Assert.False(notConverted.IsSuccess);
        }
    }
}
