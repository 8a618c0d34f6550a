/*
 * A rate in Mbit/s with a read-only byte value; AnpEnumParser creates these.
 */
namespace Sinetplan.Domain.Network
{
    public interface IAnpSupportedRate
    {
        double RateInMbits { get; set; }

        double RateInBytes { get; }
    }
}
