/*
 * Groups many int-backed enums, each a named set of codes, inside one class whose private
 * constructor prevents instances. Every enum here has a member equal to 0, so a default or
 * zero-filled value always maps to a named member. C# does not check enum casts, so an unlisted
 * int such as (AS_OperatingState)7 converts without error; Enum.IsDefined returns false for it and
 * ToString gives the digits.
 */
namespace Siemens.Automation.OMSPlus.IDs
{
    public class AS_Types_Enumeration
    {
        private AS_Types_Enumeration() { }

        /// <summary>
        /// The values run from 0 to 5 with no gaps, so a range check of 0 to 5 accepts exactly the
        /// listed members.
        /// </summary>
        public enum AS_ASStateREQ : int
        {
            noReset_REQ = 0,
            StopMemoryReset_REQ = 1,
            ModiPQinSTOP_REQ = 2,
            ResetToFactorySettings_REQ = 3,
            ResetToFactorySettingsKeepIP_REQ = 4,
            Shutdown = 5,
        }

        public enum AS_AlarmJobState : int
        {
            AJS_Waiting = 0,
            AJS_Processing = 1,
            AJS_Distributing = 2,
        }

        /// <summary>
        /// The two error members, 32769 and 32770, are 0x8001 and 0x8002, so both have bit 0x8000
        /// set, while AlarmEnDisAckOk (0) does not.
        /// </summary>
        public enum AS_Alarm_EnDisJob_EnDisResult : int
        {
            AlarmEnDisAckOk = 0,
            AlarmEnDisInvalidRidErr = 32769,
            AlarmEnDisInvalidAlidErr = 32770,
        }

        /// <summary>
        /// Members are numbered 0 to 7 rather than as powers of two, so a flag test needs a shift:
        /// 1 &lt;&lt; (int)AllState_Valid is 0x80, and 1 &lt;&lt; (int)ACK_STATE_GOING is 0x04.
        /// </summary>
        public enum AS_AllStateInfo_Bits : int
        {
            ALARM_STATE = 0,
            ACK_STATE_COMING = 1,
            ACK_STATE_GOING = 2,
            OVERFLOW_COMING = 3,
            OVERFLOW_GOING = 4,
            Reserved_0 = 5,
            Reserved_1 = 6,
            AllState_Valid = 7,
        }

        /// <summary>
        /// AsapInvalid (-1) is the only negative member, so value &gt;= 0 excludes it, and 4 to 14
        /// have no name before AsapForeign (15).
        /// </summary>
        public enum AS_AsapResourceClass : int
        {
            AsapDontCare = 0,
            AsapES = 1,
            AsapHMI = 2,
            AsapASinternal = 3,
            AsapForeign = 15,
            AsapInvalid = -1,
        }

        /// <summary>
        /// The members after DoNotUse are 1, 2 and 4, distinct bits that can be ORed together.
        /// TransportConnSharing | HighAvailability gives 5, which has no member of its own, and
        /// since the enum has no [Flags] attribute, ToString prints 5.
        /// </summary>
        public enum AS_AssocOptionsRequested : int
        {
            DoNotUse = 0,
            TransportConnSharing = 1,
            Unused = 2,
            HighAvailability = 4,
        }

        public enum AS_BindingMode : int
        {
            noBinding = 0,
            CPUbound = 1,
            MMCbound = 2,
            MatchOne = 3,
            MatchAll = 4,
            dynCPUbound = 5,
            dynMMCbound = 6,
        }

        /// <summary>
        /// Shares the values 0 to 5 and 7 with AS_ValueState, but 6 is Qualified here and
        /// VS_Unknown there, so a cast between the two changes the meaning only at 6.
        /// </summary>
        public enum AS_BitState_Bits : int
        {
            Good = 0,
            Deactivated = 1,
            MaintenanceRequired = 2,
            MaintenanceDemanded = 3,
            Error = 4,
            NotReachable = 5,
            Qualified = 6,
            IOnotAvailable = 7,
        }

        public enum AS_CCLanguages : int
        {
            CCL_Invalid = 0,
            CCL_MC7plus = 1,
        }

        public enum AS_CCType : int
        {
            CCT_Invalid = 0,
            CCT_ASiChannelError = 1,
        }

        /// <summary>
        /// Numbered 0 to 6, so shifted masks go from 1 up to 1 &lt;&lt;
        /// (int)OMSlegacyCommunicationDisabled, which is 0x40, and all seven fit in one byte.
        /// </summary>
        public enum AS_CPUServicesUsage_Bits : int
        {
            PUTdisabled = 0,
            GETdisabled = 1,
            TTRAdaptionDisabled = 2,
            CopyILMtoELMdisabled = 3,
            ProgramErrorReaction = 4,
            PingSnapTimeSync = 5,
            OMSlegacyCommunicationDisabled = 6,
        }

        public enum AS_CPUSwitch : int
        {
            noSwitch = 0,
            switch_STOP = 1,
            switch_RUN = 2,
            switch_UNKNOWN = 3,
        }

        public enum AS_CPstateREQ : int
        {
            CP_noREQ = 0,
            CP_reset = 1,
            CP_run = 2,
            CP_stop = 3,
            CP_rtf = 4,
            CP_rtfKeep = 4,
        }

        /// <summary>
        /// UNKNOWN_ADDR_TYPE is 0, so an unset value reads as unknown rather than as one of the
        /// address types 1 to 6.
        /// </summary>
        public enum AS_CommAddrTypeEnum : int
        {
            UNKNOWN_ADDR_TYPE = 0,
            PROFIBUS_ADDR_TYPE = 1,
            MAC802_ADDR_TYPE = 2,
            IPv4_ADDR_TYPE = 3,
            IPv6_ADDR_TYPE = 4,
            DNS_NAME_ADDR_TYPE = 5,
            RackSlot_ADDR_TYPE = 6,
        }

        public enum AS_CommandREQState : int
        {
            NoPendingRequests = 0,
            RequestPending = 1,
            RequestDone = 2,
        }

        public enum AS_Compress : int
        {
            noCompress = 0,
            CompressRequested = 1,
            Compressing = 2,
        }

        public enum AS_ConnectionState : int
        {
            AS_CS_NotApplicable = 0,
            AS_CS_DISCONNECTED = 1,
            AS_CS_CONNECTING = 2,
            AS_CS_AWAITING = 3,
            AS_CS_CONNECTED = 4,
            AS_CS_DISCONNECTING = 5,
            AS_CS_DEAD = 6,
        }

        public enum AS_ConnectionType : int
        {
            AS_CT_NotApplicable = 0,
            AS_CT_ESCONFIGURED_STATIC = 1,
            AS_CT_ESCONFIGURED_DYNAMIC = 2,
            AS_CT_PROGRAMMED = 3,
            AS_CT_GUARANTEED = 4,
        }

        /// <summary>
        /// The positions 0 to 2 give the masks 1, 2 and 4, so blocking both DBABLK_OMS and
        /// DBABLK_HTTP as shifted bits gives 1 | 4, which is 5.
        /// </summary>
        public enum AS_DBaccessBlocked_Bits : int
        {
            DBABLK_OMS = 0,
            DBABLK_OPC_UA = 1,
            DBABLK_HTTP = 2,
        }

        /// <summary>
        /// DiagnosticsActivated holds 0, so default(AS_DNNMode) is the activated mode, not the
        /// deactivated one.
        /// </summary>
        public enum AS_DNNMode : int
        {
            DiagnosticsActivated = 0,
            DiagnosticsDeactivated = 1,
        }

        public enum AS_DTI_Type : int
        {
            DTI_Unknown = 0,
            DTI_IOSystem = 1,
            DTI_Device = 2,
            DTI_Rack = 3,
            DTI_Module = 4,
            DTI_Submodule = 5,
            DTI_iChannel = 6,
            DTI_CommContainer = 7,
            DTI_AAEnd = 8,
            DTI_ConnEnd = 9,
            DTI_ConnEndH = 10,
            DTI_IODeviceAgent = 11,
        }

        /// <summary>
        /// ChangedAndAdapted equals Changed | Adapted (1 | 2 = 3), so the value can be tested bit
        /// by bit or compared as a whole.
        /// </summary>
        public enum AS_DataRecordsChanged : int
        {
            noChange = 0,
            Changed = 1,
            Adapted = 2,
            ChangedAndAdapted = 3,
        }

        public enum AS_DisplayMode_bits : int
        {
            hidden = 0,
            composite = 1,
            ShowSummaryState = 2,
            HiddenDeviceAgent = 3,
            CompositeDeviceAgent = 4,
        }

        /// <summary>
        /// The values 4 to 9 have no name, so StandardStorageFile (10) stands apart from the folder
        /// values 1 to 3.
        /// </summary>
        public enum AS_DocType : int
        {
            noDocType = 0,
            UserFolder = 1,
            PlantFolder = 2,
            OtherFolder = 3,
            StandardStorageFile = 10,
        }

        public enum AS_ESsyncState : int
        {
            ASESYC_TokenFree = 0,
            ASESYC_Download = 1,
            ASESYC_HW = 2,
            ASESYC_SW = 3,
            ASESYC_Textlists = 4,
            ASESYC_Comm = 5,
            ASESYC_Routing = 6,
            ASESYC_PKI = 7,
        }

        public enum AS_EventState : int
        {
            EventCancelled = 0,
            EventSet = 1,
            EventActivated = 2,
        }

        public enum AS_HsystemStateREQ : int
        {
            HSS_NoHSystem_REQ = 0,
            HSS_StopHsystem_REQ = 1,
            HSS_reserved_REQ = 2,
            HSS_RunHSystem_REQ = 3,
            HSS_SwitchPLCToPrimary_REQ = 4,
            HSS_StopPrimary_REQ = 5,
            HSS_StopBackup_REQ = 6,
            HSS_RunPrimary_REQ = 7,
            HSS_RunBackup_REQ = 8,
            HSS_RunHSystemPLC_REQ = 9,
        }

        /// <summary>
        /// HFPS_HWCompat sits at 255, apart from the run 0 to 2, so a range check on 0 to 2 would
        /// reject it.
        /// </summary>
        public enum AS_HwCompatibility : int
        {
            OKrequested = 0,
            SubstituteAllowed = 1,
            WrongAllowed = 2,
            HFPS_HWCompat = 255,
        }

        public enum AS_IOconsistency : int
        {
            ConsistencyUndefined = 0,
            ConsistencyEntire = 1,
            ConsistencyByte = 2,
            ConsistencyWord = 3,
            ConsistencyElement = 4,
        }

        public enum AS_IOsysUsage_Bits : int
        {
            hasRemoteIODevices = 0,
            hasIDevice = 1,
            hasInitiators = 2,
            hasResponders = 3,
            hasAgents = 4,
            hasmIODevice = 5,
        }

        public enum AS_KnowhowProtectionMode_Bits : int
        {
            PmodeNoIFR = 0,
            PmodeWriteProtection = 1,
            PmodeEncryption = 2,
            PmodeSystemKnowHowProtection = 3,
        }

        public enum AS_LMtype : int
        {
            noLM = 0,
            internalLM = 1,
            externalLM = 2,
        }

        /// <summary>
        /// The blinking members are not one numeric range: the 2Hz ones are 4 to 6, while
        /// Led_C1_1Hz is 10, after Led_StateUnavailable (9).
        /// </summary>
        public enum AS_Leds : int
        {
            Led_NotExisting = 0,
            Led_Off = 1,
            Led_C1_On = 2,
            Led_C2_On = 3,
            Led_C1_2Hz = 4,
            Led_C2_2Hz = 5,
            Led_C1_C2_2Hz = 6,
            Led_C1_Activity = 7,
            Led_C2_Activity = 8,
            Led_StateUnavailable = 9,
            Led_C1_1Hz = 10,
        }

        public enum AS_LocalErrorHandling : int
        {
            LocalErrorHandling_none = 0,
            LocalErrorHandling_local = 1,
        }

        public enum AS_LogType : int
        {
            noLog = 0,
            ringLogRO = 1,
            ringLogFO = 2,
        }

        public enum AS_MCcommandREQ : int
        {
            noMCcommand = 0,
            formatMC = 1,
            eraseMC = 2,
            generateProgramMC = 3,
            generateTransferMC = 4,
            generateUpdateMC = 5,
            generateFWupdateMC = 6,
            generateFWbackupMC = 7,
            scanMC = 8,
            defragMC = 9,
            delFWupdatedFilesMC = 10,
        }

        /// <summary>
        /// The named values are 0 to 10 and then noMC at 15, with 11 to 14 unnamed.
        /// default(AS_MCtype) is notValid (0), not noMC.
        /// </summary>
        public enum AS_MCtype : int
        {
            notValid = 0,
            programMC = 1,
            transferMC = 2,
            updateMC = 3,
            FWupdateMC = 4,
            FWbackupMC = 5,
            dumpMC = 6,
            emptyMC = 7,
            unknownMC = 8,
            wrongFormatMC = 9,
            setPasswordMC = 10,
            noMC = 15,
        }

        public enum AS_MessageType : int
        {
            MT_INVALID_AP = 0,
            MT_ALARM_AP = 1,
            MT_NOTIFY_AP = 2,
            MT_INFO_REPORT_AP = 3,
            MT_EVENT_ACK_AP = 4,
        }

        /// <summary>
        /// The values are built by adding OBonly (1), AlarmingOnly (2) and ASLogOnly (4): for
        /// example, OB_Alarming_ASLog is 1 + 2 + 4 = 7, and OB_SuppressASLogLostEvent is 8 + 1 = 9.
        /// Thus (value &amp; 1) != 0 holds for exactly the members whose names begin with OB.
        /// </summary>
        public enum AS_ModeEvent : int
        {
            Disable = 0,
            OBonly = 1,
            AlarmingOnly = 2,
            OB_Alarming = 3,
            ASLogOnly = 4,
            OB_ASLog = 5,
            Alarming_ASLog = 6,
            OB_Alarming_ASLog = 7,
            DisableOB_SuppressASLogLostEvent = 8,
            OB_SuppressASLogLostEvent = 9,
        }

        /// <summary>
        /// The values are not contiguous: 2, 5, 7 and 23 to 30 are unnamed, and the HSS_ members
        /// occupy 32 to 40. Among the named members, value &gt;= 32 picks out exactly the HSS_
        /// group.
        /// </summary>
        public enum AS_OperatingState : int
        {
            NotSupported = 0,
            StopFwUpdate = 1,
            StopSelfInitialization = 3,
            Stop = 4,
            Startup = 6,
            Run = 8,
            RunRedundant = 9,
            Halt = 10,
            LinkUpClassic = 11,
            UpdateClassic = 12,
            Defective = 13,
            ErrorSearch = 14,
            NoPower = 15,
            CiR = 16,
            STOPwithoutODIS = 17,
            RunODIS = 18,
            PgmTest = 19,
            RunPgmTest = 20,
            RunSyncUp = 21,
            SyncUp = 22,
            RemoteUnknown = 31,
            HSS_NoPower = 32,
            HSS_Stop = 33,
            HSS_Halt = 34,
            HSS_Startup = 35,
            HSS_Reserved = 36,
            HSS_Solo = 37,
            HSS_Syncup = 38,
            HSS_PgmTest = 39,
            HSS_Redundant = 40,
        }

        /// <summary>
        /// Stop_noOB (4) and Run_noOB (8) have the same numbers as AS_OperatingState.Stop and Run,
        /// so a cast between the two types keeps those two members.
        /// </summary>
        public enum AS_OperatingStateNoOB : int
        {
            noReaction = 0,
            Stop_noOB = 4,
            Run_noOB = 8,
            ASLog_noOB = 19,
            ASLog_once = 20,
        }

        public enum AS_OperatingStateREQ : int
        {
            No_REQ = 0,
            Stop_REQ = 1,
            ResetRetentive_REQ = 2,
            Run_REQ = 3,
            Reserved1_REQ = 4,
            Reserved2_REQ = 5,
        }

        /// <summary>
        /// The PaS_Ok variants are 1 to 3 and the PaS_Nok variants are 100 to 109, so value &gt;=
        /// 100 selects every Nok member, while PaS_Unknown is 0.
        /// </summary>
        public enum AS_PairingState : int
        {
            PaS_Unknown = 0,
            PaS_Ok = 1,
            PaS_OkSingle1 = 2,
            PaS_OkSingle2 = 3,
            PaS_NokMultiplePartner = 100,
            PaS_NokWatchdogSync = 101,
            PaS_NokSequenceChanged = 102,
            PaS_NokProtocol = 103,
            PaS_NokLinkDown = 104,
            PaS_NokNotFound = 105,
            PaS_NokMlfbMismatch = 106,
            PaS_NokFwMismatch = 107,
            PaS_NokPartnerDefect = 108,
            PaS_NokReasonUnknown = 109,
        }

        public enum AS_Periodicity : int
        {
            noPeriod = 0,
            once = 1,
            minutely = 2,
            hourly = 3,
            daily = 4,
            weekly = 5,
            monthly = 6,
            yearly = 7,
            lastDayOfMonth = 8,
        }

        public enum AS_PeripheralAccessErrorMode : int
        {
            noPerAccessError = 0,
            perAccess = 2,
            noAlarm = 3,
            perHWObject = 4,
        }

        /// <summary>
        /// Pki_NoType is declared last but holds 0, so it is still default(AS_PkiItemType); the
        /// order of declaration does not affect the values.
        /// </summary>
        public enum AS_PkiItemType : int
        {
            Pki_Certificate = 1,
            Pki_CRL = 2,
            Pki_CSR = 3,
            Pki_NoType = 0,
        }

        /// <summary>
        /// notConfiguredProtection (0) is separate from noProtection (1), so an unset value reads
        /// as not configured.
        /// </summary>
        public enum AS_ProtectionLevel : int
        {
            notConfiguredProtection = 0,
            noProtection = 1,
            writeProtection = 2,
            readWriteProtection = 3,
            completeProtection = 4,
            failsafeProtection = 5,
        }

        public enum AS_ProtocolType : int
        {
            noProtocol = 0,
            CLASSIC_SPS7_PROT = 1,
            S7PLUS_TRANSPORT_PROT = 2,
        }

        public enum AS_ReconfigurationState : int
        {
            reconfInvalid = 0,
            reconfActive = 1,
            reconfDone = 2,
            reconfReboot = 3,
        }

        public enum AS_RecordFormat : int
        {
            S7_internal = 0,
            CSV_en = 1,
        }

        public enum AS_RedRole : int
        {
            RR_Unknown = 0,
            RR_Primary = 1,
            RR_Backup = 2,
        }

        /// <summary>
        /// The enum has only the single member 0, so any other value cast into it is unnamed.
        /// </summary>
        public enum AS_RestartMeasurementREQ : int
        {
            RMnoReset_REQ = 0,
        }

        public enum AS_Roles : int
        {
            noRole = 0,
            HMI = 1,
            TIS_modifying = 2,
            TIS_monitoring = 3,
            ES = 4,
        }

        public enum AS_StartInfoType : int
        {
            noStartInfo = 0,
            classicStartInfo = 1,
            optimizedStartInfo = 2,
        }

        public enum AS_Startup : int
        {
            none = 0,
            warmRestart = 1,
            coldRestart = 2,
            GoLastWarm = 3,
            GoLastCold = 4,
        }

        public enum AS_SubmoduleUsage_Bits : int
        {
            IsochronousMode = 0,
            InputsSubstituteValue = 1,
            InputsKeepLastValue = 2,
            NoFWupdateViaRecords = 3,
        }

        /// <summary>
        /// The numbering is contiguous, but SuS_LatchingPrepareFast (16) and
        /// SuS_LatchingPrepareSlow (17) come after SuS_CancelDone rather than next to
        /// SuS_LatchingPrepare (6).
        /// </summary>
        public enum AS_SyncupState : int
        {
            SuS_Unknown = 0,
            SuS_ServiceDeliveryTest = 1,
            SuS_Reset = 2,
            SuS_CheckPreconditions = 3,
            SuS_StaticSyncPrepare = 4,
            SuS_StaticSync = 5,
            SuS_LatchingPrepare = 6,
            SuS_Latching = 7,
            SuS_CatchUp = 8,
            SuS_Finalize = 9,
            SuS_Cancel = 10,
            SuS_SyncedUp = 11,
            SuS_Idle = 12,
            SuS_WaitSyncupPartner = 13,
            SuS_BackupReboot = 14,
            SuS_CancelDone = 15,
            SuS_LatchingPrepareFast = 16,
            SuS_LatchingPrepareSlow = 17,
            SuS_SnapshotReceivedOnBackup = 18,
        }

        public enum AS_TOlibrary : int
        {
            noTO = 0,
            basicTO = 1,
        }

        public enum AS_TOtype : int
        {
            illegalTO = 0,
            HSC = 1,
            PTO = 2,
            PWM = 3,
        }

        /// <summary>
        /// After DTlegacy (1), the local and system styles alternate: 2 and 4 are local, 3 and 5
        /// are system, with US first and then Europe.
        /// </summary>
        public enum AS_TimestampFormat : int
        {
            noTimestamp = 0,
            DTlegacy = 1,
            DTlocalStyleUS = 2,
            DTsystemStyleUS = 3,
            DTlocalStyleEurope = 4,
            DTsystemStyleEurope = 5,
        }

        public enum AS_TransportFamily : int
        {
            AS_TF_none = 0,
            AS_TF_TCP = 1,
            AS_TF_UDP = 2,
            AS_TF_ISO_on_TCP = 3,
            AS_TF_S7Transport_PROFIBUS = 4,
            AS_TF_DPTransport_PROFIBUS = 5,
            AS_TF_Internal_Layer2 = 6,
            AS_TF_L4 = 7,
        }

        public enum AS_UpdateReason : int
        {
            reserved = 0,
            deleted_no_update_required = 1,
            reconfigured_update_required = 2,
            created_update_required = 3,
            overflow_update_may_be_required = 4,
        }

        /// <summary>
        /// VS_NotUsed (-1) is the only negative member, and 0 to 7 match AS_BitState_Bits except at
        /// 6.
        /// </summary>
        public enum AS_ValueState : int
        {
            VS_Good = 0,
            VS_Deactivated = 1,
            VS_MaintenanceRequired = 2,
            VS_MaintenanceDemanded = 3,
            VS_Error = 4,
            VS_NotReachable = 5,
            VS_Unknown = 6,
            VS_IOnotAvailable = 7,
            VS_NotUsed = -1,
        }

        public enum AS_VariableServer : int
        {
            noVariableServer = 0,
            VS_BMC = 1,
            VS_SMC = 2,
            VS_LaddrDiag = 3,
            VS_VariableLink = 4,
        }

        /// <summary>
        /// Sunday is 1 and Saturday is 7, while System.DayOfWeek numbers Sunday as 0, so
        /// (AS_Weekday)((int)DayOfWeek.Monday + 1) gives Monday (2).
        /// </summary>
        public enum AS_Weekday : int
        {
            NoWeekday = 0,
            Sunday = 1,
            Monday = 2,
            Tuesday = 3,
            Wednesday = 4,
            Thursday = 5,
            Friday = 6,
            Saturday = 7,
        }

        public enum AS_WriteFilterCommandREQ : int
        {
            noWFcommand = 0,
            WFon = 1,
            WFoff = 2,
        }

        public enum AS_centralIOUsage_Bits : int
        {
            ConfigurationControl = 0,
        }
    }
}
