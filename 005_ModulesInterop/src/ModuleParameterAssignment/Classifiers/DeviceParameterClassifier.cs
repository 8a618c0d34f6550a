/*
 * Classifier that accepts parameter data only for the device with the given ID. It changes nothing
 * itself, so its registered sub-classifier runs only for that device.
 */
using Dorroro.Gsdml;
using ModulesInterop.ModuleParameterAssignment.Domain;

namespace ModulesInterop.ModuleParameterAssignment.Classifiers
{
    public class DeviceParameterClassifier : ParameterClassifier
    {
        int deviceId;

        public DeviceParameterClassifier(int deviceId)
        {
            this.deviceId = deviceId;
        }

        public override void HandleData(IParameterCommonData data)
        {
        }

        public override bool IsValid(IParameterCommonData data)
        {
            return data.Device.DeviceID == deviceId;  
        }
    }
}
