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
    public struct av { public byte value; }
    public struct au { public ushort value; }
    public struct at { public uint value; }
    public struct ar { public ulong value; }

    /// <summary>An object's flag word.</summary>
    public struct al { public uint value; }

    /// <summary>An object's state word.</summary>
    public struct ak { public uint value; }

    /// <summary>Link to the parent object.</summary>
    public unsafe struct am { public Object* target; }

    /// <summary>Guarded pointer base: one object pointer.</summary>
    public unsafe struct ao { public Object* target; }

    /// <summary>Guarded object pointer.</summary>
    public unsafe struct Guarded_obj_ptr { public Object* target; }

    /// <summary>Value type word: scalar type, array kind and flags.</summary>
    public struct ValueType { public uint value; }

    /// <summary>Blob state: length at 0, capacity at 4, moveable flag and count at 8, flags at 16.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    public struct Blob_internal { }

    /// <summary>Struct value: modification time at 0, blob state at 8, struct pointer at 28.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    public struct StructValue { }

    /// <summary>Value: value type word at offset 8.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    public struct Value { }

    /// <summary>Offsets of a struct member: classic, nena, accessibility.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    public struct OffsetInfo_StructMember_s { }

    /// <summary>Locking strategy: flag word at 16, lock reason at 20.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    public struct Locking_strategy { }

    /// <summary>Redirection state: redirection count at offset 4.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct Redirection_state { }

    /// <summary>Object control block: callback interface at 32, object slot at 36, redirection
    /// state at 796, use-locking byte at 804.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 808)]
    public struct OCB { }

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
    /// counters at 80. The stand-in keeps its own kind at 96.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    public unsafe struct Object
    {
        [FieldOffset(0)] public uint rid;
        [FieldOffset(24)] public am parent;
        [FieldOffset(44)] public Class* class_ptr;
        [FieldOffset(52)] public int child_count;
        [FieldOffset(64)] public al flags;
        [FieldOffset(68)] public ak states;
        [FieldOffset(80)] public ushort writelock_count;
        [FieldOffset(82)] public ushort lock_count;
        [FieldOffset(84)] public ushort delete_lock_count;
        [FieldOffset(86)] public ushort local_lock_count;
        [FieldOffset(88)] public ushort tree_lock_word;
        [FieldOffset(96)] public int kind;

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
}
