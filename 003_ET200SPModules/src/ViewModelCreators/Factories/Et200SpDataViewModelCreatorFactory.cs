using ET200SPModules.ViewModelCreators.Creators;
using ModulesInterop.ModuleDataViewModelCreation.BitDataItemCreators;
using ModulesInterop.ModuleDataViewModelCreation.Creators;
using ModulesInterop.ModuleDataViewModelCreation.Domain;

namespace ET200SPModules.ViewModelCreators.Factories
{
    /// <summary>
    /// Builds the chain of I/O-data view-model creators for the modules of one ET200SP device.
    /// </summary>
    public class Et200SpDataViewModelCreatorFactory
    {
        public IIoDataViewModelCreator Create(int deviceId)
        {
            DeviceDataViewModelCreator deviceCreator = new DeviceDataViewModelCreator(deviceId);

            // Order matters: the creators for single order numbers and module IDs and the IO-Link
            // creator claim their modules before the digital creator, which takes every digital
            // module with I/O data.
            deviceCreator
                .RegisterSubCreator(new Ai2SgDataViewModelCreator())
                .RegisterNextCreator(new FRQDataViewModelCreator(new SimpleBitDataItemCreator()))
                .RegisterNextCreator(new RQDataViewModelCreator(new SimpleBitDataItemCreator()))
                .RegisterNextCreator(new Et200SpIoLinkDataViewModelCreator(new SimpleBitDataItemCreator()))
                .RegisterNextCreator(new CpuDigitalDataViewModelCreator(new SimpleBitDataItemCreator()));

            return deviceCreator;
        }
    }
}
