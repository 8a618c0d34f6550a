/*
 * Gives devices, interfaces and ports a string Uid next to their integer Id.
 */
namespace Sinetplan.Domain.Interfaces
{
    public interface IAnpUidObject
    {
        string Uid { get; set; }
    }
}
