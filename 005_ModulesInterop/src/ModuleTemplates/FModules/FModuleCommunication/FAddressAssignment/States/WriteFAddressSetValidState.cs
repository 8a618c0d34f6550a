/*
 * Builds the set-valid write of the F-address record and then returns to ReadFAddressState. The
 * header has the same shape as the other writes: a big-endian block type and a big-endian payload
 * length. The payload layout differs from the other writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain;
using Sisl.Common.Extensions;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.States
{
    public class WriteFAddressSetValidState : FAddressState
    {
        private List<IModuleRecord> setRecords;

        public WriteFAddressSetValidState(IFAddressCommonData commonData) : base(commonData)
        {
        }

        public override IFAddressState GetNextState()
        {
            return new ReadFAddressState(CommonData);
        }

        public override List<IModuleRecord> GetRecords()
        {
            // Rebuilt on each call from the current common data.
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
        /// Payload layout: two version bytes, the serial number padded to 18 bytes, and
        /// PositionNumber at offset 18. For version high 2, FModulesInRow, FModulePosition and five
        /// zeros follow. Then come both addresses, zero padding up to minimumIndex, and SessionId.
        /// Example with two-byte addresses: version 1 gives 19 + 4 = 23 bytes, padded to 25.
        /// Version 2 gives 26 + 4 = 30 bytes, padded to 32.
        /// </summary>
        private byte[] PrepareDataForRecord()
        {
            var data = new List<byte>();
            data.Add(CommonData.FAddressVersionHigh);
            data.Add(CommonData.FAddressVersionLow);
            data.AddRange(Encoding.UTF8.GetBytes(CommonData.SerialNumber));
            while (data.Count < 18)
            {
                data.Add(0);
            }
            data.Add(CommonData.PositionNumber);
            var minimumIndex = 25;
            if (CommonData.FAddressVersionHigh == 2)
            {
                data.Add(CommonData.FModulesInRow);
                data.Add(CommonData.FModulePosition);
                data.Add(0);
                data.Add(0);
                data.Add(0);
                data.Add(0);
                data.Add(0);
                minimumIndex += 7;
            }
            data.AddRange(BitConverter.GetBytes(CommonData.FSourceAddress).Reverse().ToArray());
            data.AddRange(BitConverter.GetBytes(CommonData.FDestinationAddress).Reverse().ToArray());

            // Padding only ever adds bytes. If the serial number or the addresses push the payload
            // past minimumIndex, nothing is cut, and SessionId lands later.
            while (data.Count < minimumIndex)
            {
                data.Add(0);
            }

            data.AddRange(BitConverter.GetBytes(CommonData.SessionId));

            
            var recordData = new List<byte>();
            recordData.AddRange(BitConverter.GetBytes((ushort)7967).Reverse());
            recordData.AddRange(BitConverter.GetBytes((ushort)data.Count).Reverse());
            recordData.AddRange(data);

            return recordData.ToArray();
        }

    }
}
