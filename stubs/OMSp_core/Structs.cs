// Stand-in for the native structs of the object-model core that the managed wrapper 007 reaches
// through pointers. Each struct is plain memory with the size that 007's offsets need; the fields
// that the stand-in itself reads and writes are named, the rest stays raw.

using System.Runtime.InteropServices;

namespace OMS
{
    /// <summary>Reference id of an object: one 32-bit value.</summary>
    public struct Rid { public uint value; }

    /// <summary>Attribute id: one 32-bit value.</summary>
    public struct Aid { public uint value; }

    /// <summary>Point in time as a raw 64-bit value.</summary>
    public struct Timestamp { public long value; }

    /// <summary>Time span as a raw 64-bit value.</summary>
    public struct Timespan { public long value; }

    public struct Bitset8 { public byte value; }
    public struct Bitset16 { public ushort value; }
    public struct Bitset32 { public uint value; }
    public struct Bitset64 { public ulong value; }

    /// <summary>Bitset bases that the Bitset types share: 8, 16, 32 and 64 bits.</summary>
    public struct Bitset8_base { public byte value; }
    public struct Bitset16_base { public ushort value; }
    public struct Bitset32_base { public uint value; }
    public struct Bitset64_base { public ulong value; }

    /// <summary>An object's flag word.</summary>
    public struct Object_flags { public uint value; }

    /// <summary>An object's state word.</summary>
    public struct Object_states { public uint value; }

    /// <summary>Link to the parent object.</summary>
    public unsafe struct Parent_link { public Object* target; }

    /// <summary>Guarded pointer base: one object pointer.</summary>
    public unsafe struct Guarded_ptr_base { public Object* target; }

    /// <summary>Guarded object pointer.</summary>
    public unsafe struct Guarded_obj_ptr { public Object* target; }

    /// <summary>Value type word: scalar type, array kind and flags.</summary>
    public struct ValueType { public uint value; }

    /// <summary>Blob state: length at 0, capacity at 4, moveable flag and count at 8, flags at 16.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    public struct Blob_internal { }

    /// <summary>
    /// Struct value: modification time at 0, blob state at 8 (length, capacity, count, flags at
    /// 24), the rid of the struct's type at 28. The managed side allocates 32 bytes for it.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    public struct StructValue
    {
        public const uint ClassicFlag = 0x1;

        [FieldOffset(0)] public ulong modification_time;
        [FieldOffset(8)] public int length;
        [FieldOffset(12)] public int capacity;
        [FieldOffset(16)] public int count;
        [FieldOffset(24)] public uint flags;
        [FieldOffset(28)] public uint designator;

        /// <summary>Drops the component data: length, count and the flags in keep_mask's complement.</summary>
        public void clear_component_info(uint keep_mask)
        {
            length = 0;
            count = 0;
            flags &= keep_mask;
        }

        public bool isClassic() { return (flags & ClassicFlag) != 0; }

        public bool getFlag(uint flag_mask) { return (flags & flag_mask) != 0; }

        public ulong getStructModificationTime() { return modification_time; }

        public void setStructModificationTime(ulong time) { modification_time = time; }

        public uint getStructDesignator() { return designator; }
    }

    /// <summary>
    /// Value: element count at 0, element size at 4, value type word at 8, rid of its type info at
    /// 12, modification time at 16, data at 24. The managed side allocates 32 bytes for it.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    public unsafe struct Value
    {
        [FieldOffset(0)] public uint element_count;
        [FieldOffset(4)] public uint element_size;
        [FieldOffset(8)] public ValueType value_type;
        [FieldOffset(12)] public uint typeinfo_rid;
        [FieldOffset(16)] public ulong modification_time;
        [FieldOffset(24)] public byte* data;
    }

    /// <summary>Offsets of a struct member: classic, nena, accessibility.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    public struct OffsetInfo_StructMember_s { }

    /// <summary>Locking strategy: flag word at 16 (bit 0 active, bit 1 reason fixed), lock reason at 20.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public struct Locking_strategy
    {
        [FieldOffset(16)] public uint flags;
        [FieldOffset(20)] public uint lock_cause;

        public uint strategy_get_lock_cause() { return lock_cause; }

        /// <summary>Sets the lock reason unless it is fixed (flag bit 1).</summary>
        public void strategy_set_lock_cause(uint cause)
        {
            if ((flags & 2) == 0)
            {
                lock_cause = cause;
            }
        }

        public bool strategy_is_active() { return (flags & 1) != 0; }
    }

    /// <summary>Redirection state: redirection count at offset 4.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct Redirection_state { }

    /// <summary>Object control block: callback interface at 32, object slot at 36, redirection
    /// state at 796, use-locking byte at 804.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 808)]
    public struct OCB
    {
        [FieldOffset(800)] public int redirection_count;
        [FieldOffset(804)] public byte use_locking;
        [FieldOffset(805)] public byte use_locking_fixed;

        public bool get_UseLocking() { return use_locking != 0; }

        /// <summary>Ignored while the block is redirected or its mode is fixed.</summary>
        public void set_UseLocking(bool value)
        {
            if (redirection_count <= 1 && use_locking_fixed == 0)
            {
                use_locking = value ? (byte)1 : (byte)0;
            }
        }
    }

    /// <summary>Callback interface of an object control block.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct Callback_interface { }

    /// <summary>Store interface that the storage reaches.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct Store_explicit_interface { }

    /// <summary>Address of a resolved LID.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct _LIDAddress { }

    /// <summary>List of resolved addresses: first address pointer at offset 8.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public struct AddressResolveList { }

    /// <summary>Login data: one-time-access byte at offset 36.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    public struct LoginData { }

    /// <summary>
    /// An object of the object tree. The layout follows the offsets that 007 reads: rid at 0,
    /// parent link at 24, class at 44, child count at 52, flags at 64, states at 68, lock
    /// counters at 80. The stand-in keeps its own kind at 96, a counter at 100 and a
    /// pointer at 104.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    public unsafe struct Object
    {
        [FieldOffset(0)] public uint rid;
        [FieldOffset(24)] public Parent_link parent;
        [FieldOffset(44)] public Class* class_ptr;
        [FieldOffset(52)] public int child_count;
        [FieldOffset(64)] public Object_flags flags;
        [FieldOffset(68)] public Object_states states;
        [FieldOffset(80)] public ushort writelock_count;
        [FieldOffset(82)] public ushort lock_count;
        [FieldOffset(84)] public ushort delete_lock_count;
        [FieldOffset(86)] public ushort local_lock_count;
        [FieldOffset(88)] public ushort tree_lock_word;
        [FieldOffset(96)] public int kind;
        [FieldOffset(100)] public int aux;
        [FieldOffset(104)] public void* aux_ptr;

        public uint getRID() { return rid; }

        public bool isLink() { return (flags.value & (uint)obj_flags_t.obj_is_link_flag) != 0; }

        /// <summary>The parent the object hangs on in the tree, null when it is detached.</summary>
        public Object* in_designer_global_tree() { return parent.target; }

        public bool isLockedAgainstDeletion() { return lock_count != 0 || tree_lock_word >> 8 != 0; }

        public bool isLockedForDeletion(bool include_tree) { return delete_lock_count != 0 || (include_tree && tree_lock_word >> 8 != 0); }

        public bool isTreeLockAgainstDeletion() { return tree_lock_word >> 8 != 0; }

        public ushort get_writelock_count() { return writelock_count; }

        public ushort get_lock_count() { return lock_count; }

        public ushort get_delete_lock_count() { return delete_lock_count; }

        public byte get_tree_lock_count() { return (byte)(tree_lock_word >> 8); }

        public ushort get_local_lock_count() { return local_lock_count; }
    }

    /// <summary>A class object; an object in memory.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    public struct Class { }

    /// <summary>A type object: an object with its type flag word at offset 108.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    public struct Type { }

    /// <summary>An attribute type: a type with its attribute id at offset 116.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    public struct AttributeType { }

    /// <summary>A variable type: a type object.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    public struct VariableType { }

    /// <summary>An association end: a type object.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    public struct AssociationEnd { }

    /// <summary>A struct object.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    public struct Struct { }

    /// <summary>The root object: its mutex at offset 360.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 384)]
    public struct Root { }

    /// <summary>A proxy root: its client session pointer at offset 220.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 384)]
    public struct ProxyRoot { }

    /// <summary>The container of client sessions, an object of the tree.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    public struct ClientSessions { }

    /// <summary>A client session, an object of the tree.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    public struct ClientSession { }

    /// <summary>A blob value, laid out as a struct value (the managed side allocates 32 bytes).</summary>
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    public struct Blob
    {
        [FieldOffset(8)] public int length;
        [FieldOffset(16)] public int count;
        [FieldOffset(24)] public uint flags;

        public void clear_component_info(uint keep_mask)
        {
            length = 0;
            count = 0;
            flags &= keep_mask;
        }
    }

    /// <summary>Cursor over the children of an object: the parent and the current child index.</summary>
    public unsafe struct Iterator { public Object* parent; public int index; }

    /// <summary>Cursor over the element keys of an array value.</summary>
    public struct Array_value_iterator { public uint count; public uint position; }

    /// <summary>Locking strategy that notifies its owner; same memory as Locking_strategy.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    public struct Notify_locking_strategy { }

    /// <summary>Remote file access of a session.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public struct RemoteFileAccess { }

    /// <summary>File info: mode at 0, size at 8, creation time at 16, change time at 24.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    public struct FileInfo { }

    /// <summary>File info: times at 0 and 8, size at 16, four flag bytes at 24.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    public struct FileInfo2 { }

    /// <summary>Version record: four numbers, two strings at 16 and 24, the format at 32.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    public struct OMS_Version_s { }

    /// <summary>Container of response extensions, an object of the tree.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    public struct ResponseExtensions { }

    /// <summary>A subscription, an object of the tree; its active byte at offset 100.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    public struct Subscription { }

    /// <summary>A subscription as a client session holds it.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    public struct ClientSubscription { }

    /// <summary>A reference of a subscription to an attribute.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public struct ISubscriptionAttributeReference { }

    /// <summary>Cursor over a subscription's references.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public struct ISubscriptionReferenceIterator { }

    /// <summary>The text library object.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    public struct TextLibrary { }

    /// <summary>A composition: an association end.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    public struct Composition { }

    /// <summary>
    /// Description of one member of a type, as a small variable type lists it: its kind, soft
    /// data type, lid, flags, sizes and offsets, and the name of the member.
    /// </summary>
    public unsafe struct VT_micro_description
    {
        public uint type_type;
        public uint soft_data_type;
        public uint lid;
        public uint instance_flags;
        public uint max_string_length;
        public uint struct_rid;
        public uint member_crc2;
        public uint small_type;
        public uint accessibility;
        public uint section;
        public uint offset_classic;
        public uint offset_nena;
        public byte bit_offset_classic;
        public byte bit_offset_nena;
        public uint tcom_offset;
        public byte tcom_bit_offset;
        public uint offset;
        public byte bit_offset;
        public uint offset_retain;
        public uint offset_volatile;
        public uint padding_classic;
        public uint padding_nena;
        public uint dimension_count;
        public int* lower_bounds;
        public uint* counts;
        public sbyte* name;
    }

    /// <summary>Cursor over the member descriptions of a type: the current description, then
    /// the list and the position in it.</summary>
    public unsafe struct VT_micro_description_iteration
    {
        public VT_micro_description current;
        public VT_micro_description* members;
        public uint count;
        public uint position;
    }
}
