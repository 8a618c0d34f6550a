using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorroro.IoModuleRanges
{
    /// <summary>
    /// Measuring range of an analog channel: converts the raw value of the I/O data to the value in
    /// the range's unit and back. A range has one RangeValue per unit it can show (e.g. °C, °F, K),
    /// keyed by the value of the unit parameter; SelectedRange picks one, the first when none is
    /// selected. Between the raw ends of the nominal range the conversion is linear through the
    /// value at raw 0 (when raw 0 lies inside) and goes on linearly beyond them.
    /// </summary>
    public class Range
    {
        private int? selectedRange;

        public Range()
        {
            this.RangeValues = new Dictionary<int, RangeValue>();
        }

        public Range(string rangeId) : this()
        {
            this.RangeID = rangeId;
        }

        /// <summary>
        /// Name of the range, e.g. "+/-10 V"; "deactivated" for a switched-off channel.
        /// </summary>
        public string RangeID { get; set; }

        public Dictionary<int, RangeValue> RangeValues { get; set; }

        /// <summary>
        /// Key of the unit in use.
        /// </summary>
        public int SelectedRange
        {
            get { return this.selectedRange ?? (this.RangeValues.Count > 0 ? this.RangeValues.Keys.First() : 0); }
            set { this.selectedRange = value; }
        }

        /// <summary>
        /// The value last logged.
        /// </summary>
        public double OldLogValue { get; set; }

        /// <summary>
        /// True when the raw value last converted by GetValue lay outside the nominal range.
        /// </summary>
        public bool IsOutOfRange { get; private set; }

        /// <summary>
        /// True when the value last converted by GetValue differs from OldLogValue by at least the
        /// LogThreshold of the unit in use.
        /// </summary>
        public bool IsLogNeeded { get; private set; }

        public string ValueName => this.Current?.ValueName ?? string.Empty;

        /// <summary>
        /// True when one raw step is not a whole step of the unit, so values have decimals.
        /// </summary>
        public bool IsDecimal
        {
            get
            {
                RangeValue current = this.Current;
                if (current == null || current.HighRaw == current.LowRaw)
                {
                    return false;
                }
                double step = (current.HighValue - current.LowValue) / (current.HighRaw - current.LowRaw);
                return Math.Abs(step - Math.Round(step)) > 1e-9 || Math.Abs(current.LowValue - Math.Round(current.LowValue)) > 1e-9;
            }
        }

        private RangeValue Current
        {
            get
            {
                RangeValue current;
                if (this.RangeValues.TryGetValue(this.SelectedRange, out current))
                {
                    return current;
                }
                return this.RangeValues.Values.FirstOrDefault();
            }
        }

        /// <summary>
        /// Adds the unit with the given key.
        /// </summary>
        public void AddRange(int key, string valueName, double lowValue, double zeroValue, double highValue, long lowRaw, long highRaw, long minRaw, long maxRaw)
        {
            this.RangeValues[key] = new RangeValue
            {
                ValueName = valueName,
                LowValue = lowValue,
                ZeroValue = zeroValue,
                HighValue = highValue,
                LowRaw = lowRaw,
                HighRaw = highRaw,
                MinRaw = minRaw,
                MaxRaw = maxRaw
            };
        }

        /// <summary>
        /// The value in the unit for a raw value; a range without units returns the raw value.
        /// Sets IsOutOfRange and IsLogNeeded.
        /// </summary>
        public double GetValue(double raw)
        {
            RangeValue current = this.Current;
            if (current == null)
            {
                return raw;
            }

            this.IsOutOfRange = raw < current.LowRaw || raw > current.HighRaw;
            double value = Interpolate(GetPoints(current), raw, p => p.Item1, p => p.Item2);
            this.IsLogNeeded = value != this.OldLogValue && Math.Abs(value - this.OldLogValue) >= current.LogThreshold;
            return value;
        }

        /// <summary>
        /// The raw value for a value in the unit, rounded to a whole raw step.
        /// </summary>
        public double GetUnits(double value)
        {
            RangeValue current = this.Current;
            if (current == null)
            {
                return value;
            }
            return Math.Round(Interpolate(GetPoints(current), value, p => p.Item2, p => p.Item1));
        }

        /// <summary>
        /// Smallest value in the unit: for an output the nominal low end, for an input the lowest
        /// raw value the device can send.
        /// </summary>
        public double GetMinValue(bool isOutput)
        {
            RangeValue current = this.Current;
            if (current == null)
            {
                return 0;
            }
            double value = isOutput ? current.LowValue : Interpolate(GetPoints(current), current.MinRaw, p => p.Item1, p => p.Item2);
            return Math.Min(value, current.LowValue);
        }

        /// <summary>
        /// Largest value in the unit: for an output the nominal high end, for an input the highest
        /// raw value the device can send.
        /// </summary>
        public double GetMaxValue(bool isOutput)
        {
            RangeValue current = this.Current;
            if (current == null)
            {
                return 0;
            }
            double value = isOutput ? current.HighValue : Interpolate(GetPoints(current), current.MaxRaw, p => p.Item1, p => p.Item2);
            return Math.Max(value, current.HighValue);
        }

        /// <summary>
        /// The (raw, value) points of the conversion, raw ascending.
        /// </summary>
        private static List<Tuple<double, double>> GetPoints(RangeValue current)
        {
            var points = new List<Tuple<double, double>> { Tuple.Create((double)current.LowRaw, current.LowValue) };
            if (current.LowRaw < 0 && current.HighRaw > 0)
            {
                points.Add(Tuple.Create(0.0, current.ZeroValue));
            }
            points.Add(Tuple.Create((double)current.HighRaw, current.HighValue));
            return points;
        }

        private static double Interpolate(List<Tuple<double, double>> points, double x, Func<Tuple<double, double>, double> from, Func<Tuple<double, double>, double> to)
        {
            var ordered = points.OrderBy(from).ToList();
            int segment = 0;
            while (segment < ordered.Count - 2 && x > from(ordered[segment + 1]))
            {
                segment++;
            }
            var a = ordered[segment];
            var b = ordered[segment + 1];
            if (from(b) == from(a))
            {
                return to(a);
            }
            return to(a) + (x - from(a)) * (to(b) - to(a)) / (from(b) - from(a));
        }
    }
}
