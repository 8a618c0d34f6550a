/*
 * Holds up to two analog channel view models as one display row pair and numbers them from the
 * index given to the constructor. AddData fills FirstRow, then SecondRow, and Items keeps them in
 * that order; the module view models start a new container once IsEmpty turns false.
 */
using System.Collections.Generic;

namespace ModulesInterop.ModuleTemplates.AnalogModule.ViewModels
{
    public class AnalogDataContainer
    {
        private int dataIndex { get; set; }

        public List<AnalogDataViewModel> Items { get; set; }

        public AnalogDataViewModel FirstRow { get; set; }
        public AnalogDataViewModel SecondRow { get; set; }

        public bool IsEmpty
        {
            get
            {
                // True while either slot is still free, not only when both rows are empty.
                return FirstRow == null || SecondRow == null;
            }
        }

        public bool IsFirstRowEmpty
        {
            get
            {
                return FirstRow == null;
            }
        }

        public bool IsSecondRowEmpty
        {
            get
            {
                return SecondRow == null;
            }
        }

        public AnalogDataContainer(int index)
        {
            this.dataIndex = index;
            this.Items = new List<AnalogDataViewModel>();
        }

        public void AddData(AnalogDataViewModel data)
        {
            // A container made with index 3 gives its rows DataIndex 3 and 4; a third call changes
            // nothing.
            if (FirstRow == null)
            {
                this.FirstRow = data;
                this.FirstRow.DataIndex = this.dataIndex;
                Items.Add(data);
            }
            else if (SecondRow == null)
            {
                this.SecondRow = data;
                this.SecondRow.DataIndex = this.dataIndex + 1;
                Items.Add(data);
            }
        }
    }
}
