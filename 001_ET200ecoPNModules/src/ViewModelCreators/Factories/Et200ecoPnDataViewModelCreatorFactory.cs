using ET200ecoPNModules.ViewModelCreators.Creators;
using ModulesInterop.ModuleDataViewModelCreation.BitDataItemCreators;
using ModulesInterop.ModuleDataViewModelCreation.Creators;
using ModulesInterop.ModuleDataViewModelCreation.Domain;

namespace ET200ecoPNModules.ViewModelCreators.Factories
{
    /// <summary>
    /// Builds the chain of I/O-data view-model creators for the modules of one ET200eco PN device.
    /// </summary>
    public class Et200ecoPnDataViewModelCreatorFactory
    {
        /// <summary>
        /// Parameter name and the two values that mark a channel as input or output.
        /// </summary>
        private const string IoTypeDioParameter = "IO-Type channel";
        private const string IoTypeInputParamValue = "0";
        private const string IoTypeOutputParamValue = "1";

        public IIoDataViewModelCreator Create(int deviceId)
        {
            DeviceDataViewModelCreator deviceCreator = new DeviceDataViewModelCreator(deviceId);

            // Order matters: the creators for single order numbers and for IO-Link, direction
            // parameters and wide 8-bit modules claim their modules before the plain digital
            // creator, which takes every digital module.
            deviceCreator
                .RegisterSubCreator(new FDI8FDQ3DataViewModelCreator(new SimpleBitDataItemCreator()))
                .RegisterNextCreator(new Et200ecoPnIoLinkDataViewModelCreator(new SimpleBitDataItemCreator()))
                .RegisterNextCreator(new Et200ecoPnDioDataViewModelCreator(new SimpleBitDataItemCreator(), IoTypeDioParameter, IoTypeInputParamValue, IoTypeOutputParamValue))
                .RegisterNextCreator(new Et200ecoPnWide8DigitalDataViewModelCreator(new SimpleBitDataItemCreator()))
                .RegisterNextCreator(new Et200ecoPnDigitalDataViewModelCreator(new SimpleBitDataItemCreator()));

            return deviceCreator;
        }
    }
}
