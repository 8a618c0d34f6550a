/*
 * Declares the data bundle that view-model creators share: analog and channel collections, data
 * and status octets, the module, and a callback that updates from octets.
 */
using ModulesInterop.ModuleTemplates.AnalogModule.ViewModels;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using System;
using System.Collections.ObjectModel;


namespace ModulesInterop.ModuleDataViewModelCreation.Domain
{
	public interface IIoDataViewModelCommonData
	{
		ObservableCollection<AnalogDataContainer> AnalogData { get; }

		DigitalDataOctets Data { get; }

		ObservableCollection<IChannelViewModel> ChannelData { get; }

		DigitalDataOctets Status { get; }

		IoCheckerModule Module { get; }

		Action<DigitalDataOctets> UpdateDataFromOctets { get; }
	}
}
