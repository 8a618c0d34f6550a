/*
 * Describes one data record transfer addressed by API, slot, subslot and index, with its length,
 * payload bytes and read or write direction.
 */
namespace ModulesInterop
{
    public enum ModuleRecordTypeEnum
    {
        Unknown,
        Read,
        Write
    }

    public interface IModuleRecord
    {
        ModuleRecordTypeEnum Type { set; get; }
        int Api { set; get; }
        int SlotNumber { set; get; }
        int SubslotNumber { set; get; }
        int Index { set; get; }
        int RecordLength { set; get; }
        byte[] RecordData { set; get; }
    }
}
