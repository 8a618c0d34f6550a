/*
 * Describes a port inside an ASIC with its rate, latency, scheduler, queues, utilization and
 * serviced flows.
 */
namespace Sinetplan.Domain.Network
{
    using Dorroro.Utilities.SerializableCollections;

    public interface IAnpInternalPort
    {
        int Id { get; set; }

        int PortId { get; set; }

        double Latency { get; set; }

        SerializableCollection<IAnpSupportedRate> SupportedRates { get; set; }

        double Rate { get; set; }

        SchedulerStrategy Scheduler { get; set; }

        /// <summary>
        /// PartnerAsicId and InternalPartnerPortId name the peer port on another ASIC.
        /// </summary>
        int PartnerAsicId { get; set; }

        int InternalPartnerPortId { get; set; }

        SerializableCollection<IAnpQueue> QueueList { get; set; }

        string SchedulerConfiguration { get; set; }

        IAnpUtilization Utilization { get; set; }

        SerializableCollection<AnpServicedFlow> ServicedFlows { get; set; }
    }
}
