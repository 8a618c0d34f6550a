/*
 * A collection of controller assignments, each pairing a device with one of its interfaces;
 * IAnpInterface.AssignedControllers holds one of these.
 */
namespace Sinetplan.Domain.Interfaces
{
    using Dorroro.Utilities.SerializableCollections;

    using Sinetplan.Domain.Network;

    public interface IAnpAssignedControllers
    {
        SerializableCollection<IAnpAssignedController> Controllers { get; set; }

        void AddController(IAnpAssignedController controller);

        void RemoveController(IAnpAssignedController controller);

        void Clear();
    }

    public interface IAnpAssignedController
    {
        IAnpDevice Device { get; set; }

        IAnpInterface Interface { get; set; }
    }
}
