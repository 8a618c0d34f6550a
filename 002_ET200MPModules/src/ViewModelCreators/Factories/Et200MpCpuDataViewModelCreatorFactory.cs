/*
 * Builds the I/O-data creator chain for the controller station. It is a device-level creator for
 * the given ID, with the IO-Link creator registered as a sub-creator. The I/O-type creator and
 * then the controller's plain digital creator follow it.
 */
using ET200MPModules.ViewModelCreators.Creators;
using ModulesInterop.ModuleDataViewModelCreation.BitDataItemCreators;
using ModulesInterop.ModuleDataViewModelCreation.Creators;
using ModulesInterop.ModuleDataViewModelCreation.Domain;

namespace ET200MPModules.ViewModelCreators.Factories
{
    public class Et200MpCpuDataViewModelCreatorFactory
    {
        /// <summary>
        /// These match the device factory's values, so both stations match the same parameter text.
        /// </summary>
        private const string IoTypeDioParameter = "IO-Type channel";
        private const string IoTypeInputParamValue = "0";
        private const string IoTypeOutputParamValue = "1";

        public IIoDataViewModelCreator Create(int deviceId)
        {
            DeviceDataViewModelCreator deviceCreator = new DeviceDataViewModelCreator(deviceId);

            // Each creator gets its own bit creator instance.
            deviceCreator
                .RegisterSubCreator(new Et200MpIoLinkDataViewModelCreator(new SimpleBitDataItemCreator()))
                .RegisterNextCreator(new Et200MpDioDataViewModelCreator(new SimpleBitDataItemCreator(), IoTypeDioParameter, IoTypeInputParamValue, IoTypeOutputParamValue))
                .RegisterNextCreator(new CpuDigitalDataViewModelCreator(new SimpleBitDataItemCreator()));

            return deviceCreator;
        }
    }
}
