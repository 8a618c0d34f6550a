using System;

namespace Siemens.Automation.OMSPlus.Managed
{
    /// <summary>
    /// Result of one variable access: target RID, CRC, address path, value and error code.
    /// </summary>
    [Serializable()]
    public class AnyVariableValue
    {
        /// <summary>
        /// containing the objectRID
        /// </summary>
        public Rid ObjectRID
        {
            get { return m_RID; }
            set { m_RID = value; }
        }
        private Rid m_RID;

        /// <summary>
        /// containing the CRC
        /// </summary>
        public UInt32 CRC
        {
            get { return m_CRC; }
            set { m_CRC = value; }
        }
        private UInt32 m_CRC;

        /// <summary>
        /// containing the address list
        /// </summary>
        public UInt32[] AddressList
        {
            get { return m_AddressList; }
            set { m_AddressList = value; }
        }
        private UInt32[] m_AddressList;

        /// <summary>
        /// containing the value
        /// </summary>
        public Value VariableValue
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        private Value m_Value;

        /// <summary>
        /// containing the result (return error code)
        /// </summary>
        public Error Result
        {
            get { return m_Result; }
            set { m_Result.CompleteCode = value.CompleteCode; }
        }

        private Error m_Result;

        /// <summary>
        /// SetResult and GetResult read and write the raw code of the same stored Error.
        /// </summary>
        public void SetResult(Int64 result)
        {
            m_Result.CompleteCode = result;
        }

        public Int64 GetResult()
        {
            return m_Result.CompleteCode;
        }
    }
}
