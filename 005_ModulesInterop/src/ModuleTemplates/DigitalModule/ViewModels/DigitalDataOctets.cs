using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ModulesInterop.ModuleTemplates.DigitalModule.ViewModels
{
    /// <summary>
    /// The digital channels of a module, split into octets as the formatter says. A new octet
    /// starts when the current one is full or a caller closes it; it is created with its first
    /// bit, so no octet stays empty.
    /// </summary>
    public class DigitalDataOctets
    {
        private readonly IDataOctetFormatter formatter;
        private DigitalDataOctet currentOctet;
        private IoTestModuleInOut? moduleInOut;

        public DigitalDataOctets(IDataOctetFormatter formatter)
        {
            this.formatter = formatter;
            this.Octets = new ObservableCollection<DigitalDataOctet>();
            this.AllBits = new ObservableCollection<DigitalDataViewModel>();
        }

        public ObservableCollection<DigitalDataOctet> Octets { get; private set; }

        /// <summary>
        /// Every bit of every octet, in the order added.
        /// </summary>
        public ObservableCollection<DigitalDataViewModel> AllBits { get; private set; }

        /// <summary>
        /// Places the view lays out: a full octet for each octet. More places than bits means
        /// some octets are only partly used.
        /// </summary>
        public int CountForView
        {
            get { return this.Octets.Count * this.formatter.CurrentOctetSize; }
        }

        /// <summary>
        /// The direction a creator set; else Out when every bit is an output, In when every bit is
        /// an input, InOut when both occur and None without bits.
        /// </summary>
        public IoTestModuleInOut ModuleInOut
        {
            get
            {
                if (this.moduleInOut.HasValue)
                {
                    return this.moduleInOut.Value;
                }

                if (!this.AllBits.Any())
                {
                    return IoTestModuleInOut.None;
                }

                if (this.AllBits.All(p => p.IsOutput))
                {
                    return IoTestModuleInOut.Out;
                }

                return this.AllBits.All(p => !p.IsOutput) ? IoTestModuleInOut.In : IoTestModuleInOut.InOut;
            }

            set
            {
                this.moduleInOut = value;
            }
        }

        public void Add(DigitalDataViewModel bit)
        {
            if (this.currentOctet == null || this.currentOctet.IsFull)
            {
                this.currentOctet = new DigitalDataOctet(this.formatter.CurrentOctetSize);
                this.Octets.Add(this.currentOctet);
            }

            if (this.formatter.IsIndexed)
            {
                bit.DataIndex = this.currentOctet.AllBits.Count % this.formatter.CurrentIndexSize;
            }

            this.currentOctet.AllBits.Add(bit);
            this.AllBits.Add(bit);
        }

        public void AddRange(IEnumerable<DigitalDataViewModel> bits)
        {
            foreach (var bit in bits.ToList())
            {
                this.Add(bit);
            }
        }

        /// <summary>
        /// Closes the current octet; the next bit starts a new one.
        /// </summary>
        public void CreateNewOctet()
        {
            this.currentOctet = null;
        }

        /// <summary>
        /// Closes the current octet when it has bits and room left, so the bits that follow don't
        /// share it. A full octet is closed by the next bit anyway.
        /// </summary>
        public void CreateNewOctetIfPreviousEmpty()
        {
            if (this.currentOctet != null && this.currentOctet.AllBits.Any() && !this.currentOctet.IsFull)
            {
                this.CreateNewOctet();
            }
        }

        public void Clear()
        {
            this.currentOctet = null;
            this.Octets.Clear();
            this.AllBits.Clear();
        }
    }
}
