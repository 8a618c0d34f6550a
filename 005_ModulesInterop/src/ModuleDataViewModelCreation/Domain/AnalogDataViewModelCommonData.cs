/*
 * Bundle of inputs for analog view model creation: the analog data containers, the module and,
 * through the second constructor, the channel view models. Data, Status and UpdateDataFromOctets
 * belong to the shared interface, but no constructor here assigns them, so they stay null.
 */
using System.Collections.ObjectModel;
using ModulesInterop.ModuleTemplates.AnalogModule.ViewModels;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using System;

namespace ModulesInterop.ModuleDataViewModelCreation.Domain
{
    public class AnalogDataViewModelCommonData : IIoDataViewModelCommonData
    {
        public AnalogDataViewModelCommonData(ObservableCollection<AnalogDataContainer> data, IoCheckerModule module)
        {
            AnalogData = data;
            Module = module;
        }

        /// <summary>
        /// With the two-argument constructor, ChannelData stays null.
        /// </summary>
        public AnalogDataViewModelCommonData(ObservableCollection<AnalogDataContainer> data, ObservableCollection<IChannelViewModel> channelData, IoCheckerModule module)
            : this(data, module)
        {
            ChannelData = channelData;
        }

        public ObservableCollection<AnalogDataContainer> AnalogData { get; private set; }

        public ObservableCollection<IChannelViewModel> ChannelData { get; private set; }

        public IoCheckerModule Module { get; private set; }

        public DigitalDataOctets Data { get; private set; }

        public DigitalDataOctets Status { get; private set; }

        public Action<DigitalDataOctets> UpdateDataFromOctets { get; private set; }
    }
}
