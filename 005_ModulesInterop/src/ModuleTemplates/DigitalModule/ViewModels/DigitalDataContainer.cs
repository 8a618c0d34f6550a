namespace ModulesInterop.ModuleTemplates.DigitalModule.ViewModels
{
    /// <summary>
    /// Holds up to two bits shown side by side, left first.
    /// </summary>
    public class DigitalDataContainer
    {
        public DigitalDataContainer()
        {
        }

        public DigitalDataContainer(int dataIndex)
        {
            this.DataIndex = dataIndex;
        }

        public DigitalDataContainer(DigitalDataViewModel leftBit, DigitalDataViewModel rightBit)
        {
            this.LeftBit = leftBit;
            this.RightBit = rightBit;
        }

        public DigitalDataContainer(int dataIndex, DigitalDataViewModel leftBit, DigitalDataViewModel rightBit)
            : this(leftBit, rightBit)
        {
            this.DataIndex = dataIndex;
        }

        /// <summary>
        /// Position of the container in its set.
        /// </summary>
        public int DataIndex { get; set; }

        public DigitalDataViewModel LeftBit { get; set; }

        public DigitalDataViewModel RightBit { get; set; }

        /// <summary>
        /// True while a place is free, so callers read it as "can take another bit".
        /// </summary>
        public bool IsEmpty
        {
            get { return this.LeftBit == null || this.RightBit == null; }
        }

        /// <summary>
        /// Fills the left place, then the right one; a third bit is not taken. With setDataIndex
        /// the bit is numbered from the container's position: position 1 gives 1 and 2, position 2
        /// gives 3 and 4.
        /// </summary>
        public void AddData(DigitalDataViewModel bit, bool setDataIndex = false)
        {
            if (this.LeftBit == null)
            {
                this.LeftBit = bit;
                if (setDataIndex)
                {
                    bit.DataIndex = (this.DataIndex * 2) - 1;
                }
            }
            else if (this.RightBit == null)
            {
                this.RightBit = bit;
                if (setDataIndex)
                {
                    bit.DataIndex = this.DataIndex * 2;
                }
            }
        }
    }
}
