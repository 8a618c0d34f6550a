/*
 * Abstract link in a chain of digital view model creators. It carries the bit creator that
 * subclasses use to expand data items into per-bit view models. If IsValid accepts the data, a
 * registered sub-creator takes it instead of HandleData. Otherwise the data goes to the next
 * creator, or is dropped at the end of the chain. Clear follows the same route, and accepted data
 * never reaches the next creator.
 */
using Dorroro.Gsdml;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;

namespace ModulesInterop.ModuleDataViewModelCreation.Domain
{
    public abstract class DigitalDataViewModelCreator : IIoDataViewModelCreator
    {
        public DigitalDataViewModelCreator(IBitDataItemCreator bitCreator)
        {
            BitCreator = bitCreator;
        }

        public IBitDataItemCreator BitCreator { get; private set; }

        public abstract void HandleData(IIoDataViewModelCommonData data);

        public abstract bool IsValid(IIoDataViewModelCommonData data);

        public abstract void ClearViewModels(IIoDataViewModelCommonData digitalDataViewModelCommonData);

        public IIoDataViewModelCreator NextCreator { get; private set; }

        /// <summary>
        /// Returns its argument so a chain can be written as
        /// a.RegisterNextCreator(b).RegisterNextCreator(c); a second call replaces the first link.
        /// </summary>
        public IIoDataViewModelCreator RegisterNextCreator(IIoDataViewModelCreator nextCreator)
        {
            NextCreator = nextCreator;
            return nextCreator;
        }

        public IIoDataViewModelCreator SubCreator { get; private set; }

        public IIoDataViewModelCreator RegisterSubCreator(IIoDataViewModelCreator subCreator)
        {
            SubCreator = subCreator;
            return subCreator;
        }

        public void CreateViewModels(IIoDataViewModelCommonData data)
        {
            // Example: a device creator for ID 5 followed by an end creator. Data from device 5
            // goes into the device creator's sub-creator, and all other data goes to the end
            // creator.
            if (IsValid(data))
            {
                if (SubCreator != null)
                {
                    SubCreator.CreateViewModels(data);
                    return;
                }
                HandleData(data);
            }
            else
            {
                if (NextCreator != null)
                {
                    NextCreator.CreateViewModels(data);
                }
            }
        }

        public void Clear(IIoDataViewModelCommonData data)
        {
            if (IsValid(data))
            {
                if (SubCreator != null)
                {
                    SubCreator.Clear(data);
                    return;
                }

                ClearViewModels(data);
            }
            else
            {
                if (NextCreator != null)
                {
                    NextCreator.Clear(data);
                }
            }
        }
    }
}
