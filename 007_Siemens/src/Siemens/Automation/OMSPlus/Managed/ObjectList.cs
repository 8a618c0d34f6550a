/*
 * Serializable wrapper exposing a public array of Object, set to null by the constructor.
 */
using System;

namespace Siemens.Automation.OMSPlus.Managed
{
    [Serializable()]
    public class ObjectList
    {

        public ObjectList()
        {
            objectList = null;
        }

        public Object[] objectList;
    }//end class
}//end namespace
