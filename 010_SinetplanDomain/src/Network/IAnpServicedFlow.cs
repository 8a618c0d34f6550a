/*
 * Links a flow to the queue it maps to and to a ViewMode.
 */
namespace Sinetplan.Domain.Network
{
    public interface IAnpServicedFlow
    {
        string Name { get; set; }

        int MappedToQueue { get; set; }

        ViewMode View { get; set; }

        IAnpFlow Flow { get; set; }
    }
}
