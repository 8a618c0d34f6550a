namespace Dorroro.IoModuleRanges
{
    /// <summary>
    /// One unit of a measuring range: the raw values of the range's nominal low and high ends and
    /// the values in the unit they stand for, the value at raw 0, and the raw limits the device
    /// can send (overflow and underflow included), and the smallest change of the value that is
    /// logged (0 logs every change).
    /// </summary>
    public class RangeValue
    {
        public string ValueName { get; set; }

        public double LowValue { get; set; }

        public double ZeroValue { get; set; }

        public double HighValue { get; set; }

        public long LowRaw { get; set; }

        public long HighRaw { get; set; }

        public long MinRaw { get; set; }

        public long MaxRaw { get; set; }

        public double LogThreshold { get; set; }
    }
}
