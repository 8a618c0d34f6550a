using System;
using System.Collections.Generic;
using System.Text;

namespace Dorroro.Gsdml
{
    /// <summary>
    /// One parameter record of a module (a data record written to it at start-up) with its
    /// parameters. Data gives the record's bytes built from the parameters' current values.
    /// </summary>
    public class ConfigurationRecord
    {
        /// <summary>
        /// Record index, e.g. 128 for parameters or 243 for a safety record.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Length of the record in bytes; when 0 the record ends after its last parameter.
        /// </summary>
        public int Length { get; set; }

        public List<ModuleParameter> Parameters { get; set; } = new List<ModuleParameter>();

        /// <summary>
        /// The record's bytes: each parameter's value at its ByteOffset, most significant byte first,
        /// bit fields at their BitOffset; bytes no parameter covers are zero.
        /// </summary>
        public byte[] Data
        {
            get
            {
                var data = new byte[this.GetDataLength()];
                foreach (ModuleParameter parameter in this.Parameters)
                {
                    WriteParameter(data, parameter);
                }
                return data;
            }
        }

        /// <summary>
        /// Number of bytes a parameter takes in the record.
        /// </summary>
        public static int GetParameterSize(ModuleParameter parameter)
        {
            if (parameter.BitLength > 0)
            {
                return (parameter.BitOffset + parameter.BitLength + 7) / 8;
            }

            switch (parameter.DataType)
            {
                case ModuleParameterDataType.Boolean:
                case ModuleParameterDataType.Integer8:
                case ModuleParameterDataType.Unsigned8:
                case ModuleParameterDataType.UNSIGNED8:
                case ModuleParameterDataType.ssBool:
                case ModuleParameterDataType.ssU8:
                    return 1;
                case ModuleParameterDataType.Integer16:
                case ModuleParameterDataType.Unsigned16:
                case ModuleParameterDataType.INTEGER16:
                case ModuleParameterDataType.UNSIGNED16:
                case ModuleParameterDataType.Integer16Signed:
                case ModuleParameterDataType.ssU16:
                case ModuleParameterDataType.ssS16:
                    return 2;
                case ModuleParameterDataType.Integer32:
                case ModuleParameterDataType.Unsigned32:
                case ModuleParameterDataType.INTEGER32:
                case ModuleParameterDataType.UNSIGNED32:
                case ModuleParameterDataType.Integer32Signed:
                case ModuleParameterDataType.Float32:
                case ModuleParameterDataType.ssU32:
                case ModuleParameterDataType.ssS32:
                    return 4;
                case ModuleParameterDataType.UNSIGNED40:
                    return 5;
                case ModuleParameterDataType.TimeOfDay48Bit:
                    return 6;
                case ModuleParameterDataType.Integer64:
                case ModuleParameterDataType.Unsigned64:
                case ModuleParameterDataType.INTEGER64:
                case ModuleParameterDataType.UNSIGNED64:
                case ModuleParameterDataType.Float64:
                case ModuleParameterDataType.ssU64:
                case ModuleParameterDataType.ssS64:
                    return 8;
                case ModuleParameterDataType.OCTETSTRING10:
                    return 10;
                default:
                    return parameter.Length;
            }
        }

        private int GetDataLength()
        {
            int length = this.Length;
            foreach (ModuleParameter parameter in this.Parameters)
            {
                length = Math.Max(length, parameter.ByteOffset + GetParameterSize(parameter));
            }
            return length;
        }

        private static void WriteParameter(byte[] data, ModuleParameter parameter)
        {
            int size = GetParameterSize(parameter);
            if (parameter.Value == null || size == 0)
            {
                return;
            }

            if (parameter.Value is byte[] bytes)
            {
                Array.Copy(bytes, 0, data, parameter.ByteOffset, Math.Min(bytes.Length, size));
                return;
            }

            // A named value is coded as the number its AllowedValues give it (an F-parameter's
            // "Item3ByteCRC" as 0); other text is written as its ASCII characters.
            object value = parameter.Value is string name && !IsNumber(name) && parameter.AllowedValues.TryGetValue(name, out var coded) ? coded : parameter.Value;
            if (value is string text && !IsNumber(text))
            {
                byte[] textBytes = Encoding.ASCII.GetBytes(text);
                Array.Copy(textBytes, 0, data, parameter.ByteOffset, Math.Min(textBytes.Length, size));
                return;
            }

            ulong raw = ToRaw(parameter, value);
            if (parameter.BitLength > 0)
            {
                // The bit field lies in the big-endian number of 'size' bytes at ByteOffset.
                ulong mask = (parameter.BitLength >= 64 ? ulong.MaxValue : (1UL << parameter.BitLength) - 1) << parameter.BitOffset;
                ulong container = 0;
                for (int i = 0; i < size; i++)
                {
                    container = (container << 8) | data[parameter.ByteOffset + i];
                }
                container = (container & ~mask) | ((raw << parameter.BitOffset) & mask);
                raw = container;
            }

            for (int i = size - 1; i >= 0; i--)
            {
                data[parameter.ByteOffset + i] = (byte)raw;
                raw >>= 8;
            }
        }

        private static bool IsNumber(string text)
        {
            return double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _);
        }

        private static ulong ToRaw(ModuleParameter parameter, object value)
        {
            switch (parameter.DataType)
            {
                case ModuleParameterDataType.Float32:
                    return BitConverter.ToUInt32(BitConverter.GetBytes(Convert.ToSingle(value, System.Globalization.CultureInfo.InvariantCulture)), 0);
                case ModuleParameterDataType.Float64:
                    return BitConverter.ToUInt64(BitConverter.GetBytes(Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture)), 0);
            }

            if (value is bool flag)
            {
                return flag ? 1UL : 0UL;
            }
            // Negative numbers keep their two's complement bits; only the lowest 'size' bytes are written.
            decimal number = Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
            return number < 0 ? unchecked((ulong)(long)number) : (ulong)number;
        }
    }
}
