// Stand-in for the value functions of the native object-model core (the LibValue members that
// 007's Value calls, struct values, blobs, strings) and its notification entry points.

using System;
using System.Runtime.InteropServices;
using OMS;

namespace Siemens.Automation.OMSPlus.Native
{
    public unsafe partial class CALL_TRACE
    {
        private const uint InvalidValueFlag = 0x4000000;

        /// <summary>Placement new: the storage itself.</summary>
        public static void* @new(uint size, void* where) { return where; }

        public static void delete(void* block) { free(block); }

        public static OMS.StructValue* StructValue_StructValue_void_OMS_StructValue(OMS.StructValue* self) { return self; }

        public static OMS.Blob* Blob_Blob_void_OMS_Blob(OMS.Blob* self) { return self; }

        /// <summary>Copies a struct value.</summary>
        public static long StructValue_assign(OMS.StructValue* self, OMS.StructValue* source, bool deep)
        {
            if (self == null || source == null)
            {
                return Error(error_t.OMS_KERNEL_ERROR_INVALID_POINTER);
            }
            *self = *source;
            return 0;
        }

        // LibValue: a value's type word, times, element count and size, validity.
        public static uint _ZN8LibValue2VTEv(OMS.Value* self) { return self->value_type.value; }
        public static uint* _ZNK11OMSTypeBase15GetVarTypeAsEnumEv(OMS.Value* self) { return &self->value_type.value; }
        public static bool _ZN8LibValue16IsVariableStructEv(OMS.Value* self) { return (self->value_type.value & 0xff) == (uint)scalar_value_type_t.vt_struct; }
        public static ulong _ZN8LibValue21GetModificationTimeOfEv(OMS.Value* self) { return self->modification_time; }
        public static void _ZN8LibValue21SetModificationTimeOfEy(OMS.Value* self, ulong time) { self->modification_time = time; }
        public static uint _ZN8LibValue14GetTypeinfoRIDEv(OMS.Value* self) { return self->typeinfo_rid; }
        public static bool _ZN8LibValue7IsValidEv(OMS.Value* self) { return (self->value_type.value & InvalidValueFlag) == 0; }
        public static uint _ZN8LibValue12GetNoOfElemEv(OMS.Value* self) { return self->element_count; }
        public static uint _ZN8LibValue14GetSizeOfElemEj(OMS.Value* self, uint index) { return index < self->element_count ? self->element_size : 0; }
        public static void _ZN8LibValue8ValidateEv(OMS.Value* self) { self->value_type.value &= ~InvalidValueFlag; }

        /// <summary>Drops the value's data: no elements, marked invalid.</summary>
        public static void _ZN8LibValue11DeleteValueEv(OMS.Value* self)
        {
            free(self->data);
            self->data = null;
            self->element_count = 0;
            self->value_type.value |= InvalidValueFlag;
        }

        /// <summary>Equal type, elements and data.</summary>
        public static bool _ZN8LibValueeqERKS_(OMS.Value* self, OMS.Value* other)
        {
            if (self->value_type.value != other->value_type.value || self->element_count != other->element_count || self->element_size != other->element_size)
            {
                return false;
            }
            uint size = self->element_count * self->element_size;
            for (uint i = 0; i < size; i++)
            {
                if (self->data[i] != other->data[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Copies source into self, its data included.</summary>
        public static long _ZN8LibValueC1EPN3OMS5ValueEh(OMS.Value* self, OMS.Value* source, bool shallow)
        {
            if (source == null)
            {
                return Error(error_t.OMS_KERNEL_ERROR_INVALID_POINTER);
            }
            *self = *source;
            uint size = source->element_count * source->element_size;
            if (size != 0 && source->data != null)
            {
                self->data = (byte*)allocate(size, sHeapAllocator, 0);
                Buffer.MemoryCopy(source->data, self->data, size, size);
            }
            return 0;
        }

        /// <summary>Frees a value and its data.</summary>
        public static void* _Z21destroy_om_value_bothPN3OMS5ValueEb(OMS.Value* self, bool delete_self)
        {
            free(self->data);
            self->data = null;
            if (delete_self)
            {
                free(self);
            }
            return self;
        }

        /// <summary>The text of a native string: an 8-byte handle to zero-terminated ANSI text.</summary>
        public static string cmix_omp_string(void* native_string)
        {
            sbyte* text = *(sbyte**)native_string;
            return text == null ? "" : new string(text);
        }

        /// <summary>Name of the thread with this id: the calling thread's name, or empty.</summary>
        public static sbyte* GetThreadName(uint thread_id)
        {
            var thread = System.Threading.Thread.CurrentThread;
            return ansi_string_copy(thread.ManagedThreadId == thread_id ? thread.Name ?? "" : "");
        }

        // Notifications and object control block callbacks. The stand-in core keeps no
        // notification lists, so a notification has no managed receiver to reach.
        public static void notify_after_write_attribute(void* callback, OMS.Object* obj, uint aid, OMS.Value* value) { }
        public static void notify_after_write_attribute_subrange(void* callback, OMS.Object* obj, uint count, uint* address_array, OMS.Value* value) { }
        public static void notify_after_add(void* callback, OMS.Object* obj) { }
        public static void notify_before_delete(void* callback, OMS.Object* obj) { }
        public static void notify_after_add_child(void* callback, OMS.Object* obj) { }
        public static void notify_before_delete_child(void* callback, OMS.Object* obj) { }
        public static void notify_after_add_link(void* callback, OMS.Object* source, OMS.Object* destination, AssociationEnd* association) { }
        public static void notify_before_remove_link(void* callback, OMS.Object* source, OMS.Object* destination, AssociationEnd* association) { }
        public static void handle_ocb_write_callback_fired(void* callback, long error, OMS.Object* obj, uint aid) { }
        public static void handle_ocb_read_callback_fired(void* callback, long error, OMS.Object* obj, uint aid, OMS.Value* value) { }
    }
}
