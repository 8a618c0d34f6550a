/*
 * Coordinates F-address assignment and cyclic communication for one fail-safe module. The
 * constructor derives the module's position data from the device's module list, builds the shared
 * FAddressCommonData, creates both sub-machines, and subscribes to the module and its state
 * manager through weak events. GetRecords asks the address machine for the records to send, and
 * ProcessRecord passes responses back to it. A consistent F-address block then marks the module
 * consistent and starts the cyclic machine. Each time the AR becomes established, the address
 * machine is restarted and the cyclic machine reset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Domain;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain;
using Dorroro.Domain;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication
{
    public class FModuleStateMachine : IFModuleStateMachine
    {
        public FModuleStateMachine(IoCheckerModule module)
        {
            Module = module;
            FCyclicStateMachine =
                new CyclicCommunication.Factories.FCyclicStateMachineFactory().Create(Module);

            // The module stays inconsistent until ProcessRecord sees the consistent block type.
            Module.IsFAddressConsistent = false;
            var fModules = Module.Device.Modules.Where(p => p.Category == Dorroro.Gsdml.ModuleCategory.FailSafe).ToList();
            var currentPnInterface = Module.Device.Interfaces.FirstOrDefault(p => p.IsConnected);
            var currentPnInterfaceIndex = currentPnInterface != null ? Module.Device.Interfaces.IndexOf(currentPnInterface) : 0;
            // The reference module is the device's first module by default. It is replaced by the
            // fail-safe module whose position in fModules equals the connected interface's index,
            // when that index is in range. Example: the second interface is connected and there
            // are three fail-safe modules, so fModules[1] is used. With no connected interface,
            // index 0 is used.
            var defaultFActiveModule = Module.Device.Modules.FirstOrDefault();
            if (fModules.Any() && currentPnInterfaceIndex < fModules.Count)
            {
                defaultFActiveModule = fModules[currentPnInterfaceIndex];
            }

            // PositionNumber counts the modules between the reference module and this one, floored
            // at 0. Example: ModuleIndex 5 and a reference index of 2 give 2. A module at or just
            // after the reference gives 0.
            var currentSlotNumber = (byte)Math.Max(0, (Module.Module.ModuleIndex - defaultFActiveModule.ModuleIndex) - 1);

            // Finds the contiguous run of fail-safe modules that contains this module. The counter
            // resets at each non-fail-safe module before the match, and the loop stops at the
            // first non-fail-safe module after it. Example: [standard, F, F(this), F, standard]
            // gives fModulesInRow 3 and a one-based position of 2.
            byte fModulesInRow = 0;
            byte currentModuleNumber = 0;
            var found = false;
            foreach (var module1 in Module.Device.Modules)
            {
                if (module1.IsFailSafe)
                {
                    fModulesInRow++;
                }
                else
                {
                    if (found) break;
                    fModulesInRow = 0;
                }

                if (module1 == Module.Module)
                {
                    found = true;
                    currentModuleNumber = fModulesInRow;
                }
            }

            var commonData = new FAddressCommonData()
            {
                SlotNumber = Module.Module.ModuleIndex,
                PositionNumber = currentSlotNumber,
                FModulesInRow = fModulesInRow,
                FModulePosition = currentModuleNumber,
                SerialNumber = module.Device.IMRecord.SerialNumber,
                FDestinationAddress = Convert.ToUInt16(Module.Module.ConfigurationRecords.FRecord.FDestAdd.Value),
                FSourceAddress = Convert.ToUInt16(Module.Module.ConfigurationRecords.FRecord.FSourceAdd.Value)
            };
            FAddressStateMachine = new FAddressAssignment.Factories.FAddressStateMachineFactory().Create(commonData);

            // The handlers are attached through WeakEventManager, so the module and state manager
            // hold only weak references to this machine.
            RemoveHandlers();
            AddHandlers();
        }

        public IoCheckerModule Module { get; private set; }

        public bool IsArEstablishedLastState { get; private set; }

        public IFCyclicStateMachine FCyclicStateMachine { get; private set; }

        public IFAddressStateMachine FAddressStateMachine { get; private set; }

        /// <summary>
        /// Returns an empty list while the module is disabled. It also returns an empty list while
        /// an API AR is established and any fail-safe module of the device has a diagnostic entry
        /// of ErrorType 16. In every other case the address machine decides.
        /// </summary>
        public List<IModuleRecord> GetRecords()
        {
            if (Module.IsDisabled) return new List<IModuleRecord>();
            if (Module.StateManager.IsApi && Module.StateManager.IsAREstablished)
            {
                var mismatchModule = Module.Device.Modules.Any(p => p.IsFailSafe
                    && p.DiagnosticEntries.Any(s => s.ErrorType == 16));

                if (mismatchModule) return new List<IModuleRecord>();
                
            }
            return FAddressStateMachine.GetRecords();

        }

        public void ProcessRecord(int recordIndex, byte[] recordData)
        {
            FAddressStateMachine.ProcessRecord(recordIndex, recordData);
            // Only a response to the F-address record whose block type is the consistent one
            // starts cyclic communication. Any other record only advances the address machine.
            if (recordIndex == FAddressConsts.FAddressRecord && FAddressStateMachine.FAddressCommonData.CurrentBlockType == FAddressConsts.ConsistentFAddressBlockType)
            {
                Module.IsFAddressConsistent = true;
                FCyclicStateMachine.SetStartState();
            }
        }

        public void AddHandlers()
        {
            WeakEventManager<IoCheckerModule, EventArgs>.AddHandler(Module, "RemoveHandlers", ModuleRemoveHandlers);
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(Module.StateManager, "PropertyChanged", StateManagerIsAREstablishedChanged);
        }

        /// <summary>
        /// Raised by the module's RemoveHandlers event, and detaches both subscriptions.
        /// </summary>
        private void ModuleRemoveHandlers(object sender, EventArgs e)
        {
            RemoveHandlers();
        }

        public void RemoveHandlers()
        {
            WeakEventManager<IoCheckerModule, EventArgs>.RemoveHandler(Module, "RemoveHandlers", ModuleRemoveHandlers);
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(Module.StateManager, "PropertyChanged", StateManagerIsAREstablishedChanged);
        }

        /// <summary>
        /// Acts only on a rising edge. Repeated true notifications do not restart the machines, and
        /// a false arms the next restart. Example: true, true, false, true restarts on the first
        /// and fourth notifications.
        /// </summary>
        public void SetIsArEstablished(bool isArEstablished)
        {
            if (isArEstablished && !IsArEstablishedLastState)
            {
                IsArEstablishedLastState = true;
                FAddressStateMachine.SetStartState();
                FCyclicStateMachine.SetDefaultState();
            }
            else if (!isArEstablished)
            {
                IsArEstablishedLastState = false;
            }
        }

        private void StateManagerIsAREstablishedChanged(object sender, PropertyChangedEventArgs e)
        {
            // Ignores every other property change and reads the current value from the state
            // manager, not from the event arguments.
            if (e.PropertyName == "IsAREstablished")
            {
                SetIsArEstablished(Module.StateManager.IsAREstablished);
            }
        }
    }
}
