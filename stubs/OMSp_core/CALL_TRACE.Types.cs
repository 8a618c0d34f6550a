// Stand-in for the type member descriptions of the native object-model core: a type object keeps
// its member descriptions (OMS.VT_micro_description) as a list (its pointer at offset 104, their
// count at 100) that an iteration walks.

using OMS;

namespace Siemens.Automation.OMSPlus.Native
{
    public unsafe partial class CALL_TRACE
    {
        // Fields of a member description.
        public static int VT_micro_description_get_accessibility(VT_micro_description* d) { return (int)d->accessibility; }
        public static int VT_micro_description_get_section(VT_micro_description* d) { return (int)d->section; }
        public static uint VT_micro_description_get_tcom_offset(VT_micro_description* d) { return d->tcom_offset; }
        public static byte VT_micro_description_get_tcom_bit_offset(VT_micro_description* d) { return d->tcom_bit_offset; }
        public static uint VT_micro_description_get_offset(VT_micro_description* d) { return d->offset; }
        public static byte VT_micro_description_get_bit_offset(VT_micro_description* d) { return d->bit_offset; }
        public static uint VT_micro_description_get_offset_retain(VT_micro_description* d) { return d->offset_retain; }
        public static uint VT_micro_description_get_offset_volatile(VT_micro_description* d) { return d->offset_volatile; }
        public static uint VT_micro_description_get_offset_classic(VT_micro_description* d) { return d->offset_classic; }
        public static uint VT_micro_description_get_offset_nena(VT_micro_description* d) { return d->offset_nena; }
        public static byte VT_micro_description_get_bit_offset_classic(VT_micro_description* d) { return d->bit_offset_classic; }
        public static byte VT_micro_description_get_bit_offset_nena(VT_micro_description* d) { return d->bit_offset_nena; }
        public static uint VT_micro_description_get_padding_classic(VT_micro_description* d) { return d->padding_classic; }
        public static uint VT_micro_description_get_padding_nena(VT_micro_description* d) { return d->padding_nena; }

        /// <summary>
        /// An iteration over the type's member descriptions, positioned on the first; null when
        /// the type has none.
        /// </summary>
        public static VT_micro_description_iteration* TypeInfo_get_first(OMS.Object* type)
        {
            if (type == null || type->aux == 0)
            {
                return null;
            }
            var iteration = (VT_micro_description_iteration*)allocate(sizeof(VT_micro_description_iteration), sHeapAllocator, 0);
            iteration->members = (VT_micro_description*)type->aux_ptr;
            iteration->count = (uint)type->aux;
            iteration->current = iteration->members[0];
            iteration->position = 0;
            return iteration;
        }

        /// <summary>
        /// Moves to the next description; false past the last.
        /// </summary>
        public static bool VtReadIteration(VT_micro_description_iteration* iteration)
        {
            if (iteration->members == null || iteration->position + 1 >= iteration->count)
            {
                iteration->position = iteration->count;
                return false;
            }
            iteration->position++;
            iteration->current = iteration->members[iteration->position];
            return true;
        }

        /// <summary>
        /// Whether the iteration stands on a description.
        /// </summary>
        public static bool VtReadIteration_is_defined(VT_micro_description* current)
        {
            var iteration = (VT_micro_description_iteration*)current;
            return iteration->position < iteration->count;
        }

        /// <summary>
        /// A single-entry iteration holding a copy of the current description.
        /// </summary>
        public static VT_micro_description_iteration* VtCopyCurrent(VT_micro_description_iteration* iteration)
        {
            var copy = (VT_micro_description_iteration*)allocate(sizeof(VT_micro_description_iteration), sHeapAllocator, 0);
            copy->current = iteration->current;
            copy->members = null;
            copy->count = 1;
            copy->position = 0;
            return copy;
        }
    }
}
