/*
 * Builds the I/O-data creator chain for the I/O device. It is a device-level creator for the given
 * ID, with the IO-Link creator as a sub-creator and the I/O-type creator next. This is the
 * controller factory's chain without its final digital creator.
 */
using ET200MPModules.ViewModelCreators.Creators;
using ModulesInterop.ModuleDataViewModelCreation.BitDataItemCreators;
using ModulesInterop.ModuleDataViewModelCreation.Creators;
using ModulesInterop.ModuleDataViewModelCreation.Domain;

namespace ET200MPModules.ViewModelCreators.Factories
{
    public class Et200MpDataViewModelCreatorFactory
    {
        private const string IoTypeDioParameter = "IO-Type channel";
        private const string IoTypeInputParamValue = "0";
        private const string IoTypeOutputParamValue = "1";

        public IIoDataViewModelCreator Create(int deviceId)
        {
            // ET200MPModules.Initialize calls this factory with the I/O device ID and chains the
            // controller factory's result after it.
            DeviceDataViewModelCreator deviceCreator = new DeviceDataViewModelCreator(deviceId);

            deviceCreator
                .RegisterSubCreator(new Et200MpIoLinkDataViewModelCreator(new SimpleBitDataItemCreator()))
                .RegisterNextCreator(new Et200MpDioDataViewModelCreator(new SimpleBitDataItemCreator(), IoTypeDioParameter, IoTypeInputParamValue, IoTypeOutputParamValue));

            return deviceCreator;
        }
    }
}
