using System;
using Siemens.Automation.OMSPlus.Managed;


namespace Siemens.Automation.OMSPlus.Managed{

   [Serializable()]
   public class AIDList{

 
      /// <summary>
      /// Null until assigned; readers must allow for a null array.
      /// </summary>
      public Aid[] aidList;

      public AIDList(){
         aidList = null;
      }

    }// end class AIDList{

}//end namespace Siemens.Automation.OMSPlus.Managed
