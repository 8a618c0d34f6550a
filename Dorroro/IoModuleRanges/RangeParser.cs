using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Dorroro.IoModuleRanges
{
    /// <summary>
    /// Reads the ranges file: the measuring ranges, which data items take which range, which
    /// parameters select a data item's range and unit, and which parameter values select which
    /// range. The file looks like this:
    /// <code>
    /// &lt;IoModuleRanges&gt;
    ///   &lt;Range Id="+/-10 V" LogThreshold="0.01"&gt;
    ///     &lt;Value Key="0" Name="V" Low="-10" Zero="0" High="10" LowRaw="-27648" HighRaw="27648" MinRaw="-32768" MaxRaw="32767" /&gt;
    ///   &lt;/Range&gt;
    ///   &lt;DataItem TextId="Analog input" Range="+/-10 V" /&gt;
    ///   &lt;ParameterAssignment Id="AI channel"&gt;
    ///     &lt;Channel&gt;Measuring range&lt;/Channel&gt;
    ///     &lt;TemperatureUnit&gt;Temperature unit&lt;/TemperatureUnit&gt;
    ///   &lt;/ParameterAssignment&gt;
    ///   &lt;Parameter TextId="Measuring range"&gt;
    ///     &lt;Option Value="1" Range="+/-10 V" /&gt;
    ///   &lt;/Parameter&gt;
    /// &lt;/IoModuleRanges&gt;
    /// </code>
    /// </summary>
    public class RangeParser
    {
        public RangeParser()
        {
            this.Ranges = new Dictionary<string, Range>();
            this.ParameterAssignments = new Dictionary<string, ParameterAssignment>();
            this.ParameterRanges = new Dictionary<string, Dictionary<int, Range>>();
        }

        /// <summary>
        /// Reads the ranges file at the path.
        /// </summary>
        public RangeParser(string fileName) : this()
        {
            this.Parse(XDocument.Load(fileName));
        }

        /// <summary>
        /// The range of each data item, by the data item's text id.
        /// </summary>
        public Dictionary<string, Range> Ranges { get; }

        /// <summary>
        /// The parameters that set a data item's range and unit, by the data item's text id (or a
        /// group name such as "DIO Modules").
        /// </summary>
        public Dictionary<string, ParameterAssignment> ParameterAssignments { get; }

        /// <summary>
        /// For each range parameter (by text id), the range each of its values selects.
        /// </summary>
        public Dictionary<string, Dictionary<int, Range>> ParameterRanges { get; }

        private void Parse(XDocument document)
        {
            var ranges = new Dictionary<string, Range>();
            foreach (XElement element in document.Root.Elements("Range"))
            {
                var range = new Range((string)element.Attribute("Id"));
                foreach (XElement value in element.Elements("Value"))
                {
                    range.AddRange(
                        (int)value.Attribute("Key"),
                        (string)value.Attribute("Name"),
                        ReadDouble(value, "Low"),
                        ReadDouble(value, "Zero"),
                        ReadDouble(value, "High"),
                        ReadLong(value, "LowRaw"),
                        ReadLong(value, "HighRaw"),
                        ReadLong(value, "MinRaw"),
                        ReadLong(value, "MaxRaw"));
                    range.RangeValues[(int)value.Attribute("Key")].LogThreshold = ReadDouble(element, "LogThreshold");
                }
                ranges[range.RangeID] = range;
            }

            foreach (XElement element in document.Root.Elements("DataItem"))
            {
                this.Ranges[(string)element.Attribute("TextId")] = FindRange(ranges, (string)element.Attribute("Range"));
            }

            foreach (XElement element in document.Root.Elements("ParameterAssignment"))
            {
                this.ParameterAssignments[(string)element.Attribute("Id")] = new ParameterAssignment
                {
                    Channels = element.Elements("Channel").Select(e => e.Value.Trim()).ToList(),
                    TemperatureUnits = element.Elements("TemperatureUnit").Select(e => e.Value.Trim()).ToList()
                };
            }

            foreach (XElement element in document.Root.Elements("Parameter"))
            {
                this.ParameterRanges[(string)element.Attribute("TextId")] = element.Elements("Option")
                    .ToDictionary(o => (int)o.Attribute("Value"), o => FindRange(ranges, (string)o.Attribute("Range")));
            }
        }

        private static Range FindRange(Dictionary<string, Range> ranges, string id)
        {
            Range range;
            if (id == null || !ranges.TryGetValue(id, out range))
            {
                throw new FormatException($"The ranges file names the range \"{id}\" that it doesn't define.");
            }
            return range;
        }

        private static double ReadDouble(XElement element, string name)
        {
            string text = (string)element.Attribute(name);
            return text == null ? 0 : double.Parse(text, CultureInfo.InvariantCulture);
        }

        private static long ReadLong(XElement element, string name)
        {
            string text = (string)element.Attribute(name);
            return text == null ? 0 : long.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
