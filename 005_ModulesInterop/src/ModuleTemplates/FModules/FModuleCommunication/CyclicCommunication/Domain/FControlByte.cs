/*
 * Packs seven control flags into one byte, with OperatorAcknowledge at bit 6 down to
 * IParameterAssignmentDeblocked at bit 0. Bit 7 is never read and always written as zero. For
 * example, 0x60 sets only OperatorAcknowledge and ToggleBit.
 */
namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Domain
{
    public class FControlByte
    {
        public bool OperatorAcknowledge { get; set; }
        public bool ToggleBit { get; set; }
        public bool ActivateFailSafe { get; set; }
        public bool UseFWdTime2 { get; set; }
        public bool ResetMonitoringNumber { get; set; }
        public bool OperationAcknowledgeReq { get; set; }
        public bool IParameterAssignmentDeblocked { get; set; }

        /// <summary>
        /// Round-trips through SetData and GetData, so writing 0xFF and reading it back gives 0x7F.
        /// </summary>
        public byte ControlByte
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
        /// Sets all seven flags to false.
        /// </summary>
        public void Clear()
        {
            SetData(0);
        }

        /// <summary>
        /// Overwrites every flag from the byte; no earlier flag value survives.
        /// </summary>
        public void SetData(byte data)
        {
            OperatorAcknowledge = GetBit(data, 6);
            ToggleBit = GetBit(data, 5);
            ActivateFailSafe = GetBit(data, 4);
            UseFWdTime2 = GetBit(data, 3);
            ResetMonitoringNumber = GetBit(data, 2);
            OperationAcknowledgeReq = GetBit(data, 1);
            IParameterAssignmentDeblocked = GetBit(data, 0);
        }

        /// <summary>
        /// Starts from zero and ORs in each flag, so the result depends only on the current flags.
        /// </summary>
        public byte GetData()
        {
            byte dataByte = 0;
            dataByte = SetBit(dataByte, OperatorAcknowledge, 6);
            dataByte = SetBit(dataByte, ToggleBit, 5);
            dataByte = SetBit(dataByte, ActivateFailSafe, 4);
            dataByte = SetBit(dataByte, UseFWdTime2, 3);
            dataByte = SetBit(dataByte, ResetMonitoringNumber, 2);
            dataByte = SetBit(dataByte, OperationAcknowledgeReq, 1);
            dataByte = SetBit(dataByte, IParameterAssignmentDeblocked, 0);
            return dataByte;
        }

        private byte SetBit(byte input, bool value, int bitOffset)
        {
            // Clears the target bit first and then ORs the new value. For example, input 0x7F with
            // false at offset 5 gives 0x5F.
            var result = (byte)(input & ~(1 << bitOffset));
            int bit = value ? 1 : 0;
            return (byte) (result | bit << bitOffset);
        }

        private bool GetBit(byte input, int bitOffset)
        {
            // Masking and then shifting leaves 0 or 1. For example, 0x20 at offset 5 gives 0x20 >>
            // 5 = 1.
            var result = (byte)(input & (1 << bitOffset)) >> bitOffset;
            return result == 1;
        }
    }
}
