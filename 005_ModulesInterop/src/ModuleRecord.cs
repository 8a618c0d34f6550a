namespace ModulesInterop
{
    /// <summary>
    /// One data record to read or write, addressed by API, slot, subslot and index.
    /// </summary>
    public class ModuleRecord : IModuleRecord
    {
        public ModuleRecordTypeEnum Type { get; set; }
        public int Api { get; set; }
        public int SlotNumber { get; set; }
        public int SubslotNumber { get; set; }
        public int Index { get; set; }
        public int RecordLength { get; set; }
        public byte[] RecordData { get; set; }
    }
}
