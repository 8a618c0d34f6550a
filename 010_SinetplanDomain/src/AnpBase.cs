namespace Sinetplan.Domain
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public enum FlowPriority
    {
        /// <summary>
        /// The numeric values follow the 802.1D priority order, where Background (1) ranks below
        /// BestEffort (0), so do not compare by declaration order.
        /// </summary>
        Background = 1,
        //Etherned standard 802.1D (except CIP 'EtherNet/IP Networks and Devices Vol. 2')
        BestEffort = 0,
        //Etherned standard 802.1D (except CIP 'EtherNet/IP Networks and Devices Vol. 2')
        ExcellentEffort = 2,
        //Etherned standard 802.1D (except CIP 'EtherNet/IP Networks and Devices Vol. 2')
        CriticalApplications = 3,
        Video = 4,
        //Etherned standard 802.1D (except CIP 'EtherNet/IP Networks and Devices Vol. 2'
        Voice = 5,
        //Etherned standard 802.1D (except CIP 'EtherNet/IP Networks and Devices Vol. 2'
        InternetworkControl = 6,
        NetworkControl = 7,

        /// <summary>
        /// Values 8 to 10 lie outside the eight 802.1D priorities and stand for the real-time
        /// classes.
        /// </summary>
        RtClass1 = 8,
        RtClass2 = 9,
        RtClass3 = 10,
    }

    [Serializable]
    public enum ForwardingMode
    {
        StoreAndForward,
        CutThrough
    }

    [Serializable]
    public enum IpProtocol
    {
        UNKNOWN,
        TCP,
        UDP,
        ARP,
        PNIO,
        HSYNC,
        DCP,
        PTCP,
    }

    [Serializable]
    public enum LibraryType
    {
        Unknown,
        Global,
        Project,
        Generic,
        Local,
        Template,
    }

    [Serializable]
    public enum NetworkSerializationType
    {
        NetworkAnalysis,
        RuleValidation,
        PcapAnalysis,
    }

    [Serializable]
    public enum PortType
    {
        Unknown,
        RJ45,
        POF,
        /// <summary>
        /// FO is an alias with the same value as POF, so converting to a name or parsing cannot
        /// tell them apart.
        /// </summary>
        FO = POF,
        /// <summary>
        /// UserSpecified is fixed at 4, leaving 3 unused, so stored values keep their meaning.
        /// </summary>
        UserSpecified = 4,
    }

    [Serializable]
    public enum QueueMemoryStrategy
    {
        Unknown,
        Static,
        Dynamic
    }

    public enum ReportType
    {
        PDF,
        XML
    }

    [Serializable]
    public enum SchedulerStrategy
    {
        Unknown,
        FIFO,
        StrictPriority,
        WeightedRoundRobin,
    }

    [Serializable]
    public enum ScriptResult
    {
        Unknown,
        Green,
        Yellow,
        Red
    }

    [Serializable]
    public enum SnpDeviceRole
    {
        CPU,//IF TCP_UPD then use realtime class to notice this in scheduling 
        GW,//scheduling up/downstream prio
        SAFETY, //CPU with shorter cycle time & (very) High QoS class
        IO,
        HMI,
        SWITCH,
        IPC,
        NRT,
        GENERIC,//CTRL
    }

    [Serializable]
    public enum SnpPortType
    {
        Copper,
        FO,
        UserSpecified
    }

    /// <summary>
    /// Values are powers of two so that a device can combine several real-time classes.
    /// </summary>
    [Flags]
    public enum SupportedRtClasses
    {
        Unknown = 0,
        RT_CLASS_1 = 1,
        RT_CLASS_2 = 2,
        RT_CLASS_3 = 4,
    }


    [Serializable]
    public enum TransmissionType
    {
        UNICAST,
        BROADCAST,
        MULTICAST
    }

    /// <summary>
    /// As flags, levels can be combined; a value of 0 matches no named level.
    /// </summary>
    [Serializable]
    [Flags]
    public enum UtilizationLevel
    {
        Low = 1,

        Medium = 2,

        High = 4,
    }

    [Flags]
    public enum ViewMode
    {
        Unknown = 0,
        RealTime = 1,
        RealTimeAndNonRealTime = 2,
    }
}
