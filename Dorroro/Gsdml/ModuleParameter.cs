using System.Collections.Generic;
using System.ComponentModel;
using Dorroro.IoModuleRanges;
using Dorroro.Utilities.SerializableCollections;

namespace Dorroro.Gsdml
{
    /// <summary>
    /// One parameter of a configuration record, as the GSDML file describes it, with its current
    /// value. Every set of Value raises PropertyChanged("Value").
    /// </summary>
    public class ModuleParameter : INotifyPropertyChanged
    {
        private object value;
        private bool visible = true;
        private bool hasLimitedAllowedValues;
        private SerializableDictionary<string, string> limitedAllowedValues;

        public ModuleParameter()
        {
            this.AllowedValues = new SerializableDictionary<string, string>();
            this.limitedAllowedValues = new SerializableDictionary<string, string>();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Name of the parameter as the GSDML file shows it.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Text id of the parameter in the GSDML file.
        /// </summary>
        public string TextId { get; set; }

        public ModuleParameterDataType DataType { get; set; }

        /// <summary>
        /// Position of the parameter in its record, in bytes from the record's start.
        /// </summary>
        public int ByteOffset { get; set; }

        /// <summary>
        /// For bit fields: position of the lowest bit, counted from bit 0 of the byte at ByteOffset.
        /// </summary>
        public int BitOffset { get; set; }

        /// <summary>
        /// For bit fields: the number of bits; 0 for parameters of a whole data type.
        /// </summary>
        public int BitLength { get; set; }

        /// <summary>
        /// Length in bytes of octet and visible strings.
        /// </summary>
        public int Length { get; set; }

        /// <summary>
        /// Name of the value list the GSDML file takes the allowed values from.
        /// </summary>
        public string ValueItemTarget { get; set; } = string.Empty;

        public object Value
        {
            get { return this.value; }
            set
            {
                this.value = value;
                this.OnPropertyChanged(nameof(this.Value));
            }
        }

        public bool Visible
        {
            get { return this.visible; }
            set
            {
                this.visible = value;
                this.OnPropertyChanged(nameof(this.Visible));
            }
        }

        /// <summary>
        /// The values the parameter may take: shown text to value.
        /// </summary>
        public SerializableDictionary<string, string> AllowedValues { get; set; }

        /// <summary>
        /// The allowed values narrowed down by another parameter (e.g. the temperature units a
        /// measuring range has); used while HasLimitedAllowedValues is true.
        /// </summary>
        public SerializableDictionary<string, string> LimitedAllowedValues
        {
            get { return this.limitedAllowedValues; }
            set
            {
                this.limitedAllowedValues = value;
                this.OnPropertyChanged(nameof(this.LimitedAllowedValues));
            }
        }

        public bool HasLimitedAllowedValues
        {
            get { return this.hasLimitedAllowedValues; }
            set
            {
                this.hasLimitedAllowedValues = value;
                this.OnPropertyChanged(nameof(this.HasLimitedAllowedValues));
            }
        }

        /// <summary>
        /// Measuring ranges the parameter selects, by parameter value; null when it selects none.
        /// </summary>
        public Dictionary<int, Range> Ranges { get; set; }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
