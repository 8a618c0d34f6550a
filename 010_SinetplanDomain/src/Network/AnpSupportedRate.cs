namespace Sinetplan.Domain.Network
{
    /// <summary>
    /// One link rate, given in Mbit/s.
    /// </summary>
    public class AnpSupportedRate : IAnpSupportedRate
    {
        public AnpSupportedRate(double rateInMbits)
        {
            this.RateInMbits = rateInMbits;
        }

        public double RateInMbits { get; set; }

        /// <summary>
        /// The rate in bytes per second.
        /// </summary>
        public double RateInBytes => this.RateInMbits * 1000000 / 8;
    }
}
