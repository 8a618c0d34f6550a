/*
 * Describes where a new object should go, as a PlacementHint position plus an optional relative
 * object. RelativeObject can only be set; Object.LoadFromBlob fills it with null next to
 * PlacementAddDontCare.
 */
namespace Siemens.Automation.OMSPlus.Managed {
    #region namespace using

    using System;
    using System.Runtime.CompilerServices;
    using Microsoft.Win32;

    using Siemens.Automation.OMSPlus.Managed;
    using Siemens.Automation.OMSPlus.Native;

    using msclr;


    #endregion;

    #region Types

    public struct ObjectPlacement
    {

        private PlacementHint m_PlacementPosition;
        private Siemens.Automation.OMSPlus.Managed.Object m_ObjectPtr;

        public PlacementHint NewPosition
        {
            get
            {
                return this.m_PlacementPosition;
            }
            set
            {
                this.m_PlacementPosition = value;
            }
        }

        /// <summary>
        /// The property is write-only, so the stored object cannot be read back through this
        /// struct's public members.
        /// </summary>
        public Object RelativeObject
        {
            set
            {
                m_ObjectPtr = value;
            }
        }


    }//ObjectPlacement


    #endregion
}//namespace Siemens.Automation.OMSPlus.Managed
