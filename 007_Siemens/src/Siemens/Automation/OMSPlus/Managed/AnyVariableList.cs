/*
 * Serializable wrapper exposing a public AnyVariableValue array field, which the constructor sets
 * to null.
 */
using System;

namespace Siemens.Automation.OMSPlus.Managed
{
    [Serializable()]
    public class AnyVariableList
    {

        public AnyVariableList()
        {
            VariableValueList = null;
        }

        public AnyVariableValue[] VariableValueList;

    }//end class
}//end namespace
