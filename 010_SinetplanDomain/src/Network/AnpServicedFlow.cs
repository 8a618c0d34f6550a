/*
 * Plain settable record tying a flow to a queue number, name and view mode.
 */
namespace Sinetplan.Domain.Network
{
    public class AnpServicedFlow : IAnpServicedFlow
    {
        public string Name { get; set; }

        public int MappedToQueue { get; set; }

        public ViewMode View { get; set; }

        public IAnpFlow Flow { get; set; }
    }
}
