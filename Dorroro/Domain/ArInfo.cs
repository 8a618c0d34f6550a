using System.Runtime.Serialization;

namespace Dorroro.Domain
{
    /// <summary>
    /// State of the application relation (AR) between the I/O controller and one device, as the
    /// I/O controller helper process reports it through its AR callback.
    /// </summary>
    [DataContract]
    public class ArInfo
    {
        /// <summary>
        /// Number of the device the AR belongs to.
        /// </summary>
        [DataMember]
        public int DeviceNumber { get; set; }

        /// <summary>
        /// True while the AR is established, false once it is down.
        /// </summary>
        [DataMember]
        public bool IsEstablished { get; set; }
    }
}
