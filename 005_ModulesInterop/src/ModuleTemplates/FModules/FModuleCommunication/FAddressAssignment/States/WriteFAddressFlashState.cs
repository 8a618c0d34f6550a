/*
 * Writes one F-address record to the module's slot and then returns to ReadFAddressState to see
 * how the module responded. The payload is built from the shared common data, and a two-byte block
 * type and a two-byte payload length go in front of it.
 */
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain;
using Sisl.Common.Extensions;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.States
{
    public class WriteFAddressFlashState : FAddressState
    {
        private List<IModuleRecord> setRecords;

        public WriteFAddressFlashState(IFAddressCommonData commonData) : base(commonData)
        {
        }

        public override IFAddressState GetNextState()
        {
            return new ReadFAddressState(CommonData);
        }

        public override List<IModuleRecord> GetRecords()
        {
            // A new list and record are built on each call, so the payload always reflects the
            // current common data.
            setRecords = new List<IModuleRecord>();
            var record = CreateRecord();
            setRecords.Add(record);
            return setRecords;
        }

        private IModuleRecord CreateRecord()
        {
            var data = PrepareDataForRecord();

            return new ModuleRecord
            {
                Api = 0,
                SlotNumber = CommonData.SlotNumber,
                SubslotNumber = 1,
                Index = FAddressConsts.FAddressRecord,
                RecordData = data,
                Type = ModuleRecordTypeEnum.Write
            };
        }

        /// <summary>
        /// Payload layout: version high, version low, SignOfLife, the UTF-8 serial number
        /// zero-padded to 20 bytes, then PositionNumber at offset 20. For version high 2,
        /// FModulesInRow, FModulePosition and five zero bytes follow. Then come source address,
        /// destination address and SessionId. A serial number longer than the padding target is not
        /// truncated, and every later field shifts back.
        /// </summary>
        private byte[] PrepareDataForRecord()
        {
            var data = new List<byte>();
            data.Add(CommonData.FAddressVersionHigh);
            data.Add(CommonData.FAddressVersionLow);
            // Reverse turns BitConverter's host-order bytes into big-endian on little-endian
            // hosts. The same applies to the addresses, while SessionId below is written
            // unreversed.
            data.AddRange(BitConverter.GetBytes(CommonData.SignOfLife).Reverse());
            data.AddRange(Encoding.UTF8.GetBytes(CommonData.SerialNumber));
            while (data.Count < 20)
            {
                data.Add(0);
            }
            data.Add(CommonData.PositionNumber);
            if (CommonData.FAddressVersionHigh == 2)
            {
                data.Add(CommonData.FModulesInRow);
                data.Add(CommonData.FModulePosition);
                data.Add(0);
                data.Add(0);
                data.Add(0);
                data.Add(0);
                data.Add(0);
            }
           
            data.AddRange(BitConverter.GetBytes(CommonData.FSourceAddress).Reverse().ToArray());
            data.AddRange(BitConverter.GetBytes(CommonData.FDestinationAddress).Reverse().ToArray());
            data.AddRange(BitConverter.GetBytes(CommonData.SessionId));

            var recordData = new List<byte>();
            recordData.AddRange(BitConverter.GetBytes((ushort)39064).Reverse());
            // The length field counts only the payload, not the four header bytes in front of it.
            recordData.AddRange(BitConverter.GetBytes((ushort)data.Count).Reverse());
            recordData.AddRange(data);

            return recordData.ToArray();
        }
    }
}
