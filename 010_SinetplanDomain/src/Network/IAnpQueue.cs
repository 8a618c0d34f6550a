/*
 * A queue identified by QueueId, with its priorities stored as text.
 */
namespace Sinetplan.Domain.Network
{
    public interface IAnpQueue
    {
        int QueueId { get; set; }

        string Priorities { get; set; }
    }
}
