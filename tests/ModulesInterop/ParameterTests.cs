/*
 * Covers the validator from ParameterValueValidatorFactory and a chain of parameter classifiers
 * that assigns values to module parameters by device id and text id. Parameters reach the
 * classifiers through ParameterCommonData, which is built from a mocked device and a mocked module
 * holding one configuration record.
 */
using System.Collections.Generic;
using Dorroro.Domain;
using Dorroro.Gsdml;
using Moq;
using ModulesInterop.ModuleParameterAssignment.Classifiers;
using ModulesInterop.ModuleParameterAssignment.Domain;
using ModulesInterop.ParameterValueValidation.Domain;
using ModulesInterop.ParameterValueValidation.Factories;
using Xunit;

namespace Dorroro.Tests.ModulesInterop
{
    public class ParameterTests
    {
        private readonly IParameterValueValidator validator = new ParameterValueValidatorFactory().Create();

        [Theory]
        [InlineData(ModuleParameterDataType.Integer16, "-300", true)]
        [InlineData(ModuleParameterDataType.Integer16, "70000", false)]
        [InlineData(ModuleParameterDataType.Struct, "abc", true)]
        public void AValueIsValidWhenItFitsItsType(ModuleParameterDataType dataType, string value, bool isValid)
        {
            // -300 fits Integer16, and 70000 is above its maximum of 32767; the Struct value is
            // accepted although it is free text.
            var result = validator.ValidateParameterValue(new ParameterValueValidationData { DataType = dataType, Value = value });

            Assert.Equal(isValid, result.IsSuccess);
        }

        private static IParameterCommonData Data(int deviceId, params ModuleParameter[] parameters)
        {
            var device = new Mock<IDevice>();
            device.Setup(p => p.DeviceID).Returns(deviceId);
            var records = new ModuleConfigurationRecords();
            // All given parameters go into one ConfigurationRecord, the only record the mocked
            // module returns.
            records.Records.Add(new ConfigurationRecord { Parameters = new List<ModuleParameter>(parameters) });
            var module = new Mock<IModule>();
            module.Setup(p => p.ConfigurationRecords).Returns(records);
            return new ParameterCommonData(device.Object, module.Object);
        }

        [Fact]
        public void TheDevicesPctParametersAreSetAndAnotherDevicesAreLeft()
        {
            var classifier = new DeviceParameterClassifier(773);
            // The chain is for device 773: the PCT classifier is registered under it, and
            // EndParameterClassifier after it.
            classifier.RegisterSubClassifier(new PctParameterClassifier("PCT"));
            classifier.RegisterNextClassifier(new EndParameterClassifier());
            var pct = new ModuleParameter { TextId = "Port 1 PCT tool", Value = 0 };
            var other = new ModuleParameter { TextId = "Diagnostics", Value = 0 };
            var otherDevicePct = new ModuleParameter { TextId = "PCT", Value = 0 };

            classifier.AssignParameters(Data(773, pct, other));
            classifier.AssignParameters(Data(774, otherDevicePct));

            // The PCT parameter is set to 1 although its text id is longer than "PCT", so the
            // match is on part of the text. On device 774, even an exact "PCT" stays at 0.
            Assert.Equal(1, pct.Value);
            Assert.Equal(0, other.Value);
            Assert.Equal(0, otherDevicePct.Value);
        }
    }
}
