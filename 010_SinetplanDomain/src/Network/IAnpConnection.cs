/*
 * Links a port on a source device to a port on a destination device, with helpers to clone,
 * compare and match by port pair.
 */
namespace Sinetplan.Domain.Network
{
    using Sinetplan.Domain.Interfaces;

    public interface IAnpConnection : INetworkElement
    {
        IAnpDevice SourceDevice { get; set; }

        IAnpPort SourcePort { get; set; }

        IAnpDevice DestinationDevice { get; set; }

        IAnpPort DestinationPort { get; set; }

        IAnpConnection Clone();

        bool IsSimilar(IAnpConnection connection);

        bool ContainsPorts(IAnpPort sourcePort, IAnpPort destinationPort);

        void Clear();
    }
}
