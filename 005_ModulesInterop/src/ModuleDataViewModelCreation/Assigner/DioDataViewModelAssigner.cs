/*
 * Base for digital I/O assigners: it builds bit view models for every submodule's inputs and
 * outputs through an IBitDataItemCreator, lets a subclass create and filter them, and watches
 * configuration parameters whose TextId contains DioParameter. When such a parameter's Value
 * changes, the subclass filter runs again and the module's channel list is renumbered from
 * CommonData.Data.AllBits. Clear detaches these handlers.
 */
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using Dorroro.Gsdml;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace ModulesInterop.ModuleDataViewModelCreation.Assigner
{
    public abstract class DioDataViewModelAssigner
    {
        public IIoDataViewModelCommonData CommonData { get; private set; }

        public string DioParameter { get; private set; }

        public List<DigitalDataViewModel> Inputs { get; private set; }

        public List<DigitalDataViewModel> Outputs { get; private set; }

        /// <summary>
        /// Set by CreateDataRepresentation and used by CreateInOutBits to turn data items into bit
        /// view models.
        /// </summary>
        private IBitDataItemCreator bitDataItemCreator;

        public DioDataViewModelAssigner(IIoDataViewModelCommonData commonData, IBitDataItemCreator bitDataItemCreator, string dioParameter) 
        {
            // Runs the abstract CreateViewModels and FilterViewModels before subclass fields set in
            // their own constructors are assigned; a subclass whose filter reads such fields filters
            // again at the end of its constructor.
            CreateDataRepresentation(commonData, bitDataItemCreator, dioParameter);
        }

        public void Clear()
        {
            // Inputs and Outputs are only assigned by CreateInOutBits, so Clear needs that to have
            // run first.
            Inputs.Clear();
            Outputs.Clear();

            HookParameters(false);
        }

        public void CreateDataRepresentation(IIoDataViewModelCommonData commonData, IBitDataItemCreator bitDataItemCreator, string dioParameter) 
        {
            DioParameter = dioParameter;
            CommonData = commonData;
            this.bitDataItemCreator = bitDataItemCreator;

            // Hooking comes before the view models are built; the handlers fire only on later
            // parameter changes, not for the current values.
            HookParameters();

            CreateViewModels();

            FilterViewModels();
        }

        private void HookParameters(bool addHandlers = true)
        {
            foreach (var record in CommonData.Module.Module.ConfigurationRecords.Records)
            {
                var parameters = record.Parameters.Where(p => !string.IsNullOrEmpty(p.TextId) && p.TextId.Contains(DioParameter)).ToList();
                foreach (var param in parameters)
                {
                    // Removing before adding leaves at most one subscription per parameter, so
                    // calling CreateDataRepresentation again does not double the handlers; the
                    // weak event manager does not keep this assigner alive through the parameter.
                    WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(param, "PropertyChanged", ParameterPropertyChanged);
                    if (addHandlers)
                    {
                        WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(param, "PropertyChanged", ParameterPropertyChanged);
                    }
                }
            }
        }

        private void ParameterPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ModuleParameter.Value))
            {
                // The filter runs before renumbering, so the channel list is rebuilt after the
                // filter's changes.
                FilterViewModels();
                UpdateChannelData();
            }
        }

        private void UpdateChannelData()
        {
            // Channel numbers run from 0 in AllBits order, so three bits get 0, 1 and 2; clearing
            // first keeps earlier entries from staying in the list.
            CommonData.ChannelData.Clear();

            var channelNmbr = 0;
            foreach (var bit in CommonData.Data.AllBits)
            {
                bit.AbsoluteChannelNumber = channelNmbr;
                CommonData.ChannelData.Add(bit);
                channelNmbr++;
            }
        }

        /// <summary>
        /// Create interleaved input and output bit view models from their respective data items
        /// Example:
        /// Input Byte x: Bit 0.0, 0.1, 0.2, ... , 0.7
        /// </summary>
        protected void CreateInOutBits(bool isReversed = false)
        {
            Inputs = new List<DigitalDataViewModel>();
            Outputs = new List<DigitalDataViewModel>();
            
            foreach (var submodule in CommonData.Module.Module.Submodules)
            {
                var dataItemsIn = submodule.IoDataInfo.Input;
                var dataItemsOut = submodule.IoDataInfo.Output;

                //T_PM_IN & T_PM_OUT have reversed IO database structure
                if (isReversed)
                {
                    // Reversal works on copies, so the submodule's own lists keep their order.
                    dataItemsIn = submodule.IoDataInfo.Input.ToList();
                    dataItemsIn.Reverse();
                    dataItemsOut = submodule.IoDataInfo.Output.ToList();
                    dataItemsOut.Reverse();
                }

                //Create lists of bit data view models
                var inputViewModels = this.bitDataItemCreator.CreateAllBitDataItems(CommonData.Module, dataItemsIn, false);
                Inputs.AddRange(inputViewModels);
                var outputViewModels = this.bitDataItemCreator.CreateAllBitDataItems(CommonData.Module, dataItemsOut, true);
                Outputs.AddRange(outputViewModels);
            }
        }

        public abstract void CreateViewModels();

        public abstract void FilterViewModels();
    }
}
