/*
 * Declares a creator of I/O view models over the shared data bundle, with a validity check, data
 * handling, creation, clearing, and registration of next and sub creators.
 */
namespace ModulesInterop.ModuleDataViewModelCreation.Domain
{
	public interface IIoDataViewModelCreator
	{
		bool IsValid(IIoDataViewModelCommonData data);

		void HandleData(IIoDataViewModelCommonData data);

		void CreateViewModels(IIoDataViewModelCommonData data);

		IIoDataViewModelCreator RegisterNextCreator(IIoDataViewModelCreator nextCreator);

		IIoDataViewModelCreator RegisterSubCreator(IIoDataViewModelCreator subCreator);

		void ClearViewModels(IIoDataViewModelCommonData data);

		void Clear(IIoDataViewModelCommonData data);
	}
}
