/*
 * Cyclic state that never moves on and sends a cleared trailer. Each call resets the monitoring
 * number and clears the control byte before computing the CRC bytes. It then returns the control
 * byte followed by those bytes.
 */
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Domain;
using System.Collections.Generic;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.States
{
    public class DefaultFCyclicState : FCyclicState
    {
        public override IFCyclicState GetNextState(FChannel channel)
        {
            // Returning this keeps the machine in this state on every cycle.
            return this;
        }

        public override List<byte> GetTrailerData(FChannel channel)
        {
            var trailerBytes = new List<byte>();

            channel.OutputTrailer.FMonitoringNumberGenerator.ResetMonitoringNumber();
            channel.OutputTrailer.FControlByte.Clear();
            var monitoringNumberBytes = channel.OutputTrailer.CrcGenerator.CalculateCrcData();
            trailerBytes.Add(channel.OutputTrailer.FControlByte.ControlByte);
            trailerBytes.AddRange(monitoringNumberBytes);

            return trailerBytes;
        }
    }
}
