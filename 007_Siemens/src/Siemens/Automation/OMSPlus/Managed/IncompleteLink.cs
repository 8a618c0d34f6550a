/*
 * Pairs an Aid with an array of RidNS values as a serializable holder whose properties get and set
 * with no checks.
 */
using System;
using Siemens.Automation.OMSPlus.Managed;


namespace Siemens.Automation.OMSPlus.Managed{

   [Serializable()]
   public class IncompleteLink{

      Aid m_AID;
      RidNS[] m_RIDs;


      public Aid AIDLink
        {

         get 
         {
            return  m_AID ; 
         }

         set 
         {
             m_AID = value ; 
         }

      }
         
      /// <summary>
      /// The setter stores the caller's array itself, so later changes to that array show through
      /// RIDList.
      /// </summary>
      public RidNS[] RIDList
        {

         get 
         {
            return m_RIDs ; 
         }

            set
            {
               m_RIDs = value;
            }
         
      }

    }// end class IncompleteLink{

}//end namespace Siemens.Automation.OMSPlus.Managed
