// Stand-in for PcapDotNet.Packets.PnioCm.MasterPortStatusRecord of the packet library PcapDotNet
// (not served): the port status record (index 229) of an IO-Link master, parsed from its bytes.
//
// Byte layout read here:
//   bytes 0-1  block type      (big-endian)
//   bytes 2-3  block length    (big-endian, bytes after this field)
//   byte  4    block version high
//   byte  5    block version low
//   byte  6    number of ports N
//   bytes 7 .. 7+N-1  one status byte per port, port 1 first:
//              bit 7     operate (the port is operating)
//              bits 0-1  configuration status (see PortCfgStatus)
// A record shorter than its port count says holds only the ports it has bytes for.
using System;
using System.Collections.Generic;

namespace PcapDotNet.Packets.PnioCm
{
    public class MasterPortStatusRecord
    {
        private const int HeaderLength = 6;

        public MasterPortStatusRecord(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            this.PortsStatus = new List<PortStatus>();
            if (data.Length <= HeaderLength)
            {
                return;
            }

            int portCount = data[HeaderLength];
            for (int port = 0; port < portCount && HeaderLength + 1 + port < data.Length; port++)
            {
                byte status = data[HeaderLength + 1 + port];
                this.PortsStatus.Add(new PortStatus((status & 0x80) != 0, (PortCfgStatus)(status & 0x03)));
            }
        }

        /// <summary>
        /// The status of each port, port 1 first.
        /// </summary>
        public List<PortStatus> PortsStatus { get; }
    }
}
