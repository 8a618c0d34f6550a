// Plain stand-in of the I/O controller helper process, which commands the field devices and is not
// rebuilt: it implements 008's contract, plays the one station of a station file, keeps each
// submodule's I/O bytes and the records its modules hold or that are written to it, and answers
// through the callback contract.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using Dorroro.Domain;
using Dorroro.IoCheckerWrapper.Shared;

namespace Pciox
{
    public class PcioxController : IPCIOXControllerContract
    {
        /// <summary>
        /// IOxS value of valid data.
        /// </summary>
        public const int IoxsGood = 0x80;

        /// <summary>
        /// Record types as the client sends them in RecordInfo.Type.
        /// </summary>
        public const int RecordRead = 1;
        public const int RecordWrite = 2;

        private const int Subslot = 1;

        private readonly IPCIOXControllerCallBackContract callback;
        private readonly Dictionary<Tuple<int, int>, byte[]> inputs = new Dictionary<Tuple<int, int>, byte[]>();
        private readonly Dictionary<Tuple<int, int>, byte[]> outputs = new Dictionary<Tuple<int, int>, byte[]>();
        private readonly Dictionary<Tuple<int, int, int>, byte[]> records = new Dictionary<Tuple<int, int, int>, byte[]>();
        private bool isSubscribed;
        private StationFile station;

        public PcioxController(IPCIOXControllerCallBackContract callback)
        {
            this.callback = callback;
        }

        /// <summary>
        /// The outputs last written to a submodule, or null.
        /// </summary>
        public byte[] GetOutputs(int moduleNr, int subslotNr)
        {
            return this.outputs.TryGetValue(Tuple.Create(moduleNr, subslotNr), out var data) ? data : null;
        }

        /// <summary>
        /// iniPath is the station file and sectionName the station's name in it; the controller
        /// address must be one of this machine's.
        /// </summary>
        public Task WrapIOCheckerInit(string macAddress, string iniPath, string sectionName, string controllerIp, string controllerMask)
        {
            try
            {
                if (!IPAddress.TryParse(controllerIp, out var ip) || !IPAddress.TryParse(controllerMask, out _))
                    throw new ArgumentException($"Controller address '{controllerIp}' / '{controllerMask}' is no IP address.");
                if (!IsLocalAddress(ip))
                    throw new ArgumentException($"Controller address {controllerIp} is not an address of this machine.");

                var stationFile = StationFile.Read(iniPath);
                if (stationFile.Name != sectionName)
                    throw new ArgumentException($"{iniPath} holds no station '{sectionName}'.");

                this.station = stationFile;
                this.inputs.Clear();
                this.outputs.Clear();
                this.records.Clear();
                foreach (var slot in stationFile.Slots)
                {
                    this.inputs[Tuple.Create(slot.Number, Subslot)] = slot.Inputs;
                    foreach (var subslot in slot.Subslots)
                        this.inputs[Tuple.Create(slot.Number, subslot.Number)] = subslot.Inputs;
                }

                foreach (var record in stationFile.Records)
                    this.records[record.Key] = record.Value;
            }
            catch (Exception e)
            {
                this.Send(c => c.InfoCallback(e.Message));
                this.Send(c => c.InitCallback(false));
                return Task.CompletedTask;
            }

            this.Send(c => c.InitCallback(true));
            this.Send(c => c.ArCallback(new ArInfo { DeviceNumber = 1, IsEstablished = true }));
            return Task.CompletedTask;
        }

        public void WrapIOCheckerStop()
        {
            if (this.station == null)
                return;

            this.station = null;
            this.Send(c => c.ArCallback(new ArInfo { DeviceNumber = 1, IsEstablished = false }));
        }

        public Task SubscribeToEvents()
        {
            this.isSubscribed = true;
            return Task.CompletedTask;
        }

        public Task UnsubscribeToEvents()
        {
            this.isSubscribed = false;
            return Task.CompletedTask;
        }

        public Task WrapWriteIOData(List<WriteIoInfo> writeIoInfos)
        {
            if (this.station != null)
            {
                foreach (var info in writeIoInfos)
                    this.outputs[Tuple.Create(info.ModuleNr, info.SubslotNr)] = (byte[])info.Data?.Clone();
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Sends the inputs of each submodule asked for, keeps each written record in place of the
        /// one held and sends back each read record that the station holds or that was written
        /// before; any other read gets no answer.
        /// </summary>
        public Task WrapUpdateData(UpdateData updateData)
        {
            if (this.station == null)
                return Task.CompletedTask;

            foreach (var read in updateData.ReadIoInfos ?? new List<ReadIoInfo>())
            {
                if (this.inputs.TryGetValue(Tuple.Create(read.ModuleNr, read.SubslotNr), out var data))
                    this.Send(c => c.ReadIODataCallback(read.ModuleNr, read.SubslotNr, (byte[])data.Clone(), IoxsGood));
            }

            foreach (var record in updateData.RecordInfos ?? new List<RecordInfo>())
            {
                var key = Tuple.Create(record.ModuleNr, record.SubslotNr, record.RecordIndex);
                if (record.Type == RecordWrite)
                {
                    this.records[key] = (byte[])record.RecordData?.Clone() ?? new byte[0];
                }
                else if (record.Type == RecordRead)
                {
                    if (this.records.TryGetValue(key, out var data))
                        this.Send(c => c.ReadRecordCallback(record.ModuleNr, record.RecordIndex, data.Take(record.RecordLenght).ToArray()));
                }
            }

            return Task.CompletedTask;
        }

        public void Dispose()
        {
            this.WrapIOCheckerStop();
            this.isSubscribed = false;
        }

        public bool CheckConnection()
        {
            return this.station != null;
        }

        public Task Exit(PCIOXServerExitCodes exitCode)
        {
            this.Dispose();
            return Task.CompletedTask;
        }

        private void Send(Action<IPCIOXControllerCallBackContract> call)
        {
            if (this.isSubscribed)
                call(this.callback);
        }

        private static bool IsLocalAddress(IPAddress ip)
        {
            return IPAddress.IsLoopback(ip) || NetworkInterface.GetAllNetworkInterfaces()
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Any(a => a.Address.Equals(ip));
        }
    }
}
