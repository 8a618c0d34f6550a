using System;
using System.Collections.Generic;
using System.Linq;
using Dorroro.Domain;
using Dorroro.IoCheckerWrapper.Shared;
using ModulesInterop;

namespace Dorroro.IoCheck
{
    /// <summary>
    /// The client of the I/O controller helper process: starts and stops the I/O check, runs its
    /// cycles and hands the controller's callbacks on to the state manager, the modules' data items
    /// and their view models.
    /// </summary>
    public class IoCheckClient : IPCIOXControllerCallBackContract
    {
        /// <summary>
        /// Length asked for when reading a record of RecordsForAllModules.
        /// </summary>
        private const int MaxRecordLength = 32768;

        /// <summary>
        /// The IOxS bit of valid data.
        /// </summary>
        private const int IoxsGood = 0x80;

        private readonly IIoCheckDataManager dataManager;
        private readonly IIoCheckerStateManager stateManager;
        private readonly IoCheckSettings settings;
        private readonly string stationName;
        private readonly Action<string> showMessage;
        private readonly Dictionary<int, IModuleViewModel> viewModels = new Dictionary<int, IModuleViewModel>();
        private readonly Dictionary<Tuple<int, int>, byte[]> sentOutputs = new Dictionary<Tuple<int, int>, byte[]>();
        private readonly Dictionary<Tuple<int, int>, byte[]> receivedInputs = new Dictionary<Tuple<int, int>, byte[]>();

        /// <summary>
        /// stationName is the name of the station in the settings' station file.
        /// </summary>
        public IoCheckClient(IIoCheckDataManager dataManager, IIoCheckerStateManager stateManager, IoCheckSettings settings, string stationName, Action<string> showMessage)
        {
            this.stationName = stationName;
            this.dataManager = dataManager;
            this.stateManager = stateManager;
            this.settings = settings;
            this.showMessage = showMessage;
        }

        /// <summary>
        /// The helper process; set before Start.
        /// </summary>
        public IPCIOXControllerContract Controller { get; set; }

        /// <summary>
        /// The view model shown for the module of a slot, whose records the cycle exchanges.
        /// </summary>
        public void RegisterViewModel(int moduleNr, IModuleViewModel viewModel)
        {
            this.viewModels[moduleNr] = viewModel;
        }

        /// <summary>
        /// Asks the user, then starts the I/O check; false when the user declined.
        /// </summary>
        public bool Start()
        {
            if (!this.stateManager.RequestConfirmation())
                return false;

            this.stateManager.State = IOCheckState.IOChecking;
            this.sentOutputs.Clear();
            this.receivedInputs.Clear();
            this.Controller.SubscribeToEvents().Wait();
            this.Controller.WrapIOCheckerInit(this.settings.ControllerMac, this.settings.StationFile, this.stationName,
                this.settings.ControllerIp, this.settings.ControllerMask).Wait();
            return true;
        }

        /// <summary>
        /// The outputs go to zero before the check stops.
        /// </summary>
        public void Stop()
        {
            foreach (var viewModel in this.viewModels.Values)
                viewModel.SendStopData();
            if (this.stateManager.AreControlsAvailable)
                this.WriteChangedOutputs();
            this.Controller.WrapIOCheckerStop();
            this.Controller.UnsubscribeToEvents().Wait();
            this.stateManager.IsAREstablished = false;
            this.stateManager.IsRunning = false;
            this.stateManager.State = IOCheckState.Idle;
        }

        /// <summary>
        /// One cycle: asks for the inputs and the records the view models want, then writes the
        /// outputs that changed since they were last sent.
        /// </summary>
        public void RunCycle()
        {
            if (!this.stateManager.AreControlsAvailable)
                return;

            var updateData = new UpdateData
            {
                ReadIoInfos = this.dataManager.Modules.Select(p => p.Module).SelectMany(m => m.Submodules
                        .Where(s => s.IoDataInfo.Input.Any())
                        .Select(s => new ReadIoInfo { ApiNr = (int)m.Api, ModuleNr = m.ModuleIndex, SubslotNr = s.SubslotNumber }))
                    .ToList(),
                RecordInfos = this.CollectRecords()
            };
            this.Controller.WrapUpdateData(updateData).Wait();
            this.WriteChangedOutputs();
        }

        private void WriteChangedOutputs()
        {
            var writeIoInfos = IoDataMapper.GetChangedOutputs(this.dataManager.Modules.Select(p => p.Module), this.sentOutputs);
            if (writeIoInfos.Any())
                this.Controller.WrapWriteIOData(writeIoInfos).Wait();
        }

        private List<RecordInfo> CollectRecords()
        {
            var records = this.viewModels.Values.SelectMany(p => p.GetRecords() ?? new List<IModuleRecord>())
                .Select(p => new RecordInfo
                {
                    Type = (int)p.Type,
                    ApiNr = p.Api,
                    ModuleNr = p.SlotNumber,
                    SubslotNr = p.SubslotNumber,
                    RecordIndex = p.Index,
                    RecordLenght = p.RecordLength,
                    RecordData = p.RecordData
                }).ToList();

            // The records that the plug-ins read from every module, whatever the device.
            foreach (var checkerModule in this.dataManager.Modules)
            {
                foreach (var index in checkerModule.ModuleSettings.RecordsForAllModules)
                {
                    records.Add(new RecordInfo
                    {
                        Type = (int)ModuleRecordTypeEnum.Read,
                        ApiNr = (int)checkerModule.Module.Api,
                        ModuleNr = checkerModule.Module.ModuleIndex,
                        SubslotNr = StationBuilder.Subslot,
                        RecordIndex = index,
                        RecordLenght = MaxRecordLength
                    });
                }
            }

            return records;
        }

        private IoCheckerModule FindModule(int moduleNr)
        {
            return this.dataManager.Modules.FirstOrDefault(p => p.Module.ModuleIndex == moduleNr);
        }

        #region Callbacks

        public void ArCallback(ArInfo ar)
        {
            this.stateManager.IsAREstablished = ar.IsEstablished;
        }

        public void AlarmCallback(AlarmInfo alarmInfo)
        {
            this.showMessage($"Alarm {alarmInfo.AlarmType} of slot {alarmInfo.SlotNumber}.{alarmInfo.SubslotNumber}, channel {alarmInfo.ChannelNumber}, error type {alarmInfo.ErrorType}");
        }

        public void ReadRecordCallback(int moduleNr, int recordIndex, byte[] receivedRecord)
        {
            if (this.viewModels.TryGetValue(moduleNr, out var viewModel))
                viewModel.ProcessRecord(recordIndex, receivedRecord);
        }

        /// <summary>
        /// The module's view model takes the inputs of all its submodules, the latest of each, into
        /// its input data items; data with a bad IOxS is dropped.
        /// </summary>
        public void ReadIODataCallback(int moduleNr, int submoduleNr, byte[] receivedData, int ioxs)
        {
            var module = this.FindModule(moduleNr);
            if (module == null || (ioxs & IoxsGood) == 0 || !this.viewModels.TryGetValue(moduleNr, out var viewModel))
                return;

            this.receivedInputs[Tuple.Create(moduleNr, submoduleNr)] = receivedData;
            viewModel.ProcessIoData(module.Module.Submodules
                .SelectMany(p => this.receivedInputs.TryGetValue(Tuple.Create(moduleNr, p.SubslotNumber), out var data) ? data : new byte[0])
                .ToArray());
        }

        public void DiffBlockCallback(DiffBlockInfo alarmInfo)
        {
            var module = this.FindModule(alarmInfo.SlotNumber);
            if (module == null)
                return;

            if (alarmInfo.ParametrizationFault != 0)
                module.OperationState = ModuleState.ParametrizationFault;
            else if (alarmInfo.Locked != 0)
                module.OperationState = ModuleState.Locked;
        }

        public void InitCallback(bool InitDelegate)
        {
            this.stateManager.IsRunning = InitDelegate;
            if (!InitDelegate)
                this.stateManager.State = IOCheckState.Idle;
        }

        public void InfoCallback(string message)
        {
            this.showMessage(message);
        }

        public void RestartCallback()
        {
            this.showMessage("The I/O controller restarted.");
        }

        public void PingCallback()
        {
        }

        #endregion
    }
}
