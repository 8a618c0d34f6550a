/*
 * Alternates the output toggle bit each time the device echoes it. A CRC or watchdog fault sends
 * the machine back to StartFCyclicState.
 */
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Domain;
using System.Collections.Generic;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.States
{
    public class ToggleFCyclicState : FCyclicState
    {
        /// <summary>
        /// Set when GetNextState stays in this state. The next GetTrailerData call then reuses the
        /// monitoring number and clears the flag.
        /// </summary>
        private bool blockSendNumberIncrease;

        /// <summary>
        /// The toggle bit value this state sends and expects back in the status byte.
        /// </summary>
        private bool toggleState;

        public ToggleFCyclicState(bool toggleState)
        {
            this.toggleState = toggleState;
        }

        public override IFCyclicState GetNextState(FChannel channel)
        {
            if ((channel.InputTrailer.FStatusByte.CrcFault ||
                channel.InputTrailer.FStatusByte.WdTimeoutFault))
                return new StartFCyclicState();

            if (channel.InputTrailer.FStatusByte.ToggleBit == toggleState)
            {
                // A new instance starts with the flag false, so its first trailer raises the
                // monitoring number. Example: ToggleFCyclicState(false) that sees the echoed
                // toggle bit false yields ToggleFCyclicState(true).
                return new ToggleFCyclicState(!toggleState);
            }
            blockSendNumberIncrease = true;
            return this;
        }

        public override List<byte> GetTrailerData(FChannel channel)
        {
            var trailerBytes = new List<byte>();
            var controlByte = channel.OutputTrailer.FControlByte;

            controlByte.Clear();

            if (!blockSendNumberIncrease)
            {
                channel.OutputTrailer.FMonitoringNumberGenerator.IncreaseMonitoringNumber();
            }

            blockSendNumberIncrease = false;

            controlByte.ToggleBit = toggleState;
            var monitoringNumberBytes = channel.OutputTrailer.CrcGenerator.CalculateCrcData();
            trailerBytes.Add(controlByte.ControlByte);
            trailerBytes.AddRange(monitoringNumberBytes);

            return trailerBytes;
        }
    }
}
