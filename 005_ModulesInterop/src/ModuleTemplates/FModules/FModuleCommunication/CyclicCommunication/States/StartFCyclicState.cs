/*
 * Start state of the cyclic exchange. It sends a reset monitoring number with the toggle,
 * fail-safe activation and both acknowledge flags set. It waits for the input status byte to
 * answer before handing over to ToggleFCyclicState(false).
 */
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Domain;
using System.Collections.Generic;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.States
{
    public class StartFCyclicState : FCyclicState
    {
        public override IFCyclicState GetNextState(FChannel channel)
        {
            // The whole status byte must equal 0x30, so any extra set bit keeps this state even
            // when both named flags are true.
            if (channel.InputTrailer.FStatusByte.ToggleBit &&
                channel.InputTrailer.FStatusByte.FailSafeActivated &&
                channel.InputTrailer.FStatusByte.StatusByte == 0x30)
            {
                return new ToggleFCyclicState(false);
            }

            return this;
        }

        public override List<byte> GetTrailerData(FChannel channel)
        {
            var trailerBytes = new List<byte>();

            channel.OutputTrailer.FMonitoringNumberGenerator.ResetMonitoringNumber();
            var controlByte = channel.OutputTrailer.FControlByte;

            // Clearing first drops bits left by an earlier state before the four flags are set.
            controlByte.Clear();
            controlByte.ToggleBit = true;
            controlByte.ActivateFailSafe = true;
            controlByte.OperationAcknowledgeReq = true;
            controlByte.OperatorAcknowledge = true;
            var monitoringNumberBytes = channel.OutputTrailer.CrcGenerator.CalculateCrcData();
            trailerBytes.Add(channel.OutputTrailer.FControlByte.ControlByte);
            trailerBytes.AddRange(monitoringNumberBytes);

            return trailerBytes;
        }
    }
}
