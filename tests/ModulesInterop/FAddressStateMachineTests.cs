/*
 * Walks the IFAddressStateMachine from FAddressStateMachineFactory through its record exchange.
 * GetRecords gives the next record to send, and ProcessRecord feeds back a module reply whose
 * block type decides the next step. Every record fetched here goes to index 242 on slot 3, and the
 * reply's session id comes back at the end of the 0x9898 write. With no reply in between,
 * consecutive GetRecords calls return different records, so each call advances the sequence and an
 * extra call would skip a step.
 */
using System;
using System.Linq;
using ModulesInterop;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Factories;
using Xunit;

namespace Dorroro.Tests.ModulesInterop
{
    public class FAddressStateMachineTests
    {
        private static IFAddressStateMachine CreateMachine()
        {
            return new FAddressStateMachineFactory().Create(new FAddressCommonData
            {
                SlotNumber = 3,
                PositionNumber = 2,
                SerialNumber = "S C-X4U",
                FSourceAddress = 1,
                FDestinationAddress = 100,
            });
        }

        /// <summary>
        /// A reply of record 242 as the module gives it: block type, two length bytes, version
        /// 1.0, then the session id in its last four bytes.
        /// </summary>
        private static byte[] Reply(ushort blockType)
        {
            // The block types used here (0xD3D3, 0x5454, 0x0101) have two equal bytes, so
            // BitConverter's machine byte order cannot change them. The length bytes 0, 8 give the
            // big-endian 8, which is the 12-byte reply less its 4-byte header.
            return BitConverter.GetBytes(blockType).Concat(new byte[] { 0, 8, 1, 0 }).Concat(BitConverter.GetBytes(0xCAFEu)).ToArray();
        }

        private static IModuleRecord SingleRecord(IFAddressStateMachine machine, ModuleRecordTypeEnum type, ushort blockType)
        {
            var record = Assert.Single(machine.GetRecords());
            Assert.Equal(type, record.Type);
            Assert.Equal(242, record.Index);
            Assert.Equal(3, record.SlotNumber);
            if (type == ModuleRecordTypeEnum.Write)
            {
                // In a write's header, bytes 0-1 hold the block type big-endian and bytes 2-3 hold
                // the record size minus those 4 header bytes. Reads carry no data to check, so
                // callers pass 0 for them.
                Assert.Equal(blockType, (ushort)((record.RecordData[0] << 8) | record.RecordData[1]));
                Assert.Equal(record.RecordData.Length - 4, (record.RecordData[2] << 8) | record.RecordData[3]);
            }

            return record;
        }

        [Fact]
        public void AssignmentRunsFromReadingThroughFlashTimerAndSetValidToTheConsistentAddress()
        {
            var machine = CreateMachine();
            Assert.Empty(machine.GetRecords());

            machine.SetStartState();
            SingleRecord(machine, ModuleRecordTypeEnum.Read, 0);
            machine.ProcessRecord(0xF2, Reply(0xD3D3));

            var flash = SingleRecord(machine, ModuleRecordTypeEnum.Write, 0x9898);
            // Version 1.0, sign of life 1, the serial number from byte 4 of the payload.
            Assert.Equal(new byte[] { 1, 0, 0, 1, (byte)'S' }, flash.RecordData.Skip(4).Take(5).ToArray());
            // The session id 0xCAFE from the reply is copied, in the same byte order, into the
            // last four bytes.
            Assert.Equal(0xCAFEu, BitConverter.ToUInt32(flash.RecordData, flash.RecordData.Length - 4));

            SingleRecord(machine, ModuleRecordTypeEnum.Read, 0);
            machine.ProcessRecord(0xF2, Reply(0x5454));
            // A 0x5454 reply leads to two writes in a row, 0xD110 then 0x1F1F, before the next
            // read.
            SingleRecord(machine, ModuleRecordTypeEnum.Write, 0xD110);
            var setValid = SingleRecord(machine, ModuleRecordTypeEnum.Write, 0x1F1F);
            // Source 1 and destination 100 follow the position byte, big-endian.
            Assert.Equal(new byte[] { 2, 0, 1, 0, 100 }, setValid.RecordData.Skip(4 + 18).Take(5).ToArray());

            SingleRecord(machine, ModuleRecordTypeEnum.Read, 0);
            Assert.False(machine.IsFinished);
            machine.ProcessRecord(0xF2, Reply(0x0101));

            Assert.True(machine.IsFinished);
            Assert.Empty(machine.GetRecords());
            Assert.Equal(0x0101, machine.FAddressCommonData.CurrentBlockType);
        }

        [Fact]
        public void AReplyOfAnotherRecordIsNotTaken()
        {
            var machine = CreateMachine();
            machine.SetStartState();

            // 0xF3 differs from the index 242 (0xF2), so the reply is dropped: the read is still
            // pending and no session id was taken.
            machine.ProcessRecord(0xF3, Reply(0xD3D3));

            SingleRecord(machine, ModuleRecordTypeEnum.Read, 0);
            Assert.Equal(0u, machine.FAddressCommonData.SessionId);
        }

        [Fact]
        public void ASecondInconsistentReplyKeepsReadingInsteadOfFlashingAgain()
        {
            var machine = CreateMachine();
            machine.SetStartState();
            machine.ProcessRecord(0xF2, Reply(0xD3D3));
            SingleRecord(machine, ModuleRecordTypeEnum.Write, 0x9898);

            // This reply comes before the pending read was fetched, and a second 0xD3D3 gives a
            // read, not another 0x9898 write.
            machine.ProcessRecord(0xF2, Reply(0xD3D3));

            SingleRecord(machine, ModuleRecordTypeEnum.Read, 0);
        }
    }
}
