using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dorroro.IoModuleRanges;

namespace Dorroro.Gsdml
{
    /// <summary>
    /// One item of a submodule's input or output data, as its GSDML I/O data description gives it,
    /// with the value the I/O check last read or is to write.
    /// </summary>
    public class DataItem : INotifyPropertyChanged
    {
        private object value;
        private Range range;

        public DataItem()
        {
            this.BitDataItems = new List<BitDataItem>();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Text id of the item in the GSDML file, e.g. "Input 1" or "Value Status".
        /// </summary>
        public string TextId { get; set; }

        public ModuleParameterDataType DataType { get; set; }

        /// <summary>
        /// Length the GSDML file gives for types without a fixed size (octet strings, DTFixedLength).
        /// </summary>
        public int Length { get; set; }

        /// <summary>
        /// True when the GSDML file says the item is shown as single bits.
        /// </summary>
        public bool UseAsBits { get; set; }

        /// <summary>
        /// The bits of the item that the GSDML file describes.
        /// </summary>
        public List<BitDataItem> BitDataItems { get; set; }

        /// <summary>
        /// The value: a number of the item's data type, or a byte array for octet strings. Every set
        /// raises PropertyChanged("Value").
        /// </summary>
        public object Value
        {
            get { return this.value; }
            set
            {
                this.value = value;
                this.OnPropertyChanged(nameof(this.Value));
            }
        }

        /// <summary>
        /// The value as it travels in the I/O data: most significant byte first. A byte array is
        /// returned as it is; no value gives Length zero bytes.
        /// </summary>
        public byte[] OriginalData
        {
            get
            {
                switch (this.value)
                {
                    case null:
                        return new byte[Math.Max(this.Length, 0)];
                    case byte[] bytes:
                        return bytes;
                    case byte b:
                        return new[] { b };
                    case sbyte sb:
                        return new[] { unchecked((byte)sb) };
                    case bool flag:
                        return new[] { flag ? (byte)1 : (byte)0 };
                    case short s:
                        return BigEndian(BitConverter.GetBytes(s));
                    case ushort us:
                        return BigEndian(BitConverter.GetBytes(us));
                    case int i:
                        return BigEndian(BitConverter.GetBytes(i));
                    case uint ui:
                        return BigEndian(BitConverter.GetBytes(ui));
                    case long l:
                        return BigEndian(BitConverter.GetBytes(l));
                    case ulong ul:
                        return BigEndian(BitConverter.GetBytes(ul));
                    case float f:
                        return BigEndian(BitConverter.GetBytes(f));
                    case double d:
                        return BigEndian(BitConverter.GetBytes(d));
                    default:
                        return new byte[0];
                }
            }
        }

        /// <summary>
        /// Measuring range of an analog item; setting it raises PropertyChanged("Range").
        /// </summary>
        public Range Range
        {
            get { return this.range; }
            set
            {
                this.range = value;
                this.OnPropertyChanged(nameof(this.Range));
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private static byte[] BigEndian(byte[] bytes)
        {
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            return bytes;
        }
    }
}
