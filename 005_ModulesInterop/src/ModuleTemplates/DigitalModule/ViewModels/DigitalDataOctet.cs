/*
 * Holds the bits of one octet and tells when it has reached its size; DigitalDataOctets adds bits
 * to AllBits itself and starts a new octet once IsFull is true.
 */
using System.Collections.ObjectModel;

namespace ModulesInterop.ModuleTemplates.DigitalModule.ViewModels
{
    /// <summary>
    /// One octet of digital channels, shown as one group.
    /// </summary>
    public class DigitalDataOctet
    {
        public DigitalDataOctet(int size)
        {
            this.Size = size;
            this.AllBits = new ObservableCollection<DigitalDataViewModel>();
        }

        public int Size { get; private set; }

        public ObservableCollection<DigitalDataViewModel> AllBits { get; private set; }

        public bool IsFull
        {
            // With a size of 0 the octet counts as full from the start, so DigitalDataOctets opens
            // a new octet for every bit.
            get { return this.AllBits.Count >= this.Size; }
        }
    }
}
