/*
 * Serializable wrapper exposing a public Value array field, set to null by the constructor.
 */
using System;

namespace Siemens.Automation.OMSPlus.Managed
{
    [Serializable()]
    public class ValueList
    {

        public ValueList()
        {
            valueList = null;
        }

        public Value[] valueList;
    }//end class
}//end namespace
