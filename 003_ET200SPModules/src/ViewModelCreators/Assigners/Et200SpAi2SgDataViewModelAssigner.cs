/*
 * Builds analog view models for the integer analog inputs of one module and keeps each one's range
 * in step with its "DMS_range of measurement" parameters. CreateDataRepresentation stores the
 * shared data, appends view models into AnalogData containers and then hooks the parameters. Each
 * hook first applies the parameter's current value, and later Value changes re-apply it through a
 * weak event handler. Clear unhooks the handlers and drops the shared data.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using ModulesInterop.Extensions;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ModulesInterop.ModuleTemplates.AnalogModule.ViewModels;
using Dorroro.Gsdml;
using Dorroro.IoModuleRanges;
using Dorroro.Domain;
using Sisl.Common.Extensions;

namespace ET200SPModules.ViewModelCreators.Assigners
{
    public class Et200SpAi2SgDataViewModelAssigner
    {
        public Et200SpAi2SgDataViewModelAssigner(IIoDataViewModelCommonData commonData)
        {
            CreateDataRepresentation(commonData);
        }

        public IIoDataViewModelCommonData CommonData { get; private set; }

        /// <summary>
        /// This can run again with new data: it appends to data.AnalogData without clearing it, and
        /// re-hooking does not double the handlers.
        /// </summary>
        public void CreateDataRepresentation(IIoDataViewModelCommonData data)
        {
            CommonData = data;

            foreach (Submodule submodule in data.Module.Module.Submodules)
            {
                foreach (DataItem dataItem in submodule.GetAnalogInputsWithoutQI().Where(p => p.DataType == ModuleParameterDataType.IntegerType))
                {
                    AddDataViewModels(data, dataItem);
                }
            }

            HookParameters();
        }

        public void Clear()
        {
            // Unhooking must come first because HookParameters reads CommonData; nulling it
            // earlier would make the loop throw.
            HookParameters(false);
            CommonData = null;
        }

        /// <summary>
        /// Dodaje nowe viewmodele.
        /// </summary>
        /// <param name="data"> ViewModele. </param>
        /// <param name="dataItem"> Element danych. </param>
        /// <param name="isOutput"> True, jeśli wyjście. </param>
        private void AddDataViewModels(IIoDataViewModelCommonData data, DataItem dataItem, bool isOutput=false)
        {
            AnalogDataViewModel analogModel = new AnalogDataViewModel(dataItem, isOutput, data.Module);
            // The last container is reused only when it reports IsEmpty. Otherwise a new container
            // is made with the argument Count * 2 + 1, so with 0 containers it gets 1 and with 2
            // containers it gets 5.
            var analogDataContainer = data.AnalogData.LastOrDefault();
            if (analogDataContainer != null && analogDataContainer.IsEmpty)
            {
                analogDataContainer.AddData(analogModel);
            }
            else
            {
                analogDataContainer = new AnalogDataContainer(data.AnalogData.Count * 2 + 1);
                analogDataContainer.AddData(analogModel);
            }

            // A reused container is already in the list, so this check keeps it from being added
            // twice.
            if (!data.AnalogData.Contains(analogDataContainer))
            {
                data.AnalogData.Add(analogDataContainer);
            }
        }

        /// <summary>
        /// Rejestruje zdarzenia parametru.
        /// </summary>
        /// <param name="addHandlers"> True, jeśli rejestrowane są zdarzenia. </param>
        private void HookParameters(bool addHandlers = true)
        {
            foreach (var configurationRecord in this.CommonData.Module.Module.ConfigurationRecords.Records)
            {
                // ToList snapshots the matching parameters before the loop, and parameters with a
                // null or empty Id are skipped.
                foreach (var parameter in configurationRecord.Parameters.Where(p => !String.IsNullOrEmpty(p.Id) && p.Id.Contains("DMS_range of measurement")).ToList())
                {
                    SetChannelRange(parameter);

                    // Removing before adding makes repeated hooks idempotent. WeakEventManager
                    // keeps only a weak reference to this assigner.
                    WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(parameter, nameof(ModuleParameter.PropertyChanged), this.ParameterPropertyChanged);
                    if (addHandlers)
                    {
                        WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(parameter, nameof(ModuleParameter.PropertyChanged), this.ParameterPropertyChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Obsługuje zmianę wartości parametru.
        /// </summary>
        /// <param name="sender"> Parametr nadawczy. </param>
        /// <param name="e"> Zmiany parametru. </param>
        private void ParameterPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ModuleParameter parameter = sender as ModuleParameter;

            // Only a change of Value on a ModuleParameter recomputes the range.
            if (parameter != null && e.PropertyName == nameof(ModuleParameter.Value))
            {
                this.SetChannelRange(parameter);
            }
        }

        /// <summary>
        /// Wyznacza zakres kanału.
        /// </summary>
        /// <param name="parameter"> Element parametru. </param>
        private void SetChannelRange(ModuleParameter parameter)
        {
            int value;
            // A value that does not parse as an int leaves the current range untouched.
            if (!int.TryParse(parameter.Value.ToString(), out value))
            {
                return;
            }

            // For example, 25000 becomes 2.5, which is passed below as the negative and positive
            // bounds with unit mV.
            double doubleValue = value / 10000.0;
            string[] ids = parameter.Id.Split(new string[] {" "}, StringSplitOptions.RemoveEmptyEntries);
            if (!ids.Any())
            {
                return;
            }
            // The channel key is the last space-separated word of the Id, lowercased. The first
            // analog view model whose lowercased TextId contains that key gets the new range, and
            // if none matches, nothing changes.
            var parameterIdentifier = ids.Last().ToLower();

            AnalogDataViewModel model = this.CommonData.AnalogData.SelectMany(p => p.Items).FirstOrDefault(p => !String.IsNullOrEmpty(p.DataItem.TextId) && p.DataItem.TextId.ToLower().Contains(parameterIdentifier));
            if (model != null)
            {
                Range range = new Range("X mV");
                range.AddRange(0, "mV", -doubleValue, 0, doubleValue, -100000000, 100000000, Int32.MinValue, Int32.MaxValue);
                model.DataItem.Range = range;
            }
        }
    }
}
