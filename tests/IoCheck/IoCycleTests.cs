/*
 * Runs the I/O check client through whole cycles against a Pciox controller built over it, using
 * the station file and GSDML folder of the other tests. The constructor builds the device, gives
 * every submodule its data items from the GSDML manager and wraps each module for the data
 * manager. A test registers view models, calls Start, drives RunCycle by hand, and reads results
 * back from the data items, the view models or the outputs the controller received. The state
 * manager is a Moq mock whose properties keep what the client sets.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using Dorroro.Domain;
using Dorroro.EventLogging;
using Dorroro.Gsdml;
using Dorroro.IoCheck;
using ModulesInterop;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Factories;
using ModulesInterop.ModuleTemplates.IoLinkMasterModule.ViewModels;
using ModulesInterop.ModuleTemplates.MotorStarterModule.ViewModels;
using Moq;
using Pciox;
using Xunit;

namespace Dorroro.Tests.IoCheck
{
    /// <summary>
    /// The I/O cycle of the start against the controller stand-in playing the station. The modules
    /// are made without the constructors that subscribe through WPF's weak events, which Mono lacks,
    /// and shown as head modules, whose view model needs no WPF; so is the state manager.
    /// </summary>
    public class IoCycleTests
    {
        private readonly IIoCheckerStateManager stateManager = StateManager();
        private readonly IoCheckDataManager dataManager = new IoCheckDataManager();
        private readonly List<string> messages = new List<string>();
        private readonly IoCheckClient client;
        private readonly PcioxController controller;

        public IoCycleTests()
        {
            var gsdmlManager = new GsdmlManager(GsdmlManagerTests.StationFolder);
            var station = StationFile.Read(StationTests.StationFilePath);
            var device = new StationBuilder(gsdmlManager).Build(station);
            this.dataManager.Device = device;
            foreach (var module in device.Modules)
            {
                foreach (var submodule in module.Submodules)
                {
                    // Every submodule, the IO-Link master's port subslots included, gets its data
                    // items from its module ident, its submodule ident formatted as eight hex
                    // digits, and its own subslot number; the cycle reads into and writes from
                    // these items.
                    submodule.IoDataInfo = gsdmlManager.GetModuleIOData(device.ManufacturerIDString, device.GetDeviceID(),
                        module.ModuleIdentNumber.ParseModuleIdentNumber(), "0x" + submodule.SubmoduleIdentNumber.ToString("X8"), null, submodule.SubslotNumber, null);
                }

                // Every module is wrapped as a head module with default plug-in settings; tests
                // that need another view model change the wrapper's category themselves.
                this.dataManager.Modules.Add(new IoCheckerModule
                {
                    Module = module,
                    Device = device,
                    Category = IoCheckerModuleCategory.Head,
                    ModuleSettings = new IoTestModuleSettings()
                });
            }

            // The client and the controller refer to each other, so the controller is built over
            // the client and then handed back to it; the client's messages go into the list that
            // the last test checks.
            this.client = new IoCheckClient(this.dataManager, this.stateManager, Settings("127.0.0.1"), station.Name, this.messages.Add);
            this.controller = new PcioxController(this.client);
            this.client.Controller = this.controller;
        }

        /// <summary>
        /// The real state manager's confirmation names WPF types; this one confirms and derives
        /// AreControlsAvailable as the real one does.
        /// </summary>
        private static IIoCheckerStateManager StateManager()
        {
            var stateManager = new Mock<IIoCheckerStateManager>();
            // SetupAllProperties makes the mock keep whatever the client assigns to State,
            // IsRunning and IsAREstablished, so the tests can read the state back.
            stateManager.SetupAllProperties();
            stateManager.Setup(p => p.RequestConfirmation()).Returns(true);
            // Returns is given a lambda, so AreControlsAvailable is worked out from the current
            // state on every read rather than fixed when the mock is set up.
            stateManager.Setup(p => p.AreControlsAvailable).Returns(() => stateManager.Object.State == IOCheckState.IOChecking && stateManager.Object.IsAREstablished);
            return stateManager.Object;
        }

        private static IoCheckSettings Settings(string controllerIp)
        {
            return IoCheckSettings.Load(new NameValueCollection
            {
                ["StationFile"] = StationTests.StationFilePath,
                ["RangesFile"] = GsdmlManagerTests.RangesFile,
                ["ControllerMac"] = "00-00-00-00-00-00",
                ["ControllerIp"] = controllerIp,
                ["ControllerMask"] = "255.0.0.0",
                ["CycleTimeMs"] = "100"
            }, AppDomain.CurrentDomain.BaseDirectory);
        }

        private List<DataItem> Items(int slot, bool isOutput)
        {
            // Only the first submodule of the module at the slot is used, which for the IO-Link
            // master is its own subslot and not a port.
            var ioData = this.dataManager.Device.Modules[slot].Submodules[0].IoDataInfo;
            return isOutput ? ioData.Output : ioData.Input;
        }

        private void RegisterViewModels()
        {
            foreach (var module in this.dataManager.Modules)
                this.client.RegisterViewModel(module.Module.ModuleIndex, module.ResolveModuleViewModel());
        }

        [Fact]
        public void ACycleReadsTheStationsInputsIntoTheDataItemsAndWritesTheOutputs()
        {
            this.RegisterViewModels();
            // The outputs are set before Start, so the first cycle already sends them: 1000 and -2
            // leave as 03 E8 and FF FE, most significant byte first.
            this.Items(2, true)[0].Value = (byte)0x81;
            this.Items(4, true)[0].Value = (short)1000;
            this.Items(4, true)[1].Value = (short)-2;

            Assert.True(this.client.Start());
            // Controls become available only once Start has set the state to IOChecking and marked
            // the AR established.
            Assert.True(this.stateManager.AreControlsAvailable);
            this.client.RunCycle();

            Assert.Equal((byte)0xA5, this.Items(1, false)[0].Value);
            Assert.Equal(new object[] { (short)0x1B00, (short)0x0D80 }, this.Items(3, false).Select(p => p.Value).ToArray());
            Assert.Equal((byte)5, this.Items(5, false)[0].Value);
            Assert.Equal((byte)0xC3, this.Items(6, false)[0].Value);
            // The IO-Link master's ports, in its further subslots.
            var ports = this.dataManager.Device.Modules[6].Submodules;
            Assert.Equal(new byte[] { 0x12, 0x34 }, ports[1].IoDataInfo.Input[0].Value);
            Assert.Equal(new byte[] { 0xAB, 0xCD }, ports[2].IoDataInfo.Input[0].Value);
            Assert.Equal(new byte[] { 0x81 }, this.controller.GetOutputs(2, 1));
            Assert.Equal(new byte[] { 0x03, 0xE8, 0xFF, 0xFE }, this.controller.GetOutputs(4, 1));
            // The two output bytes of the third port subslot were never set, so they go out as
            // zeros.
            Assert.Equal(new byte[2], this.controller.GetOutputs(6, 3));

            this.client.Stop();
            // Stop sends zeros for the outputs as well as ending the AR.
            Assert.Equal(new byte[] { 0x00 }, this.controller.GetOutputs(2, 1));
            Assert.False(this.stateManager.IsAREstablished);
            Assert.Equal(IOCheckState.Idle, this.stateManager.State);
        }

        [Fact]
        public void OnlyOutputsThatChangedSinceTheyWereSentGoOut()
        {
            var modules = this.dataManager.Device.Modules;
            // The dictionary remembers the bytes last sent for each pair of module number and
            // subslot; GetChangedOutputs compares against it and records what it returns.
            var sent = new Dictionary<Tuple<int, int>, byte[]>();

            var first = IoDataMapper.GetChangedOutputs(modules, sent);
            var unchanged = IoDataMapper.GetChangedOutputs(modules, sent);
            this.Items(2, true)[0].Value = (byte)0x01;
            var changed = IoDataMapper.GetChangedOutputs(modules, sent);

            // The first call returns every submodule with outputs, module 6 twice for its two port
            // subslots; the second returns nothing; after one byte changes, only that submodule's
            // new byte goes out.
            Assert.Equal(new[] { 2, 4, 5, 6, 6, 8 }, first.Select(p => p.ModuleNr));
            Assert.Empty(unchanged);
            var write = Assert.Single(changed);
            Assert.Equal(2, write.ModuleNr);
            Assert.Equal(1, write.SubslotNr);
            Assert.Equal(new byte[] { 0x01 }, write.Data);
        }

        [Fact]
        public void RecordsOfTheViewModelsGoToTheControllerAndTheirRepliesBack()
        {
            var viewModel = new Mock<IModuleViewModel>();
            // The write puts three bytes into index 100 of slot 6, subslot 1, and the two-byte
            // read of that index is answered with the first two of them, which reach the view
            // model through ProcessRecord.
            viewModel.Setup(p => p.GetRecords()).Returns(new List<IModuleRecord>
            {
                new ModuleRecord { Type = ModuleRecordTypeEnum.Write, SlotNumber = 6, SubslotNumber = 1, Index = 100, RecordData = new byte[] { 7, 8, 9 } },
                new ModuleRecord { Type = ModuleRecordTypeEnum.Read, SlotNumber = 6, SubslotNumber = 1, Index = 100, RecordLength = 2 }
            });
            this.client.RegisterViewModel(6, viewModel.Object);

            this.client.Start();
            this.client.RunCycle();

            viewModel.Verify(p => p.ProcessRecord(100, new byte[] { 7, 8 }));
        }

        /// <summary>
        /// The F-DI's F-address is read until the station's record says it is consistent; the
        /// IO-Link master's port status bits, made as its assigner makes them, take the station's
        /// port status record.
        /// </summary>
        [Fact]
        public void TheRecordsTheStationHoldsAnswerTheFAddressAndPortStatusReads()
        {
            // The F-address state machine for slot 5 stands behind the mocked view model:
            // GetRecords asks it for its next records on each call and ProcessRecord feeds the
            // replies back, so one RunCycle carries it to its finished state.
            var fAddress = new FAddressStateMachineFactory().Create(new FAddressCommonData { SlotNumber = 5 });
            fAddress.SetStartState();
            var failSafe = new Mock<IModuleViewModel>();
            failSafe.Setup(p => p.GetRecords()).Returns(() => fAddress.GetRecords());
            failSafe.Setup(p => p.ProcessRecord(It.IsAny<int>(), It.IsAny<byte[]>())).Callback<int, byte[]>(fAddress.ProcessRecord);
            var master = this.dataManager.Modules[6];
            master.Category = IoCheckerModuleCategory.IOLinkMaster;
            master.EventLogger = new Mock<IEventLogger>().Object;
            var masterViewModel = new IoLinkMasterViewModel(master, IoCheckerModuleCategory.IOLinkMaster);
            // Port status bits are added at offsets 0 and 1, as the assigner makes them; after the
            // cycle the station's status record sets port 0 and leaves port 1 clear.
            foreach (var port in new[] { 0, 1 })
                masterViewModel.Status.Add(new DigitalDataViewModel(master, new BitDataItem(), false) { BitOffset = port });
            this.client.RegisterViewModel(5, failSafe.Object);
            this.client.RegisterViewModel(6, masterViewModel);

            this.client.Start();
            this.client.RunCycle();

            Assert.True(fAddress.IsFinished);
            Assert.Equal(0x0101, fAddress.FAddressCommonData.CurrentBlockType);
            Assert.Equal(new[] { true, false }, masterViewModel.Status.AllBits.Select(p => p.DataValue));
        }

        /// <summary>
        /// The motor starter's switch output and trip-reset pulse reach the controller. Mono lacks
        /// the weak events that MotorStarterDataViewModel's full constructor subscribes through,
        /// so the view model is built over the module without its I/O data, and its output bits are
        /// then made on the module's output item.
        /// </summary>
        [Fact]
        public void TheMotorStartersSwitchOutputAndTripResetReachTheController()
        {
            var starter = this.dataManager.Modules[8];
            starter.Category = IoCheckerModuleCategory.MotorStarter;
            var submodule = starter.Module.Submodules[0];
            var ioData = submodule.IoDataInfo;
            // The I/O data is removed only while the view model is constructed and then restored,
            // so the constructor finds no items to subscribe to.
            submodule.IoDataInfo = new ModuleIOData();
            var viewModel = new MotorStarterViewModel(starter, IoCheckerModuleCategory.MotorStarter);
            submodule.IoDataInfo = ioData;
            var output = ioData.Output[0];
            Func<int, MotorStarterDataViewModel> bit = offset => new MotorStarterDataViewModel(true)
            {
                Module = starter, DataItem = output, BitDataItem = output.BitDataItems.Single(p => p.BitOffset == offset), BitOffset = offset
            };
            // Bits 0 and 1 of the first output item are the switch outputs and bit 3 is the trip
            // reset, all over the same DataItem, so each of them changes that item's first byte.
            viewModel.SwitchOutputs = new ObservableCollection<MotorStarterDataViewModel> { bit(0), bit(1) };
            viewModel.TripReset = bit(3);
            this.client.RegisterViewModel(8, viewModel);
            this.client.Start();

            viewModel.SwitchOutputs[0].DataValue = true;
            this.client.RunCycle();
            Assert.Equal(new byte[] { 0x01, 0x00 }, this.controller.GetOutputs(8, 1));
            var pulseEnded = new ManualResetEventSlim();
            // The trip reset is a pulse that clears itself; the handler signals once DataValue is
            // back to false, and Wait allows up to five seconds for that.
            viewModel.TripReset.PropertyChanged += (s, e) => { if (!viewModel.TripReset.DataValue) pulseEnded.Set(); };
            viewModel.TripResetCommand.Execute(null);
            this.client.RunCycle();
            // 0x09 is switch output bit 0 together with trip reset bit 3; once the pulse has
            // ended, the next cycle sends 0x01 again.
            Assert.Equal(new byte[] { 0x09, 0x00 }, this.controller.GetOutputs(8, 1));
            Assert.True(pulseEnded.Wait(5000));
            this.client.RunCycle();
            Assert.Equal(new byte[] { 0x01, 0x00 }, this.controller.GetOutputs(8, 1));
        }

        [Fact]
        public void AControllerAddressThatIsNoneOfThisMachinesEndsTheCheck()
        {
            // A client of its own whose controller IP is none of this machine's addresses; Start
            // ends the check before any cycle runs.
            var client = new IoCheckClient(this.dataManager, this.stateManager, Settings("no-address"), "dorroro-test-station", this.messages.Add);
            client.Controller = new PcioxController(client);

            client.Start();

            Assert.False(this.stateManager.IsRunning);
            Assert.False(this.stateManager.IsAREstablished);
            Assert.Equal(IOCheckState.Idle, this.stateManager.State);
            Assert.NotEmpty(this.messages);
        }
    }
}
