/*
 * View model for a module that builds a digital data view from its submodules. It also shows two
 * LED values driven by the module's diagnostic entries. It interleaves each submodule's first two
 * "Inputs" bits (labelled DI) and first two "Outputs" bits (labelled DQ) into Data, and
 * GetChannelData exposes them as channels. Weak subscriptions to the module's PropertyChanged and
 * "RemoveHandlers" events are set up on construction and dropped when the module fires
 * "RemoveHandlers".
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Dorroro.Domain;
using Dorroro.Gsdml;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;

namespace ModulesInterop.ModuleTemplates.FctModule.ViewModels
{
    public class FctModuleViewModel: ModuleViewModelBase
    {
        private int linkLed;
        private int statusLed;
        private DigitalDataOctets data;
        /// <summary>
        /// ErrorType values checked by DiagnosticEntriesChanged. ParametrizationFault only takes
        /// part in deciding whether the LEDs return to their default values.
        /// </summary>
        private static int ParametrizationFault = 0x10;
        private static int StatusErrorCode = 0x158;
        private static int FunctionCheckErrorCode = 0x159;
        private static int OutOfSpecErrorCode = 0x15A;
        private static int MaintenanceRequiredErrorCode = 0x15B;

        /// <summary>
        /// Leaves Data null, so GetChannelData needs the other constructor, or
        /// CreateDataRepresentation, to run first.
        /// </summary>
        public FctModuleViewModel()
        {

        }

        public FctModuleViewModel(IoCheckerModule module, IoCheckerModuleCategory category) : base(module, category)
        {
            CreateDataRepresentation();
        }

        /// <summary>
        /// Set to 0 to 3 by DiagnosticEntriesChanged. Notifies on every set, even when the value
        /// has not changed.
        /// </summary>
        public int StatusLed
        {
            get { return statusLed; }
            set
            {
                statusLed = value;
                OnPropertyChanged("StatusLed");
            }
        }

        public int LinkLed
        {
            get { return linkLed; }
            set
            {
                linkLed = value;
                OnPropertyChanged("LinkLed");
            }
        }
        
        public DigitalDataOctets Data
        {
            get { return data; }
            set
            {
                data = value;
                OnPropertyChanged("Data");
            }
        }

        /// <summary>
        /// Clears ChannelData first, so repeated calls do not duplicate the entries.
        /// </summary>
        public override ObservableCollection<IChannelViewModel> GetChannelData()
        {
            ChannelData.Clear();
            foreach (var dataViewModel in Data.AllBits)
            {
                ChannelData.Add(dataViewModel);
            }

            return ChannelData;
        }

        /// <summary>
        /// Remove-then-add keeps a single subscription if this runs again. Each call also replaces
        /// Data with a new octets object and refills it.
        /// </summary>
        public override void CreateDataRepresentation()
        {
            System.Windows.WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(Module.Module, "PropertyChanged", DiagnosticEntriesChanged);
            System.Windows.WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(Module.Module, "PropertyChanged", DiagnosticEntriesChanged);

            System.Windows.WeakEventManager<IoCheckerModule, EventArgs>.RemoveHandler(Module, "RemoveHandlers", Module_RemoveHandlers);
            System.Windows.WeakEventManager<IoCheckerModule, EventArgs>.AddHandler(Module, "RemoveHandlers", Module_RemoveHandlers);

            IsExpandable = true;
            DataOctetFormatter dataOctetFormatter = new DataOctetFormatter {IsIndexed = false};
            Data = new DigitalDataOctets(dataOctetFormatter);
            CreateDataViewModels();
        }

        
        private void CreateDataViewModels()
        {
            foreach (var submodule in Module.Module.Submodules)
            {
                // Both sequences come from the submodule's Input items and are split only by
                // TextId.
                var outputs = submodule.IoDataInfo.Input.Where(p => !string.IsNullOrEmpty(p.TextId) && p.TextId == "Outputs");
                var inputs = submodule.IoDataInfo.Input.Where(p => !string.IsNullOrEmpty(p.TextId) && p.TextId == "Inputs");
                var dataViewModels = new List<DigitalDataViewModel>();
                foreach (var bitDataItem in outputs)
                {
                    foreach (var bitItem in bitDataItem.BitDataItems)
                    {
                        // Writes the label onto the shared bit item, so the change is visible
                        // wherever that item is used.
                        bitItem.ShortDescription = "DQ";
                        var dataViewModel = new DigitalDataViewModel(bitDataItem, bitItem, false, Module);
                        // The bit offset becomes the channel's DataIndex, which the label
                        // converters then format.
                        dataViewModel.DataIndex = bitItem.BitOffset;
                        dataViewModels.Add(dataViewModel);
                    }
                }

                var dataViewModels2 = new List<DigitalDataViewModel>();
                foreach (var bitDataItem in inputs)
                {
                    foreach (var bitItem in bitDataItem.BitDataItems)
                    {
                        bitItem.ShortDescription = "DI";
                        var dataViewModel = new DigitalDataViewModel(bitDataItem, bitItem, false, Module);
                        dataViewModel.DataIndex = bitItem.BitOffset;
                        dataViewModels2.Add(dataViewModel);
                    }
                }

                // Uses only the first two bits of each list, in the order DI0, DQ0, DI1, DQ1. A
                // submodule with fewer than two of either contributes nothing.
                if (dataViewModels2.Count > 1 && dataViewModels.Count > 1)
                {
                    Data.Add(dataViewModels2[0]);
                    Data.Add(dataViewModels[0]);
                    Data.Add(dataViewModels2[1]);
                    Data.Add(dataViewModels[1]);
                }
            }
        }

        /// <summary>
        /// Drops both subscriptions made in CreateDataRepresentation.
        /// </summary>
        private void Module_RemoveHandlers(object sender, EventArgs e)
        {
            System.Windows.WeakEventManager<IoCheckerModule, EventArgs>.RemoveHandler(Module, "RemoveHandlers", Module_RemoveHandlers);
            System.Windows.WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(Module.Module, "PropertyChanged", DiagnosticEntriesChanged);
        }

        /// <summary>
        /// Later checks override earlier ones, so maintenance required (3) beats function check or
        /// out of spec (1), which beats status (2). For example, entries 0x158 and 0x15B together
        /// give StatusLed 3.
        /// </summary>
        private void DiagnosticEntriesChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "DiagnosticEntries")
            {
                if (Module.Module.DiagnosticEntries.Any(p => p.ErrorType == StatusErrorCode))
                {
                    StatusLed = 2;
                    LinkLed = 0;
                }

                if (Module.Module.DiagnosticEntries.Any(p => p.ErrorType == FunctionCheckErrorCode || p.ErrorType == OutOfSpecErrorCode))
                {
                    StatusLed = 1;
                    LinkLed = 0;
                }

                if (Module.Module.DiagnosticEntries.Any(p =>  p.ErrorType == MaintenanceRequiredErrorCode))
                {
                    StatusLed = 3;
                    LinkLed = 0;
                }

                // True when any of the five codes is present. A ParametrizationFault alone leaves
                // StatusLed as it was but still turns LinkLed to 0.
                var defaultState = Module.Module.DiagnosticEntries.Any(p => p.ErrorType == ParametrizationFault || p.ErrorType == StatusErrorCode || p.ErrorType == FunctionCheckErrorCode || p.ErrorType == OutOfSpecErrorCode || p.ErrorType == MaintenanceRequiredErrorCode);
                if (!defaultState)
                {
                    StatusLed = 0;
                }

                // Runs last, so LinkLed ends as 1 only when none of the five codes is present.
                LinkLed = defaultState ? 0 : 1;
            }
        }
    }
}
