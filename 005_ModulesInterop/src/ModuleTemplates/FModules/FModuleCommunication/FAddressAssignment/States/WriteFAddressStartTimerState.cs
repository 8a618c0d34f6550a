/*
 * Builds the start-timer write of the F-address record. GetNextState always moves to
 * WriteFAddressSetValidState, so this write is always followed by a set-valid write before the
 * machine reads again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain;
using Sisl.Common.Extensions;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.States
{
    public class WriteFAddressStartTimerState : FAddressState
    {
        private List<IModuleRecord> setRecords;

        public WriteFAddressStartTimerState(IFAddressCommonData commonData) : base(commonData)
        {
        }

        public override IFAddressState GetNextState()
        {
            return new WriteFAddressSetValidState(CommonData);
        }

        public override List<IModuleRecord> GetRecords()
        {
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
        /// Payload layout: two version bytes and the serial number padded to 19 bytes, with no
        /// position byte. Version high 2 adds five zero bytes and raises minimumIndex from 25 to
        /// 28. Both addresses and padding to minimumIndex follow, then SessionId. Example with
        /// two-byte addresses: version 1 gives 19 + 4 = 23, padded to 25. Version 2 gives 24 + 4 =
        /// 28, which needs no padding.
        /// </summary>
        private byte[] PrepareDataForRecord()
        {
            var data = new List<byte>();
            data.Add(CommonData.FAddressVersionHigh);
            data.Add(CommonData.FAddressVersionLow);
            data.AddRange(Encoding.UTF8.GetBytes(CommonData.SerialNumber));
            while (data.Count < 19)
            {
                data.Add(0);
            }
            var minimumIndex = 25;
            if (CommonData.FAddressVersionHigh == 2)
            {
                data.Add(0);
                data.Add(0);
                data.Add(0);
                data.Add(0);
                data.Add(0);
                minimumIndex += 3;
            }
            data.AddRange(BitConverter.GetBytes(CommonData.FSourceAddress).Reverse().ToArray());
            data.AddRange(BitConverter.GetBytes(CommonData.FDestinationAddress).Reverse().ToArray());

            while (data.Count < minimumIndex)
            {
                data.Add(0);
            }

            data.AddRange(BitConverter.GetBytes(CommonData.SessionId));


            var recordData = new List<byte>();
            recordData.AddRange(BitConverter.GetBytes((ushort)53520).Reverse());
            recordData.AddRange(BitConverter.GetBytes((ushort)data.Count).Reverse());
            recordData.AddRange(data);

            return recordData.ToArray();
        }

    }
}
