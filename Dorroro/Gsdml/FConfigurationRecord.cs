using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorroro.Gsdml
{
    /// <summary>
    /// The safety (F) parameter record of a fail-safe module. Its F parameters are found by the end
    /// of their text id (e.g. "..._Dest_Add"); the CRC members give what the CRC over the record is
    /// built from.
    /// </summary>
    public class FConfigurationRecord : ConfigurationRecord
    {
        public ModuleParameter FSourceAdd => this.Find("Source_Add");

        public ModuleParameter FDestAdd => this.Find("Dest_Add");

        /// <summary>
        /// CRC over the individual (technology) parameters of the module.
        /// </summary>
        public ModuleParameter FiParCrc => this.Find("iPar_CRC");

        /// <summary>
        /// CRC over the F parameters.
        /// </summary>
        public ModuleParameter FParCrc => this.Find("Par_CRC", "iPar_CRC");

        /// <summary>
        /// The record's bytes without the bytes of F_iPar_CRC and F_Par_CRC.
        /// </summary>
        public byte[] DataWithoutCrc
        {
            get
            {
                byte[] data = this.Data;
                var crcBytes = new HashSet<int>();
                foreach (ModuleParameter crc in new[] { this.FiParCrc, this.FParCrc })
                {
                    if (crc != null)
                    {
                        int size = GetParameterSize(crc);
                        for (int i = 0; i < size; i++)
                        {
                            crcBytes.Add(crc.ByteOffset + i);
                        }
                    }
                }
                return data.Where((b, i) => !crcBytes.Contains(i)).ToArray();
            }
        }

        /// <summary>
        /// The bytes of F_iPar_CRC as the record holds them; empty when the record has none.
        /// </summary>
        public byte[] IParCrcData
        {
            get
            {
                ModuleParameter iParCrc = this.FiParCrc;
                if (iParCrc == null)
                {
                    return new byte[0];
                }
                var bytes = new byte[GetParameterSize(iParCrc)];
                Array.Copy(this.Data, iParCrc.ByteOffset, bytes, 0, bytes.Length);
                return bytes;
            }
        }

        private ModuleParameter Find(string ending, string notEnding = null)
        {
            return this.Parameters.FirstOrDefault(p => p.TextId != null
                && p.TextId.EndsWith(ending, StringComparison.OrdinalIgnoreCase)
                && (notEnding == null || !p.TextId.EndsWith(notEnding, StringComparison.OrdinalIgnoreCase)));
        }
    }
}
