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
        public static void dyn(void* destination, void* source)
        {
            *(long*)destination = *(long*)source;
        }

        /// <summary>Destructor of an 8-byte native string handle: clears it.</summary>
        public static void dyo(void* self)
        {
            *(long*)self = 0;
        }

        public static void ecy(void* block)
        {
            free(block);
        }

        /// <summary>ANSI copy of text on the heap, zero-terminated.</summary>
        public static sbyte* dux(string text)
        {
            return (sbyte*)Marshal.StringToHGlobalAnsi(text);
        }

        /// <summary>Length of a zero-terminated string.</summary>
        public static uint eci(sbyte* text)
        {
            uint length = 0;
            while (text[length] != 0)
            {
                ++length;
            }
            return length;
        }

        // Bitsets of 8, 16, 32 and 64 bits.
        public static void cqx(av* self, byte value) { self->value = value; }
        public static void cqv(au* self, ushort value) { self->value = value; }
        public static void cqt(at* self, uint value) { self->value = value; }
        public static void cqo(ar* self, ulong value) { self->value = value; }
        public static uint cqs(at* self) { return self->value; }
        public static bool cqq(at* self, uint flag_mask) { return (self->value & flag_mask) != 0; }

        public static long cqp(at* self, uint flag_mask, bool value)
        {
            self->value = value ? self->value | flag_mask : self->value & ~flag_mask;
            return 0;
        }

        // An object's flag and state words.
        public static uint cqi(al* self) { return self->value; }
        public static bool cqh(al* self, uint flag_mask) { return (self->value & flag_mask) != 0; }
        public static bool cqg(ak* self, uint flag_mask) { return (self->value & flag_mask) != 0; }

        public static void eas(ak* self, obj_states_t state, bool value)
        {
            self->value = value ? self->value | (uint)state : self->value & ~(uint)state;
        }

        public static long dxv(OMS.Object* self, obj_flags_t flag, bool value)
        {
            if (self == null)
            {
                return Error(error_t.OMS_KERNEL_ERROR_INVALID_POINTER);
            }
            self->flags.value = value ? self->flags.value | (uint)flag : self->flags.value & ~(uint)flag;
            return 0;
        }

        /// <summary>Whether the object is final; a final type takes no flag changes.</summary>
        public static bool cjf(OMS.Object* self)
        {
            return (self->flags.value & (uint)obj_flags_t.obj_is_final_flag) != 0;
        }

        public static OMS.Object* cqj(am* self) { return self->target; }

        public static uint cqm(aq* self) { return self->rid; }

        public static void crm(ao* self) { self->target = null; }

        // Events: created with their reset mode and state, waited on without blocking.
        public static int crk(bd* self, int manual_reset, int initial_state, int type, char* name, void* arg, int security)
        {
            self->manual_reset = manual_reset;
            self->signaled = initial_state;
            return 0;
        }

        public static int crl(bd* self)
        {
            self->signaled = 0;
            return 0;
        }

        /// <summary>Waits for the event: 0 when it is signalled (an auto-reset event is reset),
        /// -1 when it is not, as this single-threaded stand-in cannot block.</summary>
        public static int dxh(ACE_Event_Base* self)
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
        public static long ciu(byte* input, uint input_length, byte* hash)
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
