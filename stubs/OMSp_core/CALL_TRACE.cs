// Stand-in for the free functions of the native object-model core that the managed wrapper 007
// calls, directly as CALL_TRACE.x or through its Module1 (which derives from this class). Plain
// work on plain memory: heap blocks, bitsets, flag words, events, an object registry by rid.

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using OMS;

namespace Siemens.Automation.OMSPlus.Native
{
    /// <summary>Heap the core allocates from.</summary>
    public struct HeapAllocator { public int id; }

    public unsafe partial class CALL_TRACE
    {
        protected CALL_TRACE()
        {
        }

        /// <summary>The default heap.</summary>
        public static HeapAllocator* sHeapAllocator = (HeapAllocator*)Marshal.AllocHGlobal(sizeof(HeapAllocator));

        /// <summary>The store interface, set once the root exists.</summary>
        public static Store_explicit_interface* cgl;

        /// <summary>Allocates size zeroed bytes; null when size is 0.</summary>
        public static void* allocate(long size, HeapAllocator* heap, int flags)
        {
            if (size == 0)
            {
                return null;
            }
            var block = (byte*)Marshal.AllocHGlobal((int)size);
            for (long i = 0; i < size; i++)
            {
                block[i] = 0;
            }
            return block;
        }

        public static void free(void* block)
        {
            if (block != null)
            {
                Marshal.FreeHGlobal((IntPtr)block);
            }
        }

        /// <summary>Copy constructor of an 8-byte native string handle.</summary>
        public static void String_copy_construct(void* destination, void* source)
        {
            *(long*)destination = *(long*)source;
        }

        /// <summary>Destructor of an 8-byte native string handle: clears it.</summary>
        public static void String_destruct(void* self)
        {
            *(long*)self = 0;
        }

        public static void heap_free(void* block)
        {
            free(block);
        }

        /// <summary>ANSI copy of text on the heap, zero-terminated.</summary>
        public static sbyte* ansi_string_copy(string text)
        {
            return (sbyte*)Marshal.StringToHGlobalAnsi(text);
        }

        /// <summary>Length of a zero-terminated string.</summary>
        public static uint string_length(sbyte* text)
        {
            uint length = 0;
            while (text[length] != 0)
            {
                ++length;
            }
            return length;
        }

        // Bitsets of 8, 16, 32 and 64 bits.
        public static void Bitset8_base_init(Bitset8_base* self, byte value) { self->value = value; }
        public static void Bitset16_base_init(Bitset16_base* self, ushort value) { self->value = value; }
        public static void Bitset32_base_init(Bitset32_base* self, uint value) { self->value = value; }
        public static void Bitset64_base_init(Bitset64_base* self, ulong value) { self->value = value; }
        public static uint Bitset32_base_get_value(Bitset32_base* self) { return self->value; }
        public static bool Bitset32_base_has_flag(Bitset32_base* self, uint flag_mask) { return (self->value & flag_mask) != 0; }

        public static long Bitset32_base_set_flag(Bitset32_base* self, uint flag_mask, bool value)
        {
            self->value = value ? self->value | flag_mask : self->value & ~flag_mask;
            return 0;
        }

        // An object's flag and state words.
        public static uint Object_flags_get_value(Object_flags* self) { return self->value; }
        public static bool Object_flags_has_flag(Object_flags* self, uint flag_mask) { return (self->value & flag_mask) != 0; }
        public static bool Object_states_has_state(Object_states* self, uint flag_mask) { return (self->value & flag_mask) != 0; }

        public static void Object_states_set_state(Object_states* self, obj_states_t state, bool value)
        {
            self->value = value ? self->value | (uint)state : self->value & ~(uint)state;
        }

        public static long Object_set_flag(OMS.Object* self, obj_flags_t flag, bool value)
        {
            if (self == null)
            {
                return Error(error_t.OMS_KERNEL_ERROR_INVALID_POINTER);
            }
            self->flags.value = value ? self->flags.value | (uint)flag : self->flags.value & ~(uint)flag;
            return 0;
        }

        /// <summary>Whether the object is final; a final type takes no flag changes.</summary>
        public static bool Object_is_final(OMS.Object* self)
        {
            return (self->flags.value & (uint)obj_flags_t.obj_is_final_flag) != 0;
        }

        public static OMS.Object* Parent_link_get_target(Parent_link* self) { return self->target; }

        public static uint Object_head_get_rid(Object_head* self) { return self->rid; }

        public static void Guarded_ptr_base_clear(Guarded_ptr_base* self) { self->target = null; }

        // Events: created with their reset mode and state, waited on without blocking.
        public static int Event_init(ACE_Event* self, int manual_reset, int initial_state, int type, char* name, void* arg, int security)
        {
            self->manual_reset = manual_reset;
            self->signaled = initial_state;
            return 0;
        }

        public static int Event_reset(ACE_Event* self)
        {
            self->signaled = 0;
            return 0;
        }

        /// <summary>Waits for the event: 0 when it is signalled (an auto-reset event is reset),
        /// -1 when it is not, as this single-threaded stand-in cannot block.</summary>
        public static int ACE_Event_Base_wait(ACE_Event_Base* self)
        {
            if (self->signaled == 0)
            {
                return -1;
            }
            if (self->manual_reset == 0)
            {
                self->signaled = 0;
            }
            return 0;
        }

        /// <summary>SHA-1 of input_length bytes into the 20 bytes at hash.</summary>
        public static long sha1_hash(byte* input, uint input_length, byte* hash)
        {
            var data = new byte[input_length];
            Marshal.Copy((IntPtr)input, data, 0, (int)input_length);
            using (var sha = System.Security.Cryptography.SHA1.Create())
            {
                Marshal.Copy(sha.ComputeHash(data), 0, (IntPtr)hash, 20);
            }
            return 0;
        }

        /// <summary>Packs an error code of the stand-in: sign bit, generic class 1, code in the low 16 bits.</summary>
        protected static long Error(error_t error)
        {
            return (long)(((ulong)(long)error & 0x8000000000000000) | (1ul << 40) | ((uint)error & 0xffff));
        }
    }
}
