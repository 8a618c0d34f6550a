using System;
using Siemens.Automation.OMSPlus.IDs;

namespace OmsPlusIdsExample
{
    /// <summary>
    /// Reads a few class, attribute and relation ids the way a caller of the object model does.
    /// </summary>
    class Program
    {
        static void Main()
        {
            Console.WriteLine("Device class {0}, base class {1}", (uint)Device.Class_Ids.Class_Rid, (uint)Device.Class_Ids.BaseClass_Rid);
            Console.WriteLine("Device.ProjectID attribute {0}", (uint)Device.Attribute_Ids.ProjectID_Rid);
            Console.WriteLine("Device.ChangeCounterCopy attribute {0}", (uint)Device.Attribute_Ids.ChangeCounterCopy_Aid);
            Console.WriteLine("Device.itsRack relation {0}", (uint)Device.Relation_Ids.itsRack_Rid);
        }
    }
}
