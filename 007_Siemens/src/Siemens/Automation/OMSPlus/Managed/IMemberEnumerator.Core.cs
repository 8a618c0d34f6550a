namespace Siemens.Automation.OMSPlus.Managed
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// IMemberEnumerator's cursor state and the choice of the member class for the current
    /// description.
    /// </summary>
    internal partial class IMemberEnumerator<T>
    {
        private TypeInfo m_TypeInfo;
        private InternalVariableTypeSmall m_Iterator;
        private MemberBaseImpl m_Current;
        private bool m_AfterFirstMoveNext;

        /// <summary>
        /// The member class for the description under the cursor, by its kind (struct, plain or
        /// multi-instance member) and its value type (array or not; string, structure or other
        /// scalar); null when that class is no T.
        /// </summary>
        private MemberBaseImpl CreateSeekedType()
        {
            uint valueType = m_Iterator.CompleteValueType;
            bool isArray = (valueType & 0x78000000) != 0;
            bool isString = (valueType & 0xff) == (uint)OMS.scalar_value_type_t.vt_string;
            bool isStructure = (valueType & 0xff) == (uint)OMS.scalar_value_type_t.vt_struct;
            MemberBaseImpl member;
            switch (m_Iterator.VtSmallType)
            {
                case VariableTypeSmallType.VarTypeSmallTypeMultiInstanceMember:
                    member = new MultiInstanceMemberImpl();
                    break;
                case VariableTypeSmallType.VarTypeSmallTypePlainMember:
                    member = isArray
                        ? (isString ? new PlainMember_ArrayOfStringImpl() : isStructure ? new PlainMember_ArrayOfStructureRefImpl() : (MemberBaseImpl)new PlainMember_ArrayOfScalarImpl())
                        : (isString ? new PlainMember_StringImpl() : isStructure ? new PlainMember_StructureRefImpl() : (MemberBaseImpl)new PlainMember_ScalarImpl());
                    break;
                default:
                    member = isArray
                        ? (isString ? new StructMember_ArrayOfStringImpl() : isStructure ? new StructMember_ArrayOfStructureRefImpl() : (MemberBaseImpl)new StructMember_ArrayOfScalarImpl())
                        : (isString ? new StructMember_StringImpl() : isStructure ? new StructMember_StructureRefImpl() : (MemberBaseImpl)new StructMember_ScalarImpl());
                    break;
            }
            return member is T ? member : null;
        }
    }

    /// <summary>
    /// The members of a type info that are T, listed by a new IMemberEnumerator each time.
    /// </summary>
    internal class IMemberEnumerable<T> : IEnumerable<T> where T : IMemberBase
    {
        private readonly TypeInfo m_TypeInfo;

        public IMemberEnumerable(TypeInfo typeInfo)
        {
            m_TypeInfo = typeInfo;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return new IMemberEnumerator<T>(m_TypeInfo);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
