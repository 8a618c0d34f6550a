/*
 * Groups the ASICs that belong to one interface, given by InterfaceId.
 */
namespace Sinetplan.Domain.Network
{
    using Dorroro.Utilities.SerializableCollections;

    using Sinetplan.Domain.Interfaces;

    public interface IAnpAsicGroup : INetworkElement
    {
        int InterfaceId { get; set; }

        SerializableCollection<IAnpAsic> AsicList { get; set; }
    }
}
