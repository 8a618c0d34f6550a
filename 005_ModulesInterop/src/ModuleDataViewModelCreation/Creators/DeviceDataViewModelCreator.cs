/*
 * Chain link that accepts data whose module belongs to the device with the given ID. Its own
 * handling and clearing do nothing, so matching data gets view models only through a registered
 * sub-creator, and the base class does not pass it on.
 */
using ModulesInterop.ModuleDataViewModelCreation.BitDataItemCreators;
using ModulesInterop.ModuleDataViewModelCreation.Domain;

namespace ModulesInterop.ModuleDataViewModelCreation.Creators
{
    public class DeviceDataViewModelCreator : DigitalDataViewModelCreator
    {
        int deviceId;

        public DeviceDataViewModelCreator(int deviceId)
            : base(new SimpleBitDataItemCreator())
        {
            this.deviceId = deviceId;
        }

        public override void ClearViewModels(IIoDataViewModelCommonData digitalDataViewModelCommonData)
        {
        }

        public override void HandleData(IIoDataViewModelCommonData data)
        {
        }

        public override bool IsValid(IIoDataViewModelCommonData data)
        {
            // Data from any other device is rejected here, so the base class forwards it to the
            // next creator.
            return data.Module.Device.DeviceID == deviceId;
        }
    }
}
