/*
 * Wraps an IModule as a bindable view model for I/O checking, with change notifications for its
 * selection, layout, match and operating-state flags. The full constructor classifies the module
 * with a shared static classifier, picks a virtual submodule, attaches value ranges from a
 * RangeParser to each input and output data item, and derives the in/out direction list. It then
 * subscribes weakly to the state manager and the module. Changing SelectedVirtualSubmodule runs
 * UpdateModuleParameters, which reloads configuration records and IO data from the GSDML manager,
 * reclassifies, re-resolves ranges and publishes an UpdateModuleViewEvent. State-manager
 * notifications move OperationState between Offline and Online while I/O checking runs, and module
 * notifications rebuild the display name.
 */
using ModulesInterop.CategoryClassification.Domain;
using ModulesInterop.CategoryClassification.Factories;
using ModulesInterop.CategoryViewModels.Domain;
using ModulesInterop.CategoryViewModels.Factories;
using ModulesInterop.ModuleParameterAssignment.Domain;
using ModulesInterop.Properties;
using Unity;
using Prism.Events;
using Dorroro.Domain;
using Dorroro.EventLogging;
using Dorroro.Gsdml;
using Dorroro.Gsdml.Extensions;
using Dorroro.Gsdml.Interfaces;
using Dorroro.Gui.Common.Events.IOCheck;
using Dorroro.IoModuleRanges;
using Dorroro.Utilities;
using Dorroro.Utilities.SerializableCollections;
using Sisl.UI.Common.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;

namespace ModulesInterop
{
    public class IoCheckerModule : ViewModelBase
    {
        /// <summary>
        /// Device ID compared in ResolveVirtualSubmodule and UpdateModuleParameters. For this
        /// device a fail-safe module takes its last virtual submodule, and the head module sits at
        /// index 1 instead of 0.
        /// </summary>
        private const int ImPnDeviceId = 786;
        private IoCheckerModuleCategory category;
        private bool isTasterModeEnabled;
        private bool isSelected;
        private bool isDiagnostics;
        private IEventLogger eventLogger;
        private IIoCheckerStateManager stateManager;
        private IModule parametersModule;
        private bool isParametersModuleAssigned;
        private bool isPossibleMatch;
        private IEventAggregator eventAggregator;
        private IUnityContainer container;
        private bool isLeftGap;
        private bool isRightGap;
        private bool bfLedStatus;
        private bool sfLedStatus;
        private bool mtLedStatus;
        private VirtualSubmoduleItems selectedVirtualSubmodule;
        /// <summary>
        /// Static, so a single classifier is created once and shared by all instances.
        /// </summary>
        private static IModuleCategoryClassifier categoryClassifier = new ModuleCategoryClassifierFactory().Create();
        private readonly IGsdmlManager gsdmlManager;
        private List<IoTestModuleInOut> ioTypes;
        private ModuleState operationState;
        private bool isExpanded;
        private bool isCollapsed;
        private bool isMatchDisabled;
        private bool isDisabled;
        /// <summary>
        /// Cache for the parsed ident number; 0 means not parsed yet, so a failed parse is retried
        /// on the next read.
        /// </summary>
        private uint moduleIdentNumber;
        private bool isInFailSafeGroup;
        private bool resetViewModels;
        private bool isHead;
        private string moduleName;
        private IIoTestModuleSettings moduleSettings;
        private int cpuSwitchState;
        private Action updateParameters;
        private bool isFAddressConsistent;
        /// <summary>
        /// Raised by RemoveAllHandlers so that subscribers can detach themselves.
        /// </summary>
        public event EventHandler RemoveHandlers;
        #region Constructor

        /// <summary>
        /// The initializer runs before any constructor body, so every instance has a creator for
        /// ResolveModuleViewModel.
        /// </summary>
        private IModuleViewModelCreator moduleViewModelCreator = new ModuleViewModelCreatorFactory().Create();
        /// <summary>
        /// Leaves every dependency unset, including Module; ModuleName then yields an empty string.
        /// </summary>
        public IoCheckerModule()
        {
            
        }
        public IoCheckerModule(
            IDevice device,
            IModule module,
            bool isHead,
            RangeParser rangeParser,
            IIoCheckerStateManager stateManager,
            IEventLogger eventLogger,
            IEventAggregator eventAggregator,
            IUnityContainer container,
            IGsdmlManager gsdmlManager,
            IIoTestModuleSettings moduleSettings)
        {
            // gsdmlManager, Device, EventAggregator and ModuleSettings are assigned before
            // ResolveVirtualSubmodule. Setting SelectedVirtualSubmodule from null always calls
            // UpdateModuleParameters, which reads all four.
            this.gsdmlManager = gsdmlManager;
            this.StateManager = stateManager;
            this.Module = module;
            this.Device = device;
            this.EventLogger = eventLogger;
            this.EventAggregator = eventAggregator;
            this.Container = container;
            this.OperationState = ModuleState.Offline;
            this.IOTypes = new List<IoTestModuleInOut>();
            this.IsHead = isHead;
            this.ModuleSettings = moduleSettings;
            // Classification runs before ResolveRanges, because range resolution does nothing
            // while Category is Empty.
            this.ResolveCategory();
            ResolveVirtualSubmodule(device, module);

            // RangeParser is assigned only after the virtual submodule is resolved, so a reload
            // triggered above skips ranges. This call is the one that attaches them.
            this.RangeParser = rangeParser;
            this.ResolveRanges();

            // Runs after ranges are resolved, so forcing the base-unit parameters to 1 does not
            // affect the ranges chosen above.
            if (this.Module.HasWhiteBaseUnit)
            {
                this.SetWhiteBaseUnitParameter();
            }

            // Weak subscriptions let the state manager and module notify this view model without
            // keeping it alive.
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(this.StateManager, nameof(StateManager.PropertyChanged), this.StateManager_PropertyChanged);
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(this.Module, nameof(Module.PropertyChanged), this.ModulePropertyChanged);
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(this.Module, nameof(Module.PropertyChanged), this.ModulePropertyChanged);
            this.ModuleName = UpdateModuleName();
        }

        private void ResolveVirtualSubmodule(IDevice device, IModule module)
        {
            // Prefers the module's existing selection. Otherwise it takes the first virtual
            // submodule whose hex ident number, parsed, equals a submodule's ident number.
            this.SelectedVirtualSubmodule = module.SelectedVirtualSubmoduleItem ?? module.VirtualSubmoduleItems.FirstOrDefault(p =>
                  module.Submodules.Any(s => s.SubmoduleIdentNumber == p.SubmoduleIdentNumber.ParseHexToIntNumber()));
            // Overrides any earlier choice. With a different Id the setter runs
            // UpdateModuleParameters a second time.
            if (device.DeviceID == ImPnDeviceId && module.IsFailSafe)
                this.SelectedVirtualSubmodule = module.VirtualSubmoduleItems.LastOrDefault();

            // Falls back to the first item, or null if the list is empty. Reassigning the same
            // item does not trigger another reload, because the Ids match.
            this.SelectedVirtualSubmodule = this.SelectedVirtualSubmodule ?? module.VirtualSubmoduleItems.FirstOrDefault();
        }

        public IoCheckerModule(IDevice device, IModule module, IIoCheckerStateManager stateManager, IEventAggregator eventAggregator, IUnityContainer container, IIoTestModuleSettings moduleSettings)
        {
            this.Device = device;
            this.Module = module;
            this.StateManager = stateManager;
            this.EventAggregator = eventAggregator;
            this.Container = container;
            this.OperationState = ModuleState.Offline;
            // With Category Empty, ResolveRanges and IsTerminator do no work for this instance.
            this.Category = IoCheckerModuleCategory.Empty;
            this.ModuleSettings = moduleSettings;
            // gsdmlManager stays null in this constructor, so the selection is only stored and no
            // reload happens.
            ResolveVirtualSubmodule(device, module);
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(this.StateManager, nameof(StateManager.PropertyChanged), this.StateManager_PropertyChanged);
            this.IOTypes = new List<IoTestModuleInOut>();
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(this.Module, nameof(Module.PropertyChanged), this.ModulePropertyChanged);
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(this.Module, nameof(Module.PropertyChanged), this.ModulePropertyChanged);

            this.ModuleName = UpdateModuleName();
        }

        /// <summary>
        /// Module-only constructor. Device, state manager, logger and GSDML manager stay null, so a
        /// variant change here reloads nothing.
        /// </summary>
        public IoCheckerModule(IModule module, IEventAggregator eventAggregator, IUnityContainer container, IIoTestModuleSettings moduleSettings)
        {
            this.Module = module;
            this.EventAggregator = eventAggregator;
            this.Container = container;
            this.OperationState = ModuleState.Offline;
            this.ModuleSettings = moduleSettings;
            this.IOTypes = new List<IoTestModuleInOut>();
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(this.Module, nameof(Module.PropertyChanged), this.ModulePropertyChanged);
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(this.Module, nameof(Module.PropertyChanged), this.ModulePropertyChanged);

            this.ModuleName = UpdateModuleName();
        }
        #endregion

        #region Properties

        public Action UpdateParameters
        {
            get
            {
                // Lazily stores a no-op delegate, so callers can invoke UpdateParameters without a
                // null check; setting null restores the no-op on the next read.
                return this.updateParameters ?? (this.updateParameters = () => { return; });
            }

            set { this.updateParameters = value; }
        }


        public bool IsHead
        {
            get => this.isHead;
            set
            {
                this.isHead = value;
                this.OnPropertyChanged("IsHead");
            }
        }

        public List<IoTestModuleInOut> IOTypes
        {
            get => this.ioTypes;
            set
            {
                this.ioTypes = value;
                OnPropertyChanged("IOTypes");
            }
        }

        public bool IsParametersModuleAssigned
        {
            get => this.isParametersModuleAssigned;
            set
            {
                this.isParametersModuleAssigned = value;
                this.OnPropertyChanged("IsParametersModuleAssigned");
            }
        }



        public ModuleState OperationState
        {
            get => this.operationState;
            set
            {
                this.operationState = value;
                this.OnPropertyChanged("OperationState");
            }
        }

        public bool IsLeftGap
        {
            get => this.isLeftGap;
            set
            {
                this.isLeftGap = value;
                this.OnPropertyChanged("IsLeftGap");
            }
        }

        public bool IsRightGap
        {
            get => this.isRightGap;
            set
            {
                this.isRightGap = value;
                this.OnPropertyChanged("IsRightGap");
            }
        }

        public bool IsPossibleMatch
        {
            get => this.isPossibleMatch;
            set
            {
                this.isPossibleMatch = value;
                this.OnPropertyChanged("IsPossibleMatch");
            }
        }

        public bool IsMatchDisabled
        {
            get => this.isMatchDisabled;
            set
            {
                this.isMatchDisabled = value;
                this.OnPropertyChanged("IsMatchDisabled");
            }
        }

        public bool IsDisabled
        {
            get => this.isDisabled;
            set
            {
                this.isDisabled = value;
                this.OnPropertyChanged("IsDisabled");
            }
        }


        public IModule ParametersModule
        {
            get => this.parametersModule;
            set
            {
                this.parametersModule = value;
                // Keeps the flag in step with the reference: any non-null module sets it true, and
                // null sets it false.
                this.IsParametersModuleAssigned = this.parametersModule != null;
                this.OnPropertyChanged("ParametersModule");
            }
        }

        public IoCheckerModuleCategory Category
        {
            get => this.category;
            set
            {
                this.category = value;
                this.OnPropertyChanged("Category");
            }
        }



        public IIoCheckerStateManager StateManager
        {
            get => this.stateManager;
            set
            {
                this.stateManager = value;
                this.OnPropertyChanged("StateManager");
            }
        }


        public IIoTestModuleSettings ModuleSettings
        {
            get => this.moduleSettings;
            set
            {
                this.moduleSettings = value;
                this.OnPropertyChanged("ModuleSettings");
            }
        }


        public IEventAggregator EventAggregator
        {
            get => this.eventAggregator;
            set
            {
                this.eventAggregator = value;
                this.OnPropertyChanged("EventAggregator");
            }
        }

        public IUnityContainer Container
        {
            get => this.container;
            set
            {
                this.container = value;
                this.OnPropertyChanged("Container");
            }
        }

        public bool IsTasterModeEnabled
        {
            get => this.isTasterModeEnabled;
            set
            {
                this.isTasterModeEnabled = value;
                this.OnPropertyChanged("IsTasterModeEnabled");
            }
        }
        
        public VirtualSubmoduleItems SelectedVirtualSubmodule
        {
            get => this.selectedVirtualSubmodule;
            set
            {
                // Holds the previous selection for the reload test below.
                var changed = this.SelectedVirtualSubmodule;

                this.selectedVirtualSubmodule = value;
                // && binds tighter than ||. A reload happens when the previous value was null,
                // even if the new one is null too, or when both are non-null with different Ids.
                // Clearing a selection to null never reloads.
                if (changed == null || this.selectedVirtualSubmodule != null &&  changed.Id != this.selectedVirtualSubmodule.Id)
                  this.UpdateModuleParameters();

                this.OnPropertyChanged("SelectedVirtualSubmodule");
            }
        }

        /// <summary>
        /// Module and Device are plain auto-properties and raise no change notification.
        /// </summary>
        public IModule Module { get;  set; }
        public IDevice Device { get;  set; }
        /// <summary>
        /// Get-only, so it can only be set in a constructor; the two shorter constructors leave it
        /// null.
        /// </summary>
        public RangeParser RangeParser { get; }

        public bool IsSelected
        {
            get => this.isSelected;
            set
            {
                this.isSelected = value;

                // A collapsed module only loses its collapsed flag and is not expanded. Otherwise
                // selecting a non-expanded module expands it. Deselecting leaves the expansion
                // unchanged.
                if (this.IsCollapsed)
                    this.IsCollapsed = false;
                else if (this.isSelected && !this.IsExpanded)
                    this.IsExpanded = true;

                this.OnPropertyChanged("IsSelected");
            }
        }

        public bool IsExpanded
        {
            get => this.isExpanded;
            set
            {
                this.isExpanded = value;
                this.OnPropertyChanged("IsExpanded");
            }
        }

        public bool IsCollapsed
        {
            get => this.isCollapsed;
            set
            {
                this.isCollapsed = value;
                this.OnPropertyChanged("IsCollapsed");
            }
        }

        public bool IsDiagnostics
        {
            get => this.isDiagnostics;
            set
            {
                this.isDiagnostics = value;
                this.OnPropertyChanged("IsDiagnostics");
            }
        }

        public IEventLogger EventLogger
        {
            get => this.eventLogger;
            set
            {
                this.eventLogger = value;
                this.OnPropertyChanged("EventLogger");
            }
        }

        public bool ResetViewModels
        {
            get => this.resetViewModels;
            set
            {
                this.resetViewModels = value;
                this.OnPropertyChanged("ResetViewModels");
            }
        }

        public bool IsTerminator
        {
            get
            {
                // True only for a classified module with GSDML data whose submodules all have no
                // input and no output items. A module with no submodules also counts, since All on
                // an empty list is true.
                if (this.Category != IoCheckerModuleCategory.Empty && this.Module.IsGSDMLAvailable)
                    return Module.Submodules.All(p => (p.IoDataInfo.Input.Count == 0 && p.IoDataInfo.Output.Count == 0));

                return false;
            }
        }

        public uint ModuleIdentNumber
        {
            get
            {
                // Skips the first two characters as a prefix and parses the rest as hex; for
                // example "0x00000A01" gives 2561. Strings of two characters or fewer are never
                // parsed and read as 0.
                if (this.moduleIdentNumber == 0 && !String.IsNullOrEmpty(this.Module.ModuleIdentNumber) && this.Module.ModuleIdentNumber.Length > 2)
                {
                    uint.TryParse(this.Module.ModuleIdentNumber.Substring(2), NumberStyles.HexNumber, CultureInfo.CurrentCulture, out uint result);
                    this.moduleIdentNumber = result;
                }
                return moduleIdentNumber;
            }
        }

        public bool IsInFailSafeGroup
        {
            get => this.isInFailSafeGroup;
            set
            {
                this.isInFailSafeGroup = value;
                this.OnPropertyChanged("IsInFailSafeGroup");
            }
        }


        public string ModuleName
        {
            get
            {
                // Recomputed on every read and stored without raising a notification; only the
                // setter notifies.
                this.moduleName = UpdateModuleName();
                return this.moduleName;
            }

            set
            {
                this.moduleName = value;
                this.OnPropertyChanged("ModuleName");
            }
        }

        public int CpuSwitchState
        {
            get
            {
                return this.cpuSwitchState;
            }
            set
            {
                this.cpuSwitchState = value;
                this.OnPropertyChanged("CpuSwitchState");
            }
        }

        public bool IsFAddressConsistent
        {
            // Stored on the module itself, so the value is shared with anything else holding the
            // same module.
            get => this.Module.IsFAddressConsistent;

            set
            {
                this.Module.IsFAddressConsistent = value;
                this.OnPropertyChanged("IsFAddressConsistent");
            }
        }

        #endregion


        #region Methods 

        public void RemoveAllHandlers()
        {
            // Passes null event args; handlers receive only the sender.
            this.RemoveHandlers?.Invoke(this, null);
        }
        /// <summary>
        /// Creates a fresh view model on each call and clears ResetViewModels.
        /// </summary>
        public IModuleViewModel ResolveModuleViewModel()
        {
            var viewModel = this.moduleViewModelCreator.Create(this);
            this.ResetViewModels = false;
            return viewModel;
        }

        private void ResolveCategory()
        {
            // Passes this instance to the shared classifier; callers read Category only after this
            // returns.
            categoryClassifier.Classify(this);
        }

        /// <summary>
        /// Visits every input and then every output item of every submodule. IOTypes is derived
        /// inside ResolveRange, so a module without data items keeps its current IOTypes.
        /// </summary>
        public void ResolveRanges()
        {
            if (this.Category != IoCheckerModuleCategory.Empty)
            {
                foreach (Submodule subModule in this.Module.Submodules)
                {
                    foreach (var item in subModule.IoDataInfo.Input)
                        this.ResolveRange(item);
                    foreach (var item in subModule.IoDataInfo.Output)
                        this.ResolveRange(item);
                }
            }
        }

        /// <summary>
        /// Uses one of two sources keyed by the item's TextId. A parameter assignment chooses a
        /// range from the module's parameters; otherwise a direct entry in RangeParser.Ranges is
        /// copied. If neither matches, the item's Range is left unchanged.
        /// </summary>
        private void ResolveRange(DataItem dataItem)
        {
            if (this.Category != IoCheckerModuleCategory.Empty)
            {
                Range channelRange = null;
                Range range = new Range();

                if (this.RangeParser != null)
                {
                    if (this.RangeParser.ParameterAssignments != null && !string.IsNullOrEmpty(dataItem.TextId) &&
                        this.RangeParser.ParameterAssignments.TryGetValue(dataItem.TextId, out ParameterAssignment parameterAssignment))
                    {
                        // int.MinValue marks that no temperature-unit parameter was found, so
                        // SelectedRange stays untouched.
                        int selectedTemperatureUnit = int.MinValue;
                        foreach (ConfigurationRecord configurationRecord in this.Module.ConfigurationRecords.Records)
                        {
                            foreach (ModuleParameter param in configurationRecord.Parameters)
                            {
                                if (parameterAssignment.Channels.Contains(param.TextId))
                                {
                                    // The channel parameter's value is the range id; for example,
                                    // value 3 selects Ranges[3].
                                    int selectedRangeId = Convert.ToInt32(param.Value);
                                    if (param.Ranges != null)
                                    {
                                        param.Ranges.TryGetValue(selectedRangeId, out channelRange);
                                    }
                                }
                                // Checked for every parameter, not only channel ones. A later
                                // parameter with exactly one range replaces a channel match found
                                // earlier, so the last match in record order wins.
                                if (param.Ranges != null && param.Ranges.Count == 1)
                                {
                                    channelRange = param.Ranges.FirstOrDefault().Value;
                                }
                                if (parameterAssignment.TemperatureUnits.Contains(param.TextId))
                                {
                                    selectedTemperatureUnit = Convert.ToInt32(param.Value);
                                }
                            }
                        }
                        if (channelRange != null)
                        {
                            // Copies values and id into a new Range rather than assigning the
                            // parameter's Range object.
                            range.RangeValues = channelRange.RangeValues;
                            range.RangeID = channelRange.RangeID;
                            if (selectedTemperatureUnit != int.MinValue)
                            {
                                range.SelectedRange = selectedTemperatureUnit;
                            }
                            dataItem.Range = range;
                        }
                    }
                    else if (this.RangeParser.Ranges != null && !string.IsNullOrEmpty(dataItem.TextId) &&
                        this.RangeParser.Ranges.TryGetValue(dataItem.TextId, out Range parameterRange))
                    {
                        range.RangeValues = parameterRange.RangeValues;
                        range.RangeID = parameterRange.RangeID;
                        dataItem.Range = range;
                    }

                    // Rebuilds IOTypes after each data item; the result depends only on the
                    // module's parameters.
                    ResolveIoDataParameters();
                }
            }
        }
        private void ResolveIoDataParameters()
        {
            List<IoTestModuleInOut> ioParameters = new List<IoTestModuleInOut>();
            // Each parameter listed by TextId or Id under the "DIO Modules" assignment adds In
            // when its value is 0 and Out otherwise, in record order.
            if (this.RangeParser.ParameterAssignments != null && this.RangeParser.ParameterAssignments.TryGetValue("DIO Modules", out ParameterAssignment parameterAssignment))
            {
                foreach (ConfigurationRecord configurationRecord in this.Module.ConfigurationRecords.Records)
                {
                    foreach (ModuleParameter param in configurationRecord.Parameters)
                    {
                        if (parameterAssignment.Channels.Contains(param.TextId) || parameterAssignment.Channels.Contains(param.Id))
                        {
                            IoTestModuleInOut type = Convert.ToInt32(param.Value) == 0 ? IoTestModuleInOut.In : IoTestModuleInOut.Out;
                            ioParameters.Add(type);
                        }
                    }
                }

            }
            // For the listed ident numbers four Out entries are appended. For example, channel
            // values 0 and 1 on such a module give In, Out, Out, Out, Out, Out.
            if (ExtraTreatment.HalfDioModuleIdentNumbers.Contains(this.ModuleIdentNumber) || ExtraTreatment.Et200pro4DIO4DOModuleIdentNumbers.Contains(this.ModuleIdentNumber))
            {
                for (var i = 0; i < 4; i++)
                {
                    ioParameters.Add(IoTestModuleInOut.Out);
                }
            }

            // An empty result keeps the previous IOTypes instead of clearing it.
            if (ioParameters.Any())
            {
                this.IOTypes = ioParameters;
            }
        }

        private void SetWhiteBaseUnitParameter()
        {
            foreach (ConfigurationRecord configurationRecord in this.Module.ConfigurationRecords.Records)
            {
                foreach (ModuleParameter param in configurationRecord.Parameters)
                {
                    // Sets to 1 every parameter whose target mentions "BaseUnit" but not
                    // "Reserved".
                    if (param.ValueItemTarget.Contains("BaseUnit") && !param.ValueItemTarget.Contains("Reserved"))
                    {
                        param.Value = Convert.ToInt64(1);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the range chosen by the changed parameter's value. It then takes the first
        /// assignment listing that parameter as a channel and limits that assignment's
        /// temperature-unit parameter. Nothing changes if RangeParser or its assignments are null,
        /// or if no range or assignment matches.
        /// </summary>
        public void SetAllowedTemperatureUnits(ModuleParameter changedParameter)
        {
            if (this.RangeParser != null && this.RangeParser.ParameterAssignments != null)
            {
                bool isUnitChanged = false;
                ModuleParameter temperatureUnitParameter = null;
                Range range = null;
                if (changedParameter.Ranges != null)
                {
                    int selectedRangeId = Convert.ToInt32(changedParameter.Value);
                    changedParameter.Ranges.TryGetValue(selectedRangeId, out range);
                }

                ParameterAssignment parameterAssignment = this.RangeParser.ParameterAssignments.Values.FirstOrDefault(p => p.Channels.Contains(changedParameter.TextId));
                if (parameterAssignment != null && range != null)
                {
                    foreach (ConfigurationRecord configurationRecord in this.Module.ConfigurationRecords.Records)
                    {
                        foreach (var param in configurationRecord.Parameters)
                        {
                            // isUnitChanged stops the search at the first unit parameter in record
                            // order; later matches are ignored.
                            if (!isUnitChanged && parameterAssignment.TemperatureUnits.Contains(param.TextId))
                            {
                                temperatureUnitParameter = param;
                                isUnitChanged = true;
                            }
                        }
                    }
                    if (temperatureUnitParameter != null)
                    {
                        SetAllowedTemperatureValues(temperatureUnitParameter, range);
                    }
                }
            }
        }

        private void SetAllowedTemperatureValues(ModuleParameter temperatureParameter, Range range)
        {
            SerializableDictionary<string, string> limitedAllowedValues = new SerializableDictionary<string, string>();

            foreach (KeyValuePair<string, string> keyValuePair in temperatureParameter.AllowedValues)
            {
                // Each allowed value must parse as an integer, and it is kept only if it is a key
                // of the range's values.
                int value = Convert.ToInt32(keyValuePair.Value);

                if (range.RangeValues.Keys.Contains(value))
                {
                    limitedAllowedValues.Add(keyValuePair.Key, keyValuePair.Value);
                }
            }
            // Exactly one surviving value clears the flag and applies no limit. For example,
            // allowed values 0, 1 and 2 against range keys 0 and 1 keep two values and set the
            // flag. A current value of 2 is then replaced by the first kept value, "0".
            if (limitedAllowedValues.Count != 1)
            {
                temperatureParameter.LimitedAllowedValues = limitedAllowedValues;
                temperatureParameter.HasLimitedAllowedValues = true;
                if (!temperatureParameter.LimitedAllowedValues.Where(p => p.Value == temperatureParameter.Value.ToString()).Any())
                {
                    temperatureParameter.Value = temperatureParameter.LimitedAllowedValues.FirstOrDefault().Value;
                }
            }
            else
            {
                temperatureParameter.HasLimitedAllowedValues = false;
            }


        }

        /// <summary>
        /// Runs only with a GSDML manager and a selection that differs from the module's own. The
        /// module's records are cleared and refilled from the GSDML data for each submodule.
        /// </summary>
        private void UpdateModuleParameters()
        {
            if (this.SelectedVirtualSubmodule != null && this.gsdmlManager != null && this.Module.SelectedVirtualSubmoduleItem != this.SelectedVirtualSubmodule)
            {
                this.Module.SelectedVirtualSubmoduleItem = this.SelectedVirtualSubmodule;
                // Kept false during the reload and set true again after the basic module info is
                // refreshed.
                this.Module.IsModuleTypeSelected = false;
                this.Module.OrderNumber = this.SelectedVirtualSubmodule.OrderNumber;
                string familyName = this.Device.ManufacturerIDString;
                string deviceID = this.Device.GetDeviceID();
                uint moduleId = this.Module.ModuleIdentNumber.ParseModuleIdentNumber();

                this.Module.ConfigurationRecords.Records.Clear();
                foreach (var submodule in this.Module.Submodules)
                {
                    submodule.ConfigurationRecords.Records.Clear();
                    // A module with several submodules gets an empty VirtualSubmoduleItems for
                    // each request, and only a single submodule is loaded with the selected
                    // variant. The reference test below is therefore true only in the
                    // single-submodule case.
                    var virtualSubmoduleItem = this.Module.Submodules.Count > 1 ? new VirtualSubmoduleItems() : this.SelectedVirtualSubmodule;
                    // Formats the ident number as eight hex digits for the IO-data request, for
                    // example 42 as "0x0000002A".
                    var submoduleId = "0x" + submodule.SubmoduleIdentNumber.ToString("X8");
                    ModuleConfigurationRecords moduleConfiguration = gsdmlManager.GetModuleParameters(familyName, deviceID, moduleId, submodule.SubmoduleIdentNumber, this.Module.OrderNumber, virtualSubmoduleItem);
                    if (moduleConfiguration != null)
                    {
                        foreach (ConfigurationRecord configurationRecord in moduleConfiguration.Records)
                        {
                            // The same record objects are added to both the module's and the
                            // submodule's lists.
                            this.Module.ConfigurationRecords.Records.Add(configurationRecord);
                            submodule.ConfigurationRecords.Records.Add(configurationRecord);
                        }
                        if (virtualSubmoduleItem == this.SelectedVirtualSubmodule)
                            submodule.SubmoduleIdentNumber = (int)virtualSubmoduleItem.SubmoduleIdentNumber.ParseModuleIdentNumber();
                        // Each submodule that returns configuration overwrites the module's
                        // FRecord, so the last such submodule decides it.
                        this.Module.ConfigurationRecords.FRecord = moduleConfiguration.FRecord;
                        submodule.ConfigurationRecords.FRecord = moduleConfiguration.FRecord;
                        // When either Id contains "QI", the submodule takes the variant's Id.
                        submodule.Id = submodule.Id.Contains("QI") || this.SelectedVirtualSubmodule.Id.Contains("QI") ? this.SelectedVirtualSubmodule.Id : submodule.Id;
                        submodule.IoDataInfo = gsdmlManager.GetModuleIOData(familyName, deviceID, moduleId, submoduleId, this.Module.OrderNumber, submodule.SubslotNumber, virtualSubmoduleItem);
                        // For IM modules only the first submodule that returns configuration is
                        // reloaded.
                        if (this.Module.Category == ModuleCategory.IM)
                            break;
                    }
                }
                this.Module.UpdateBasicModuleInfoFromGsdml(familyName, deviceID, gsdmlManager, this.Device.ImData.OrderID);
                this.Module.IsModuleTypeSelected = true;
                // The head is the module at index 1 on device 786 and at index 0 on any other
                // device.
                this.IsHead = ((this.Device.DeviceID == ImPnDeviceId && this.Module.ModuleIndex == 1) ||
                                (this.Device.DeviceID != ImPnDeviceId && this.Module.ModuleIndex == 0));
                // Classification is repeated before ranges because the reloaded data can change
                // the category, and ranges depend on it.
                this.ResolveCategory();
                this.ResolveRanges();

                // Published after records, IO data and ranges are rebuilt, so subscribers see the
                // new state before parameters are assigned.
                this.EventAggregator.GetEvent<UpdateModuleViewEvent>().Publish(this);
                this.ModuleSettings.ParameterInitialization.AssignParameters(new ParameterCommonData( this.Device, this.Module));
            }
        }
        #endregion


        #region EventHandlers
        private void StateManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reacts only to IsAREstablished changes while the state is IOChecking.
            if (e.PropertyName == nameof(this.StateManager.IsAREstablished) &&
                this.StateManager.State == IOCheckState.IOChecking)
            {
                if (this.StateManager.IsAREstablished)
                {
                    // A parametrization fault is kept when the connection comes up, but a lost
                    // connection always resets the state to Offline.
                    if (this.OperationState != ModuleState.ParametrizationFault)
                        this.OperationState = ModuleState.Online;
                }
                else
                {
                    this.OperationState = ModuleState.Offline;
                }
            }
        }

        private void ModulePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Rebuilds the name when any of the four properties it uses changes.
            if (e.PropertyName == nameof(this.Module.ModuleIndex) || e.PropertyName == nameof(this.Module.ModuleName) || e.PropertyName == nameof(this.Module.OrderNumber) || e.PropertyName == nameof(this.Module.SerialNumber))
            {
                this.ModuleName = this.UpdateModuleName();
            }
        }

        private string UpdateModuleName()
        {
            // Empty when Module is null.
            string moduleName = string.Empty;

            if (this.Module != null)
            {
                // For example, index 3 and name "DI 8" give "3 - DI 8" before the order and serial
                // numbers are formatted in.
                moduleName = this.Module.ModuleIndex + " - " + this.Module.ModuleName;

                // NUL characters are removed here and surrounding spaces are trimmed below, so
                // padded values do not reach the display name.
                string orderNumber = !string.IsNullOrEmpty(this.Module.OrderNumber) ? this.Module.OrderNumber.ToString().Replace("\0", "") : string.Empty;
                string serialNumber = !string.IsNullOrEmpty(this.Module.SerialNumber) ? this.Module.SerialNumber.ToString().Replace("\0", "") : string.Empty;

                if (!String.IsNullOrEmpty(orderNumber))
                {
                    if (!String.IsNullOrEmpty(serialNumber))
                    {
                        // The long format is used when both numbers are present; otherwise the
                        // short format takes whichever one exists.
                        moduleName = string.Format(Resources.Msg_ModuleInterop_ViewModels_ModuleNameLong, moduleName, orderNumber.Trim(), serialNumber.Trim());
                    }
                    else
                    {
                        moduleName = string.Format(Resources.Msg_ModuleInterop_ViewModels_ModuleNameShort, moduleName, orderNumber.Trim());
                    }
                }
                else if (!String.IsNullOrEmpty(serialNumber))
                {
                    moduleName = string.Format(Resources.Msg_ModuleInterop_ViewModels_ModuleNameShort, moduleName, serialNumber.Trim());
                }
            }
            return moduleName;
        }



        #endregion
    }
}
