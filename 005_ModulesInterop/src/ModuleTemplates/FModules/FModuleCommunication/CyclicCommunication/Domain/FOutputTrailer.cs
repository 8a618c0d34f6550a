/*
 * Holds everything used to produce a channel's output trailer. FCyclicStateMachine watches
 * OutputDataItems for changes and writes the computed trailer value into DataItem. The control
 * byte, monitoring-number generator and CRC generator sit alongside them, and only the control
 * byte can be replaced after construction.
 */
using System.Collections.Generic;
using Dorroro.Gsdml;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Utils;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Domain
{
    public class FOutputTrailer
    {
        public FOutputTrailer(DataItem outputTrailer, List<DataItem> dataItems, FControlByte controlByte, IMonitoringNumberGenerator sendNumberGenerator,ICrcGenerator crcGenerator)
        {
            FControlByte = controlByte;
            DataItem = outputTrailer;
            OutputDataItems = dataItems;
            FMonitoringNumberGenerator = sendNumberGenerator;
            CrcGenerator = crcGenerator;
        }

        public DataItem DataItem { get; private set; }
        public List<DataItem> OutputDataItems { get; private set; }
        public FControlByte FControlByte { get; set; }
        public IMonitoringNumberGenerator FMonitoringNumberGenerator { get; private set; }
        public ICrcGenerator CrcGenerator { get; private set; }
    }
}
