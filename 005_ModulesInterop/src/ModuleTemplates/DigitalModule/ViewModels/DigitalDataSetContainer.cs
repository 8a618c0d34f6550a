using System.Collections.ObjectModel;
using System.Linq;

namespace ModulesInterop.ModuleTemplates.DigitalModule.ViewModels
{
    /// <summary>
    /// One numbered group of bit pairs.
    /// </summary>
    public class DigitalDataSetContainer
    {
        public DigitalDataSetContainer(int index)
        {
            this.Index = index;
            this.DataContainers = new ObservableCollection<DigitalDataContainer>();
        }

        public int Index { get; private set; }

        public ObservableCollection<DigitalDataContainer> DataContainers { get; private set; }

        /// <summary>
        /// True while the set holds no pair at all.
        /// </summary>
        public bool IsEmpty
        {
            get { return !this.DataContainers.Any(); }
        }

        public void AddData(DigitalDataContainer container)
        {
            this.DataContainers.Add(container);
        }

        /// <summary>
        /// Puts the bit into the last pair while it has room, else into a new pair.
        /// </summary>
        public void AddData(DigitalDataViewModel bit)
        {
            var container = this.DataContainers.LastOrDefault();
            if (container == null || !container.IsEmpty)
            {
                container = new DigitalDataContainer(this.DataContainers.Count);
                this.DataContainers.Add(container);
            }

            container.AddData(bit);
        }
    }
}
