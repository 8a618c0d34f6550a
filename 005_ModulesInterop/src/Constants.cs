using System;

namespace ModulesInterop
{
     /// <summary>
    /// Overall category of a module
    /// NOTE: need to restrict additions in order to conserve serializability
    /// </summary>
    [Serializable]
    public enum IoCheckerModuleCategory
    {
        #region GSD-defined categories

        /// <summary>
        /// Not categorized
        /// </summary>
        Unsupported,
        /// <summary>
        /// Values are serialized by their number, so new members go at the end and existing ones
        /// keep their order.
        /// </summary>
        Digital,
        Analog,

        /// <summary>
        /// interface module (head/PM)
        /// </summary>
        Head,
        /// <summary>
        /// Set on modules that show a combined view model; no classifier assigns it.
        /// </summary>
        Combined,

        /// <summary>
        /// Power module
        /// </summary>
        Power,
        /// <summary>
        /// Given by the end classifier to any module no rule matched, as distinct from Unsupported.
        /// </summary>
        Unknown,

        /// <summary>
        /// Terminator module is provided by ST and does not exist in GSD
        /// </summary>
        Terminator,

        /// <summary>
        /// Empty module provided by PROFINET and does not exist in GSD
        /// </summary>
        Empty,

        #endregion GSD-defined categories

        #region Non-GSD categories

        /// <summary>
        /// Categories not taken from GSD, assigned by ident-number lists or by mapping GSD
        /// categories.
        /// </summary>
        ASiMaster,
        IOLinkMaster,
        Et200AlSend,
        MotorStarter,
        HcsHeadModule,
        HcsHeatingModule,
        HcsInterfaceModule,
        PneumaticPQxVS4,
        PneumaticPQxVS8,
        PneumaticPSUL,
        PneumaticPSUR,
        PneumaticPSUM,
        Pneumatic,
        Profibus,

        /// <summary>
        /// Fail-safe variants; FPower is also what a GSD category of Empty maps to.
        /// </summary>
        FAnalog,
        FDigital,
        FPower,

        /// <summary>
        /// DORRORO module categories (FILEDESCRIPTION PROFINET/<category>)
        /// </summary>
        Mixed,
        /// <summary>
        /// Input, Output and IoModule are not assigned by any classifier in the chain.
        /// </summary>
        Input,
        Output,
        IoModule,
        DataRecord,
        TestModule,
        FlowMeasurement,
        MsiLocal,
        MsoLocal,
        PsModule,

        /// <summary>
        /// Categories that the plug-ins name; no classifier of this part assigns them.
        /// </summary>
        Technology,
        IoLink,

        #endregion Non-GSD categories
    };

    /// <summary>
    /// Module type
    /// </summary>
    [Serializable]
    public enum IoCheckerModuleType
    {
        /// <summary>
        /// The module family combined with its data kind.
        /// </summary>
        GenericDigital,
        GenericAnalog,
        GenericHead,
        GenericUnknown,
        ET200SDigital,
        ET200SAnalog,
        ET200SHead,
        ET200SUnknown,
        ET200SPDigital,
        ET200SPAnalog,
        ET200SPHead,
        ET200SPUnknown,
        ET200SPTerminator
    };

    /// <summary>
    /// Classification of communication data direction for a module
    /// </summary>
    [Serializable]
    public enum IoTestModuleInOut
    {
        /// <summary>
        /// Module data is for input only
        /// </summary>
        In,
        /// <summary>
        /// Module data is for output only
        /// </summary>
        Out,
        /// <summary>
        /// Module data is for power
        /// </summary>
        PWR,
        /// <summary>
        /// Module data is for input and output
        /// </summary>
        InOut,
        /// <summary>
        /// Module data is not categorized
        /// </summary>
        None

    };

    /// <summary>
    /// Classification of communication data direction for a module
    /// </summary>
    [Serializable]
    [Flags]
    public enum IoTestModuleInOutFlag
    {
        /// <summary>
        /// Module data is not categorized
        /// </summary>
        None = 0x00000000,
        /// <summary>
        /// Module data is usable for input
        /// </summary>
        In = 0x00000001,
        /// <summary>
        /// Module data is usable for output
        /// </summary>
        Out = 0x00000002
    };
}
