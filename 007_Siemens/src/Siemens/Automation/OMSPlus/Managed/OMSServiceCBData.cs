/*
 * Read-only data objects delivered with service callbacks and activation responses. ServiceCBData
 * carries the session, result, request ID, progress value and response extension. It derives the
 * callback time from a start timestamp plus the elapsed time. ActivateResponse carries the request
 * type, result, RID and AID.
 */
using System;

namespace Siemens.Automation.OMSPlus.Managed
{
    /// <summary>
    /// Serializable covers every field, so the session, error, timestamps and the runtime type of
    /// the extension object must all be serializable for a save to succeed.
    /// </summary>
    [Serializable]
    public class ServiceCBData
    {
        private ClientSession m_session_ptr;
        private Error m_error;
        private Int32 m_requestID;
        private Timestamp m_timestamp;
        private Timespan m_elapsedTime;
        private UInt32 m_progressInfo;
        private Object m_responseExtension;

        public ClientSession Session
        {
            get
            {
                return m_session_ptr;
            }
        }

        public Error Result
        {
            get
            {
                return m_error;
            }
        }

        public Int32 RequestID
        {
            get
            {
                return m_requestID;
            }
        }

        /// <summary>
        /// Adds the elapsed time to the stored timestamp as raw Int64 values. For example, a
        /// timestamp of 1000 with 250 elapsed gives 1250. The sum is only meaningful if both values
        /// use the same unit.
        /// </summary>
        public Timestamp CallbackTime
        {
            get
            {
                Timestamp ts;
                ts = new Timestamp(m_timestamp.Int64Value +
                                    m_elapsedTime.Int64Value);
                return ts;
            }
        }

        public Timespan ElapsedTime
        {
            get
            {
                return m_elapsedTime;
            }
        }

        public UInt32 ProgressInformation
        {
            get
            {
                return m_progressInfo;
            }
        }

        public Object ResponseExtension
        {
            get
            {
                return m_responseExtension;
            }
        }
    }

    public class ActivateResponse
    {
        private UInt32 m_requestType;
        private Error m_error;
        private Rid m_rid1;
        private Aid m_aid;

        public UInt32 RequestType
        {
            get
            {
                return m_requestType;
            }
        }

        public Error Result
        {
            get
            {
                return m_error;
            }
        }

        public Rid RID
        {
            get
            {
                return m_rid1;
            }
        }

        public Aid AID
        {
            get
            {
                return m_aid;
            }
        }

        /// <summary>
        /// No field backs this property: every read returns a newly constructed default Value.
        /// </summary>
        public Value AdditionalInformation
        {
            get
            {
                return new Value(); 
            }
        }
    }
}
