/*
 * Supplies the integer Id shared by ASICs, ASIC groups, connections, devices, flows, interfaces
 * and ports.
 */
namespace Sinetplan.Domain.Interfaces
{
    public interface INetworkElement
    {
        int Id { get; set; }
    }
}
