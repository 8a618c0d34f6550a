using System.Collections.ObjectModel;

namespace ModulesInterop.ModuleTemplates.DigitalModule.ViewModels
{
    /// <summary>
    /// One octet of digital channels, shown as one group.
    /// </summary>
    public class DigitalDataOctet
    {
        public DigitalDataOctet(int index, int size)
        {
            this.Index = index;
            this.Size = size;
            this.AllBits = new ObservableCollection<DigitalDataViewModel>();
        }

        /// <summary>
        /// Position of the octet, from 0.
        /// </summary>
        public int Index { get; private set; }

        public int Size { get; private set; }

        public ObservableCollection<DigitalDataViewModel> AllBits { get; private set; }

        public bool IsFull
        {
            get { return this.AllBits.Count >= this.Size; }
        }
    }
}
