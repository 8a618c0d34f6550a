/*
 * Reads the member description that a native cursor, m_var_type_small, holds in its current field.
 * The instance readers check the cursor for null first and report a missing cursor as null or
 * OMS_E_NOT_FOUND. The static accessors and the two iteration checks pass raw native pointers
 * through to the description's fields or to Module1. OnNotDispose frees the cursor and nulls it,
 * after which the readers find no description.
 */
namespace Siemens.Automation.OMSPlus.Managed
{
    using VT_micro_description = OMS.VT_micro_description;
    using VT_micro_description_iteration = OMS.VT_micro_description_iteration;

    /// <summary>
    /// InternalVariableTypeSmall's readers of the current member description, its cursor moves
    /// and its release.
    /// </summary>
    unsafe partial class InternalVariableTypeSmall
    {
        /// <summary>
        /// Enum fields are returned as int; none of these accessors checks the pointer, so callers
        /// must pass a valid description.
        /// </summary>
        private static int get_VT_micro_description_typetype(VT_micro_description* d) { return (int)d->type_type; }
        private static int get_VT_micro_description_softdatatype(VT_micro_description* d) { return (int)d->soft_data_type; }
        private static uint get_VT_micro_description_lid(VT_micro_description* d) { return d->lid; }
        private static uint get_VT_micro_description_instanceflags(VT_micro_description* d) { return d->instance_flags; }
        private static uint get_VT_micro_description_maxstringlength(VT_micro_description* d) { return d->max_string_length; }
        private static uint get_VT_micro_description_structRID(VT_micro_description* d) { return d->struct_rid; }
        private static uint get_VT_micro_description_membercrc2(VT_micro_description* d) { return d->member_crc2; }
        private static int get_VT_micro_description_VarTypeSmallType(VT_micro_description* d) { return (int)d->small_type; }

        /// <summary>
        /// Both iteration checks forward to Module1 and return its answer unchanged.
        /// </summary>
        private static bool VtReadIteration(VT_micro_description_iteration* iteration)
        {
            return Module1.VtReadIteration(iteration);
        }

        private static bool VtReadIteration_is_defined(VT_micro_description* current)
        {
            return Module1.VtReadIteration_is_defined(current);
        }

        /// <summary>
        /// Frees the cursor; the descriptions it walks stay with their type.
        /// </summary>
        private void OnNotDispose()
        {
            // Nulling the pointer after the free makes a second call do nothing and lets the
            // readers below see that the cursor is gone.
            if (m_var_type_small != null)
            {
                Module1.free(m_var_type_small);
                m_var_type_small = null;
            }
        }

        internal string MemberName
        {
            get
            {
                return m_var_type_small == null || m_var_type_small->current.name == null ? null : new string(m_var_type_small->current.name);
            }
        }

        /// <summary>
        /// The element count of each array dimension.
        /// </summary>
        internal Error GetCounts(ref uint[] counts)
        {
            // On this path counts keeps the caller's value, because it is only reassigned after
            // both checks pass.
            if (m_var_type_small == null || m_var_type_small->current.counts == null)
            {
                return new Error(ErrorCode.OMS_E_NOT_FOUND);
            }
            // dimension_count sets the length: with 2 dimensions and native counts 3 and 4 the
            // result is {3, 4}. The native array must hold at least that many entries.
            counts = new uint[m_var_type_small->current.dimension_count];
            for (int i = 0; i < counts.Length; i++)
            {
                counts[i] = m_var_type_small->current.counts[i];
            }
            return new Error();
        }

        /// <summary>
        /// The lower bound of each array dimension.
        /// </summary>
        internal Error GetLowerBounds(ref int[] lowerBounds)
        {
            if (m_var_type_small == null || m_var_type_small->current.lower_bounds == null)
            {
                return new Error(ErrorCode.OMS_E_NOT_FOUND);
            }
            // Same walk as GetCounts, but the values go into an int[] instead of a uint[].
            lowerBounds = new int[m_var_type_small->current.dimension_count];
            for (int i = 0; i < lowerBounds.Length; i++)
            {
                lowerBounds[i] = m_var_type_small->current.lower_bounds[i];
            }
            return new Error();
        }

        /// <summary>
        /// A cursor of its own on a copy of the current description, null when there is none.
        /// </summary>
        internal InternalVariableTypeSmall CopyCurrent()
        {
            // The defined check runs on the cursor pointer cast to a description; if it passes,
            // the copy from Module1.VtCopyCurrent becomes the pointer of a new, separate cursor.
            if (m_var_type_small == null || !VtReadIteration_is_defined((VT_micro_description*)m_var_type_small))
            {
                return null;
            }
            return new InternalVariableTypeSmall(Module1.VtCopyCurrent(m_var_type_small));
        }
    }
}
