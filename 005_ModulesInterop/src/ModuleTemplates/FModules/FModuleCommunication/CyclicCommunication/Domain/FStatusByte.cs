/*
 * Decodes a status byte into seven read-only flags, using the same bit layout as FControlByte:
 * MonitoringNumberReset at bit 6 down to IParametersAssigned at bit 0. Bit 7 is ignored. For
 * example, 0x0C sets only WdTimeoutFault and CrcFault.
 */
namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Domain
{
    public class FStatusByte
    {
        /// <summary>
        /// Private setters mean the flags change only through SetData or the StatusByte setter.
        /// </summary>
        public bool MonitoringNumberReset { get; private set; }
        public bool ToggleBit { get; private set; }
        public bool FailSafeActivated { get; private set; }
        public bool WdTimeoutFault { get; private set; }
        public bool CrcFault { get; private set; }
        public bool FailureCleared { get; private set; }
        public bool IParametersAssigned { get; private set; }

        /// <summary>
        /// Writing 0x80 and reading it back gives 0, because bit 7 is not kept.
        /// </summary>
        public byte StatusByte
        {
            get
            {
                return GetData();
            }
            set
            {
                SetData(value);
            }
        }

        /// <summary>
        /// Replaces all seven flags at once from the given byte.
        /// </summary>
        public void SetData(byte data)
        {
            MonitoringNumberReset = GetBit(data, 6);
            ToggleBit = GetBit(data, 5);
            FailSafeActivated = GetBit(data, 4);
            WdTimeoutFault = GetBit(data, 3);
            CrcFault = GetBit(data, 2);
            FailureCleared = GetBit(data, 1);
            IParametersAssigned = GetBit(data, 0);
        }

        /// <summary>
        /// Rebuilds the byte from the flags, so bit 7 of the result is always zero.
        /// </summary>
        public byte GetData()
        {
            byte dataByte = 0;
            dataByte = SetBit(dataByte, MonitoringNumberReset, 6);
            dataByte = SetBit(dataByte, ToggleBit, 5);
            dataByte = SetBit(dataByte, FailSafeActivated, 4);
            dataByte = SetBit(dataByte, WdTimeoutFault, 3);
            dataByte = SetBit(dataByte, CrcFault, 2);
            dataByte = SetBit(dataByte, FailureCleared, 1);
            dataByte = SetBit(dataByte, IParametersAssigned, 0);
            return dataByte;
        }

        private byte SetBit(byte input, bool value, int bitOffset)
        {
            // Clears the target bit first, so a false flag resets a bit that was already set.
            var result = (byte)(input & ~(1 << bitOffset));
            int bit = value ? 1 : 0;
            return (byte)(result | bit << bitOffset);
        }

        private bool GetBit(byte input, int bitOffset)
        {
            // The mask isolates one bit and the shift moves it to bit 0. For example, 0x04 at
            // offset 2 gives 1.
            var result = (byte)(input & (1 << bitOffset)) >> bitOffset;
            return result == 1;
        }
    }
}
