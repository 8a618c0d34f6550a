/*
 * Bundle of inputs for digital view model creation: the data octets and the module, plus optional
 * channel view models and either a status block or an update callback. Each constructor builds on
 * the previous one, so every constructor sets Data and Module.
 */
using System.Collections.ObjectModel;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using ModulesInterop.ModuleTemplates.AnalogModule.ViewModels;
using System;

namespace ModulesInterop.ModuleDataViewModelCreation.Domain
{
    public class DigitalDataViewModelCommonData : IIoDataViewModelCommonData
    {
        public DigitalDataViewModelCommonData(DigitalDataOctets data, IoCheckerModule module)
        {
            Data = data;
            Module = module;
        }

        public DigitalDataViewModelCommonData(DigitalDataOctets data, ObservableCollection<IChannelViewModel> channelData, IoCheckerModule module)
            :this(data, module)
        {
            ChannelData = channelData;
        }

        /// <summary>
        /// This constructor leaves Status null, and the status constructor below leaves
        /// UpdateDataFromOctets null; no constructor sets both.
        /// </summary>
        public DigitalDataViewModelCommonData(DigitalDataOctets data, ObservableCollection<IChannelViewModel> channelData, IoCheckerModule module, Action<DigitalDataOctets> updateDataFromOctets)
            : this(data, channelData, module)
        {
            UpdateDataFromOctets = updateDataFromOctets;
        }

        public DigitalDataViewModelCommonData(DigitalDataOctets data, ObservableCollection<IChannelViewModel> channelData, DigitalDataOctets status, IoCheckerModule module)
            : this(data, channelData, module)
        {
            Status = status;
        }

        public DigitalDataOctets Data { get; private set; }

        public ObservableCollection<IChannelViewModel> ChannelData { get; private set; }

        public DigitalDataOctets Status { get; private set; }

        public IoCheckerModule Module { get; private set; }

        public Action<DigitalDataOctets> UpdateDataFromOctets { get; private set; }

        /// <summary>
        /// No constructor assigns AnalogData, so it stays null for digital data.
        /// </summary>
        public ObservableCollection<AnalogDataContainer> AnalogData {get; private set;}
    }
}
