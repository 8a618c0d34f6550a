/*
 * Holds the data shared by every F-address state, including a one-step history of block types that
 * the classifiers compare.
 */
namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain
{
    public class FAddressCommonData : IFAddressCommonData
    {
        private ushort currentBlockType;

        /// <summary>
        /// SignOfLife starts at 1 here and is set back to 1 by Clear.
        /// </summary>
        public FAddressCommonData()
        {
            this.SignOfLife = 1;
        }

        public ushort PreviousBlockType { get; private set; }

        public ushort CurrentBlockType
        {
            get { return currentBlockType; }
            set
            {
                // Each assignment shifts the old value into PreviousBlockType: setting 5 then 7
                // leaves previous 5 and current 7, and setting 7 again makes both 7.
                this.PreviousBlockType = currentBlockType;
                currentBlockType = value;
            }
        }

        public uint SessionId { get; set; }

        public byte FAddressVersionHigh { get; set; }

        public byte FAddressVersionLow { get; set; }

        public ushort SignOfLife { get; set; }

        public int SlotNumber { get; set; }

        public byte PositionNumber { get; set; }

        public byte FModulesInRow { get; set; }

        public byte FModulePosition { get; set; }

        public string SerialNumber { get; set; }

        public ushort FSourceAddress { get; set; }

        public ushort FDestinationAddress { get; set; }

        public void Clear()
        {
            this.CurrentBlockType = 0;
            // Needed because setting CurrentBlockType to 0 just moved the old current value into
            // PreviousBlockType. Slot, position, serial number and addresses are kept.
            this.PreviousBlockType = 0;
            this.FAddressVersionHigh = 0;
            this.FAddressVersionLow = 0;
            this.SessionId = 0;
            this.SignOfLife = 1;
        }
    }
}
