/*
 * Catch-all end of a chain: it accepts every input, and its create and clear steps do nothing, so
 * data reaching it gets view models only if a sub-creator is registered on it.
 */
using ModulesInterop.ModuleDataViewModelCreation.Domain;

namespace ModulesInterop.ModuleDataViewModelCreation.Creators
{
    public class EndDigitalDataViewModelCreator : DigitalDataViewModelCreator
    {
        public EndDigitalDataViewModelCreator(IBitDataItemCreator bitCreator)
            : base(bitCreator)
        {
        }

        public override void ClearViewModels(IIoDataViewModelCommonData digitalDataViewModelCommonData)
        {
        }

        public override void HandleData(IIoDataViewModelCommonData data)
        {
        }

        public override bool IsValid(IIoDataViewModelCommonData data)
        {
            return true;
        }
    }
}
