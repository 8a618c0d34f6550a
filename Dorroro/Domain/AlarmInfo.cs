using System.Runtime.Serialization;

namespace Dorroro.Domain
{
    /// <summary>
    /// One alarm that a device sent to the I/O controller, as the I/O controller helper process
    /// reports it through its alarm callback.
    /// </summary>
    [DataContract]
    public class AlarmInfo
    {
        [DataMember]
        public int SlotNumber { get; set; }

        [DataMember]
        public int SubslotNumber { get; set; }

        /// <summary>
        /// Kind of the alarm (diagnosis, process, pull, plug, ...).
        /// </summary>
        [DataMember]
        public int AlarmType { get; set; }

        /// <summary>
        /// Channel the alarm concerns.
        /// </summary>
        [DataMember]
        public int ChannelNumber { get; set; }

        /// <summary>
        /// Error type of the channel diagnosis the alarm carries.
        /// </summary>
        [DataMember]
        public int ErrorType { get; set; }
    }
}
