/*
 * Builds the default digital chain: a single catch-all end creator using the simple bit creator.
 * Creating view models through it has no effect until sub-creators are registered.
 */
using ModulesInterop.ModuleDataViewModelCreation.BitDataItemCreators;
using ModulesInterop.ModuleDataViewModelCreation.Creators;
using ModulesInterop.ModuleDataViewModelCreation.Domain;

namespace ModulesInterop.ModuleDataViewModelCreation.Factory
{
    public class DefaultDigitalDataViewModelCreatorFactory
    {
        public IIoDataViewModelCreator Create()
        {
            return new EndDigitalDataViewModelCreator(new SimpleBitDataItemCreator());
        }
    }
}
