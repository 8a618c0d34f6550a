/*
 * Holds a disposable variable-type object for a member and releases it when the member is
 * disposed.
 */
namespace Siemens.Automation.OMSPlus.Managed
{
   using System;
   using System.Runtime.ExceptionServices;
   using System.Runtime.InteropServices;

   internal class MemberBaseImpl : IMemberBase
   {
      protected InternalVariableTypeSmall m_VTS;
      private void DisposeManaged()
      {
         this.ReleaseVariableType();
      }

      private void ReleaseVariableType()
      {
         // A null field skips Dispose, and clearing it afterwards makes a repeated release do
         // nothing.
         IDisposable obj1 = m_VTS;
         if (obj1 != null)
         {
            obj1.Dispose();
         }
         m_VTS = null;
      }

      public virtual InternalVariableTypeSmall VTS
      {
         get
         {
            return m_VTS;
         }
         set
         {
            m_VTS = value;
         }
      }

      public MemberBaseImpl()
      {
      }

      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
      {
         // Both branches end in ReleaseVariableType, so the stored object is released whichever
         // flag is passed.
         if (A_0)
         {
            this.DisposeManaged();
         }
         else
         {
            this.ReleaseVariableType();
         }
      }

      public void Dispose()
      {
         Dispose(true);
         // Cleanup is already done, so the runtime need not finalize this object.
         GC.SuppressFinalize(this);
      }
   }
}
