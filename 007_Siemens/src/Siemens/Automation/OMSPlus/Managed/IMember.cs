/*
 * Describes the members a type info lists as interfaces split two ways: by kind of member (struct
 * member, or a first-level member that is plain or multi-instance) and by shape of value (scalar,
 * string or structure reference, each with an array form). Array forms inherit both IArray and
 * their element's base interface, so one test against IStringBase matches a string and an array of
 * strings alike.
 */
namespace Siemens.Automation.OMSPlus.Managed
{
    /// <summary>
    /// The members of a type that TypeInfo.GetMembers lists, by kind; each carries the properties
    /// of the implementing classes in Type.generated.impl.cs.
    /// </summary>
    public interface IMember : IMemberBase
    {
        string Name { get; }
        uint Lid { get; }
        bool HmiAccessible { get; }
        bool HmiVisible { get; }
        bool HmiReadOnly { get; }
        bool HmiCached { get; }
        VariableTypeSmallType SmallType { get; }
        SoftDataType Sdt { get; }
        uint CRC { get; }
    }

    /// <summary>
    /// IDataType does not derive from IMember and carries only the complete value type.
    /// </summary>
    public interface IDataType
    {
        uint CompleteValueType { get; }
    }

    public interface IStructMember : IMember
    {
        StructOffset Offset { get; }
        PLMAccessability Accessability { get; }
    }

    public interface IScalarBase : IMember
    {
    }

    public interface IScalar : IScalarBase
    {
    }

    public interface IArray : IMember
    {
        ArrayDimension[] Dimensions { get; }
        IPadding Padding { get; }
    }

    public interface IArrayOfScalar : IArray, IScalarBase
    {
    }

    public interface IStringBase : IMember
    {
        uint StringLength { get; }
    }

    public interface IString : IStringBase
    {
    }

    public interface IArrayOfString : IArray, IStringBase
    {
    }

    public interface IStructureRefBase : IMember
    {
        uint RidOfNestedTypeInfo { get; }
    }

    public interface IStructureRef : IStructureRefBase
    {
    }

    public interface IArrayOfStructure : IArray, IStructureRefBase
    {
    }

    public interface IFirstLevelMember : IMember
    {
        PLMAccessability Accessability { get; }
        PLMSection Section { get; }
        uint TComOffset { get; }
        byte TComBitOffset { get; }
    }

    public interface IPlainMember : IFirstLevelMember
    {
        bool IsClassic { get; }
        bool IsRetain { get; }
        /// <summary>
        /// Offset has a different type for each kind (StructOffset, PlainOffset,
        /// MultiInstanceOffset), so a caller must cast to the kind interface before it can read it.
        /// </summary>
        PlainOffset Offset { get; }
    }

    public interface IMultiInstanceMember : IFirstLevelMember
    {
        MultiInstanceOffset Offset { get; }
    }
}
