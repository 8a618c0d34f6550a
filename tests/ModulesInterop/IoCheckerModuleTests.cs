/*
 * Tests IoCheckerModule, which wraps an IModule. The classifier chain from
 * ModuleCategoryClassifierFactory sets its IoCheckerModuleCategory, and ResolveModuleViewModel
 * gives a view model that parses a raw input image into the module's data items. The IModule is a
 * Moq mock that stores every property, so values the code under test writes back, such as a new
 * module name, can be asserted.
 */
using System.Collections.Generic;
using Dorroro.Domain;
using Dorroro.Gsdml;
using Moq;
using ModulesInterop;
using ModulesInterop.CategoryClassification.Factories;
using ModulesInterop.ModuleDataViewModelCreation.Factory;
using ModulesInterop.ModuleTemplates.HeadModule.ViewModels;
using Xunit;

namespace Dorroro.Tests.ModulesInterop
{
    /// <summary>
    /// The module is made without the constructors that subscribe through WPF's weak events,
    /// which Mono lacks.
    /// </summary>
    public class IoCheckerModuleTests
    {
        private static IoCheckerModule Module(ModuleCategory category, bool isHead = false, params Submodule[] submodules)
        {
            var module = new Mock<IModule>();
            // SetupAllProperties makes each property keep what is assigned; both the assignments
            // below and the renaming done by classification rely on that.
            module.SetupAllProperties();
            module.Object.Category = category;
            module.Object.ModuleName = "DI 8x24VDC";
            module.Object.ModuleIdentNumber = "0x00000010";
            module.Object.Submodules = new List<Submodule>(submodules);
            return new IoCheckerModule { Module = module.Object, IsHead = isHead };
        }

        [Theory]
        [InlineData(ModuleCategory.DI, false, IoCheckerModuleCategory.Digital)]
        [InlineData(ModuleCategory.DI, true, IoCheckerModuleCategory.Head)]
        [InlineData(ModuleCategory.Head, false, IoCheckerModuleCategory.Head)]
        public void TheFirstMatchingClassifierGivesTheCategory(ModuleCategory category, bool isHead, IoCheckerModuleCategory expected)
        {
            // IsHead wins over the DI category: a DI module marked as head is classified Head, not
            // Digital.
            var module = Module(category, isHead);

            new ModuleCategoryClassifierFactory().Create().Classify(module);

            Assert.Equal(expected, module.Category);
            Assert.Equal("DI 8x24VDC", module.Module.ModuleName);
        }

        [Fact]
        public void AModuleNoClassifierTakesIsUnknownAndNamedSo()
        {
            var module = Module(ModuleCategory.CI_8_16DI);

            new ModuleCategoryClassifierFactory().Create().Classify(module);

            Assert.Equal(IoCheckerModuleCategory.Unknown, module.Category);
            // Classifying a module as Unknown also overwrites its name, while the known categories
            // leave it as it was.
            Assert.Equal("Unknown module", module.Module.ModuleName);
        }

        [Fact]
        public void InputBytesLandInTheDataItemsAndStopDataClearsTheOutputs()
        {
            var submodule = new Submodule();
            var word = new DataItem { DataType = ModuleParameterDataType.Unsigned16 };
            var octets = new DataItem { DataType = ModuleParameterDataType.OctetString, Length = 2 };
            var signedWord = new DataItem { DataType = ModuleParameterDataType.Integer16 };
            var trailer = new DataItem { DataType = ModuleParameterDataType.UNSIGNED40 };
            var output = new DataItem { DataType = ModuleParameterDataType.Unsigned8, Value = (byte)0xFF };
            submodule.IoDataInfo.Input.AddRange(new[] { word, octets, signedWord, trailer });
            submodule.IoDataInfo.Output.Add(output);
            var module = Module(ModuleCategory.Head, false, submodule);
            // Category is set by hand instead of through the classifiers, and with it the resolved
            // view model is a HeadModuleViewModel.
            module.Category = IoCheckerModuleCategory.Head;
            var settings = new Mock<IIoTestModuleSettings>();
            settings.Setup(p => p.IoDataViewModelsCreator).Returns(new DefaultDigitalDataViewModelCreatorFactory().Create());
            module.ModuleSettings = settings.Object;

            var viewModel = module.ResolveModuleViewModel();
            // Each item is read big-endian in order. 0x12 0x34 give the word 0x1234, 0xAB 0xCD
            // give the 2-byte octet string, 0xFF 0xFE give the Integer16 -2, and the next five
            // bytes give the 40-bit 0x8001020304. The twelfth byte, 0x99, is left over and not
            // read.
            viewModel.ProcessIoData(new byte[] { 0x12, 0x34, 0xAB, 0xCD, 0xFF, 0xFE, 0x80, 1, 2, 3, 4, 0x99 });
            // SendStopData resets the output item, here from 0xFF to 0.
            viewModel.SendStopData();

            Assert.IsType<HeadModuleViewModel>(viewModel);
            Assert.Equal((ushort)0x1234, word.Value);
            Assert.Equal(new byte[] { 0xAB, 0xCD }, octets.Value);
            Assert.Equal((short)-2, signedWord.Value);
            Assert.Equal(0x8001020304ul, trailer.Value);
            Assert.Equal((byte)0, output.Value);
        }
    }
}
