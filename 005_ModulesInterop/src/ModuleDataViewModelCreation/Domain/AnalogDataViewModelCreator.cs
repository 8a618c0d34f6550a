/*
 * Abstract link in a chain of analog view model creators. CreateViewModels and Clear route data
 * the same way. If IsValid accepts the data, a registered sub-creator takes it; otherwise the
 * creator handles it itself. Accepted data is never forwarded further. Rejected data goes to the
 * next creator, or is dropped when there is none.
 */
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using ModulesInterop.ModuleTemplates.AnalogModule.ViewModels;

namespace ModulesInterop.ModuleDataViewModelCreation.Domain
{
    public abstract class AnalogDataViewModelCreator : IIoDataViewModelCreator
    {
        public abstract void HandleData(IIoDataViewModelCommonData data);

        public abstract bool IsValid(IIoDataViewModelCommonData data);

        public abstract void ClearViewModels(IIoDataViewModelCommonData data);

        public AnalogDataViewModelCreator()
        {
        }

        public IIoDataViewModelCreator NextCreator { get; private set; }

        /// <summary>
        /// The method returns its argument, so links can be strung together as
        /// a.RegisterNextCreator(b).RegisterNextCreator(c). Registering again replaces the previous
        /// next creator rather than adding one.
        /// </summary>
        public IIoDataViewModelCreator RegisterNextCreator(IIoDataViewModelCreator nextCreator)
        {
            NextCreator = nextCreator;
            return nextCreator;
        }

        public IIoDataViewModelCreator SubCreator { get; private set; }

        /// <summary>
        /// A registered sub-creator takes over all accepted data, so this creator's HandleData and
        /// ClearViewModels are no longer called.
        /// </summary>
        public IIoDataViewModelCreator RegisterSubCreator(IIoDataViewModelCreator subCreator)
        {
            SubCreator = subCreator;
            return subCreator;
        }

        public void CreateViewModels(IIoDataViewModelCommonData data)
        {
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

        /// <summary>
        /// Follows the same route as CreateViewModels, so the creator that built view models for
        /// some data is the one that clears them, as long as IsValid answers the same way both
        /// times.
        /// </summary>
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
