/*
 * Models one stage of a management-controller state machine as a managed object that can be read
 * from and written to XML. The static constructor builds a metadata entry for each property (XML
 * name, CLR type, access kind, length limits, pattern or allowed values), then a class-level entry
 * that lists them and gives the relative-name format "stage-[Name]". LoadFromXml fills the private
 * fields from element attributes and recursively builds child objects. WriteXml sends the same
 * fields back out, with attributes only under WriteXmlOption.All. The private fields change only
 * in the constructor and LoadFromXml, because every public member is a getter.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    /// <summary>
    /// Inherits dn, rn, status, the child list, xtraProperty and dirtyMask0 from
    /// FenvezoManagedObject. This class reads and writes those members but never declares them.
    /// </summary>
    public class MgmtControllerFsmStage : FenvezoManagedObject
    {
        /// <summary>
        /// Public constant for the lastUpdateTime property. It matches the single entry in the
        /// allowed-values array given to LastUpdateTimeMeta.
        /// </summary>
        public const string LAST_UPDATE_TIME_ = "";
        /// <summary>
        /// Each NAME_ constant below has the same value as one entry of the nameValues array in the
        /// static constructor, and the two appear in the same order. A stage name added here also
        /// has to be added to that array, or the metadata will not list it as an allowed value.
        /// </summary>
        public const string NAME_ACTIVATE_ADAPTOR_ACTIVATE = "ActivateAdaptorActivate";
        public const string NAME_ACTIVATE_ADAPTOR_ACTIVATE_PEER = "ActivateAdaptorActivatePeer";
        public const string NAME_ACTIVATE_ADAPTOR_BEGIN = "ActivateAdaptorBegin";
        public const string NAME_ACTIVATE_ADAPTOR_FAIL = "ActivateAdaptorFail";
        public const string NAME_ACTIVATE_ADAPTOR_POLL_ACTIVATE_STATUS = "ActivateAdaptorPollActivateStatus";
        public const string NAME_ACTIVATE_ADAPTOR_POWER_OFF_SERVERS = "ActivateAdaptorPowerOffServers";
        public const string NAME_ACTIVATE_ADAPTOR_POWER_ON_SERVERS = "ActivateAdaptorPowerOnServers";
        public const string NAME_ACTIVATE_ADAPTOR_RESET = "ActivateAdaptorReset";
        public const string NAME_ACTIVATE_ADAPTOR_SERVERS_POWER_OFF_COMPLETION = "ActivateAdaptorServersPowerOffCompletion";
        public const string NAME_ACTIVATE_ADAPTOR_SUCCESS = "ActivateAdaptorSuccess";
        public const string NAME_ACTIVATE_BMCACTIVATE = "ActivateBMCActivate";
        public const string NAME_ACTIVATE_BMCBEGIN = "ActivateBMCBegin";
        public const string NAME_ACTIVATE_BMCFAIL = "ActivateBMCFail";
        public const string NAME_ACTIVATE_BMCRESET = "ActivateBMCReset";
        public const string NAME_ACTIVATE_BMCSUCCESS = "ActivateBMCSuccess";
        public const string NAME_ACTIVATE_CMCACTIVATE = "ActivateCMCActivate";
        public const string NAME_ACTIVATE_CMCBEGIN = "ActivateCMCBegin";
        public const string NAME_ACTIVATE_CMCFAIL = "ActivateCMCFail";
        public const string NAME_ACTIVATE_CMCPOLL_ACTIVATION = "ActivateCMCPollActivation";
        public const string NAME_ACTIVATE_CMCRESET = "ActivateCMCReset";
        public const string NAME_ACTIVATE_CMCSUCCESS = "ActivateCMCSuccess";
        public const string NAME_ACTIVATE_COLUSA_CMCACTIVATE = "ActivateColusaCMCActivate";
        public const string NAME_ACTIVATE_COLUSA_CMCBEGIN = "ActivateColusaCMCBegin";
        public const string NAME_ACTIVATE_COLUSA_CMCFAIL = "ActivateColusaCMCFail";
        public const string NAME_ACTIVATE_COLUSA_CMCPOLL_ACTIVATION = "ActivateColusaCMCPollActivation";
        public const string NAME_ACTIVATE_COLUSA_CMCRESET = "ActivateColusaCMCReset";
        public const string NAME_ACTIVATE_COLUSA_CMCSUCCESS = "ActivateColusaCMCSuccess";
        public const string NAME_ACTIVATE_IOMACTIVATE = "ActivateIOMActivate";
        public const string NAME_ACTIVATE_IOMBEGIN = "ActivateIOMBegin";
        public const string NAME_ACTIVATE_IOMFAIL = "ActivateIOMFail";
        public const string NAME_ACTIVATE_IOMRESET = "ActivateIOMReset";
        public const string NAME_ACTIVATE_IOMSUCCESS = "ActivateIOMSuccess";
        public const string NAME_ACTIVATE_LOCAL_DISK_ACTIVATE = "ActivateLocalDiskActivate";
        public const string NAME_ACTIVATE_LOCAL_DISK_BEGIN = "ActivateLocalDiskBegin";
        public const string NAME_ACTIVATE_LOCAL_DISK_FAIL = "ActivateLocalDiskFail";
        public const string NAME_ACTIVATE_LOCAL_DISK_POLL_ACTIVATE_STATUS = "ActivateLocalDiskPollActivateStatus";
        public const string NAME_ACTIVATE_LOCAL_DISK_SUCCESS = "ActivateLocalDiskSuccess";
        public const string NAME_ACTIVATE_SAS_EXPANDER_ACTIVATE = "ActivateSasExpanderActivate";
        public const string NAME_ACTIVATE_SAS_EXPANDER_BEGIN = "ActivateSasExpanderBegin";
        public const string NAME_ACTIVATE_SAS_EXPANDER_FAIL = "ActivateSasExpanderFail";
        public const string NAME_ACTIVATE_SAS_EXPANDER_POLL_ACTIVATE_STATUS = "ActivateSasExpanderPollActivateStatus";
        public const string NAME_ACTIVATE_SAS_EXPANDER_SUCCESS = "ActivateSasExpanderSuccess";
        public const string NAME_ACTIVATE_SAS_EXPANDER_WAIT_FOR_ACTIVATION = "ActivateSasExpanderWaitForActivation";
        /// <summary>
        /// Stage names come in families that share a prefix, each with its own Begin, Success and
        /// Fail entries. Families such as ExtMgmtIfConfig and ExtMgmtInterfaceConfig differ in
        /// their prefix, so they are separate names.
        /// </summary>
        public const string NAME_ENABLE_SECURE_BOOT_BEGIN = "EnableSecureBootBegin";
        public const string NAME_ENABLE_SECURE_BOOT_FAIL = "EnableSecureBootFail";
        public const string NAME_ENABLE_SECURE_BOOT_POLL_SECURE_BOOT_STATUS = "EnableSecureBootPollSecureBootStatus";
        public const string NAME_ENABLE_SECURE_BOOT_POLL_UPDATE_STATUS = "EnableSecureBootPollUpdateStatus";
        public const string NAME_ENABLE_SECURE_BOOT_RESET = "EnableSecureBootReset";
        public const string NAME_ENABLE_SECURE_BOOT_SUCCESS = "EnableSecureBootSuccess";
        public const string NAME_ENABLE_SECURE_BOOT_UPDATE_REQUEST = "EnableSecureBootUpdateRequest";
        public const string NAME_EXT_MGMT_IF_CONFIG_BEGIN = "ExtMgmtIfConfigBegin";
        public const string NAME_EXT_MGMT_IF_CONFIG_FAIL = "ExtMgmtIfConfigFail";
        public const string NAME_EXT_MGMT_IF_CONFIG_PRIMARY = "ExtMgmtIfConfigPrimary";
        public const string NAME_EXT_MGMT_IF_CONFIG_SECONDARY = "ExtMgmtIfConfigSecondary";
        public const string NAME_EXT_MGMT_IF_CONFIG_SUCCESS = "ExtMgmtIfConfigSuccess";
        public const string NAME_EXT_MGMT_INTERFACE_CONFIG_ACTIVE = "ExtMgmtInterfaceConfigActive";
        public const string NAME_EXT_MGMT_INTERFACE_CONFIG_BEGIN = "ExtMgmtInterfaceConfigBegin";
        /// <summary>
        /// The identifier of this constant and of the next one differs from the text of their
        /// values. Callers that compare against the name attribute see the value string, not the
        /// identifier.
        /// </summary>
        public const string NAME_EXT_MGMT_INTERFACE_CONFIG_CIMCVLAN_CFG_LOCAL = "ExtMgmtInterfaceConfigGARVILIAVlanCfgLocal";
        public const string NAME_EXT_MGMT_INTERFACE_CONFIG_CIMCVLAN_CFG_PEER = "ExtMgmtInterfaceConfigGARVILIAVlanCfgPeer";
        public const string NAME_EXT_MGMT_INTERFACE_CONFIG_CMCVLAN_CFG = "ExtMgmtInterfaceConfigCMCVlanCfg";
        public const string NAME_EXT_MGMT_INTERFACE_CONFIG_CMCVLAN_CFG_PEER = "ExtMgmtInterfaceConfigCMCVlanCfgPeer";
        public const string NAME_EXT_MGMT_INTERFACE_CONFIG_FAIL = "ExtMgmtInterfaceConfigFail";
        public const string NAME_EXT_MGMT_INTERFACE_CONFIG_STANDBY_CMCVLAN_CFG = "ExtMgmtInterfaceConfigStandbyCMCVlanCfg";
        public const string NAME_EXT_MGMT_INTERFACE_CONFIG_SUCCESS = "ExtMgmtInterfaceConfigSuccess";
        public const string NAME_LOCK_CONFIG_BEGIN = "LockConfigBegin";
        public const string NAME_LOCK_CONFIG_FAIL = "LockConfigFail";
        public const string NAME_LOCK_CONFIG_POWER_BUTTON_LOCK_CONFIG = "LockConfigPowerButtonLockConfig";
        public const string NAME_LOCK_CONFIG_SUCCESS = "LockConfigSuccess";
        public const string NAME_ONLINE_BEGIN = "OnlineBegin";
        public const string NAME_ONLINE_BMC_CONFIGURE_CONN_LOCAL = "OnlineBmcConfigureConnLocal";
        public const string NAME_ONLINE_BMC_CONFIGURE_CONN_PEER = "OnlineBmcConfigureConnPeer";
        public const string NAME_ONLINE_FAIL = "OnlineFail";
        public const string NAME_ONLINE_SUCCESS = "OnlineSuccess";
        public const string NAME_ONLINE_SW_CONFIGURE_CONN_LOCAL = "OnlineSwConfigureConnLocal";
        public const string NAME_ONLINE_SW_CONFIGURE_CONN_PEER = "OnlineSwConfigureConnPeer";
        public const string NAME_POWER_BUDGET_RECLAIM_CONFIG_BEGIN = "PowerBudgetReclaimConfigBegin";
        public const string NAME_POWER_BUDGET_RECLAIM_CONFIG_FAIL = "PowerBudgetReclaimConfigFail";
        public const string NAME_POWER_BUDGET_RECLAIM_CONFIG_POWER_OFF_RECLAIM = "PowerBudgetReclaimConfigPowerOffReclaim";
        public const string NAME_POWER_BUDGET_RECLAIM_CONFIG_POWER_OFF_WAIT = "PowerBudgetReclaimConfigPowerOffWait";
        public const string NAME_POWER_BUDGET_RECLAIM_CONFIG_SUCCESS = "PowerBudgetReclaimConfigSuccess";
        public const string NAME_POWER_CAP_BEGIN = "PowerCapBegin";
        public const string NAME_POWER_CAP_CONFIG = "PowerCapConfig";
        public const string NAME_POWER_CAP_FAIL = "PowerCapFail";
        public const string NAME_POWER_CAP_SUCCESS = "PowerCapSuccess";
        public const string NAME_REGISTRY_CONFIG_BEGIN = "RegistryConfigBegin";
        public const string NAME_REGISTRY_CONFIG_FAIL = "RegistryConfigFail";
        public const string NAME_REGISTRY_CONFIG_REMOVE = "RegistryConfigRemove";
        public const string NAME_REGISTRY_CONFIG_SUCCESS = "RegistryConfigSuccess";
        public const string NAME_SYS_CONFIG_BEGIN = "SysConfigBegin";
        public const string NAME_SYS_CONFIG_FAIL = "SysConfigFail";
        public const string NAME_SYS_CONFIG_PRIMARY = "SysConfigPrimary";
        public const string NAME_SYS_CONFIG_SECONDARY = "SysConfigSecondary";
        public const string NAME_SYS_CONFIG_SUCCESS = "SysConfigSuccess";
        public const string NAME_UPDATE_ADAPTOR_BEGIN = "UpdateAdaptorBegin";
        public const string NAME_UPDATE_ADAPTOR_FAIL = "UpdateAdaptorFail";
        public const string NAME_UPDATE_ADAPTOR_POLL_UPDATE_STATUS = "UpdateAdaptorPollUpdateStatus";
        public const string NAME_UPDATE_ADAPTOR_SUCCESS = "UpdateAdaptorSuccess";
        public const string NAME_UPDATE_ADAPTOR_UPDATE_REQUEST = "UpdateAdaptorUpdateRequest";
        public const string NAME_UPDATE_ADAPTOR_UPDATE_REQUEST_PEER = "UpdateAdaptorUpdateRequestPeer";
        public const string NAME_UPDATE_BMCBEGIN = "UpdateBMCBegin";
        public const string NAME_UPDATE_BMCFAIL = "UpdateBMCFail";
        public const string NAME_UPDATE_BMCPOLL_UPDATE_STATUS = "UpdateBMCPollUpdateStatus";
        public const string NAME_UPDATE_BMCSUCCESS = "UpdateBMCSuccess";
        public const string NAME_UPDATE_BMCUPDATE_REQUEST = "UpdateBMCUpdateRequest";
        public const string NAME_UPDATE_BOARD_CONTROLLER_BEGIN = "UpdateBoardControllerBegin";
        public const string NAME_UPDATE_BOARD_CONTROLLER_FAIL = "UpdateBoardControllerFail";
        public const string NAME_UPDATE_BOARD_CONTROLLER_POLL_UPDATE_STATUS = "UpdateBoardControllerPollUpdateStatus";
        public const string NAME_UPDATE_BOARD_CONTROLLER_POWER_OFF_SERVERS = "UpdateBoardControllerPowerOffServers";
        public const string NAME_UPDATE_BOARD_CONTROLLER_POWER_ON_SERVERS = "UpdateBoardControllerPowerOnServers";
        public const string NAME_UPDATE_BOARD_CONTROLLER_PREPARE_FOR_UPDATE = "UpdateBoardControllerPrepareForUpdate";
        public const string NAME_UPDATE_BOARD_CONTROLLER_SERVERS_POWER_OFF_COMPLETION = "UpdateBoardControllerServersPowerOffCompletion";
        public const string NAME_UPDATE_BOARD_CONTROLLER_SUCCESS = "UpdateBoardControllerSuccess";
        public const string NAME_UPDATE_BOARD_CONTROLLER_UPDATE_REQUEST = "UpdateBoardControllerUpdateRequest";
        public const string NAME_UPDATE_CMCBEGIN = "UpdateCMCBegin";
        public const string NAME_UPDATE_CMCFAIL = "UpdateCMCFail";
        public const string NAME_UPDATE_CMCPOLL_UPDATE_STATUS = "UpdateCMCPollUpdateStatus";
        public const string NAME_UPDATE_CMCSUCCESS = "UpdateCMCSuccess";
        public const string NAME_UPDATE_CMCUPDATE_REQUEST = "UpdateCMCUpdateRequest";
        public const string NAME_UPDATE_COLUSA_BOARD_CONTROLLER_BEGIN = "UpdateColusaBoardControllerBegin";
        public const string NAME_UPDATE_COLUSA_BOARD_CONTROLLER_FAIL = "UpdateColusaBoardControllerFail";
        public const string NAME_UPDATE_COLUSA_BOARD_CONTROLLER_POLL_UPDATE_STATUS = "UpdateColusaBoardControllerPollUpdateStatus";
        public const string NAME_UPDATE_COLUSA_BOARD_CONTROLLER_POWER_OFF_SERVERS = "UpdateColusaBoardControllerPowerOffServers";
        public const string NAME_UPDATE_COLUSA_BOARD_CONTROLLER_POWER_ON_SERVERS = "UpdateColusaBoardControllerPowerOnServers";
        public const string NAME_UPDATE_COLUSA_BOARD_CONTROLLER_PREPARE_FOR_UPDATE = "UpdateColusaBoardControllerPrepareForUpdate";
        public const string NAME_UPDATE_COLUSA_BOARD_CONTROLLER_SERVERS_POWER_OFF_COMPLETION = "UpdateColusaBoardControllerServersPowerOffCompletion";
        public const string NAME_UPDATE_COLUSA_BOARD_CONTROLLER_SUCCESS = "UpdateColusaBoardControllerSuccess";
        public const string NAME_UPDATE_COLUSA_BOARD_CONTROLLER_UPDATE_REQUEST = "UpdateColusaBoardControllerUpdateRequest";
        public const string NAME_UPDATE_COLUSA_CMCBEGIN = "UpdateColusaCMCBegin";
        public const string NAME_UPDATE_COLUSA_CMCFAIL = "UpdateColusaCMCFail";
        public const string NAME_UPDATE_COLUSA_CMCPOLL_UPDATE_STATUS = "UpdateColusaCMCPollUpdateStatus";
        public const string NAME_UPDATE_COLUSA_CMCSUCCESS = "UpdateColusaCMCSuccess";
        public const string NAME_UPDATE_COLUSA_CMCUPDATE_REQUEST = "UpdateColusaCMCUpdateRequest";
        public const string NAME_UPDATE_IOMBEGIN = "UpdateIOMBegin";
        public const string NAME_UPDATE_IOMCOPY_IOMIMG_TO_SUB = "UpdateIOMCopyIOMImgToSub";
        public const string NAME_UPDATE_IOMCOPY_IMG_FROM_REP = "UpdateIOMCopyImgFromRep";
        public const string NAME_UPDATE_IOMFAIL = "UpdateIOMFail";
        public const string NAME_UPDATE_IOMPOLL_UPDATE_STATUS = "UpdateIOMPollUpdateStatus";
        public const string NAME_UPDATE_IOMSUCCESS = "UpdateIOMSuccess";
        public const string NAME_UPDATE_IOMUPDATE_REQUEST = "UpdateIOMUpdateRequest";
        public const string NAME_UPDATE_RAID_CONTROLLER_ACTIVATE = "UpdateRaidControllerActivate";
        public const string NAME_UPDATE_RAID_CONTROLLER_BEGIN = "UpdateRaidControllerBegin";
        public const string NAME_UPDATE_RAID_CONTROLLER_FAIL = "UpdateRaidControllerFail";
        public const string NAME_UPDATE_RAID_CONTROLLER_POLL_ACTIVATION = "UpdateRaidControllerPollActivation";
        public const string NAME_UPDATE_RAID_CONTROLLER_POLL_UPDATE_STATUS = "UpdateRaidControllerPollUpdateStatus";
        public const string NAME_UPDATE_RAID_CONTROLLER_POWER_OFF_SERVERS = "UpdateRaidControllerPowerOffServers";
        public const string NAME_UPDATE_RAID_CONTROLLER_POWER_ON_SERVERS = "UpdateRaidControllerPowerOnServers";
        public const string NAME_UPDATE_RAID_CONTROLLER_SERVERS_POWER_OFF_COMPLETION = "UpdateRaidControllerServersPowerOffCompletion";
        public const string NAME_UPDATE_RAID_CONTROLLER_SUCCESS = "UpdateRaidControllerSuccess";
        public const string NAME_UPDATE_RAID_CONTROLLER_UPDATE_REQUEST = "UpdateRaidControllerUpdateRequest";
        public const string NAME_UPDATE_SAS_EXPANDER_BEGIN = "UpdateSasExpanderBegin";
        public const string NAME_UPDATE_SAS_EXPANDER_FAIL = "UpdateSasExpanderFail";
        public const string NAME_UPDATE_SAS_EXPANDER_POLL_UPDATE_STATUS = "UpdateSasExpanderPollUpdateStatus";
        public const string NAME_UPDATE_SAS_EXPANDER_SUCCESS = "UpdateSasExpanderSuccess";
        public const string NAME_UPDATE_SAS_EXPANDER_UPDATE_REQUEST = "UpdateSasExpanderUpdateRequest";
        public const string NAME_UPDATE_SWITCH_BEGIN = "UpdateSwitchBegin";
        public const string NAME_UPDATE_SWITCH_COPY_TO_LOCAL = "UpdateSwitchCopyToLocal";
        public const string NAME_UPDATE_SWITCH_COPY_TO_PEER = "UpdateSwitchCopyToPeer";
        public const string NAME_UPDATE_SWITCH_FAIL = "UpdateSwitchFail";
        public const string NAME_UPDATE_SWITCH_RESET_LOCAL = "UpdateSwitchResetLocal";
        public const string NAME_UPDATE_SWITCH_RESET_REMOTE = "UpdateSwitchResetRemote";
        public const string NAME_UPDATE_SWITCH_SUCCESS = "UpdateSwitchSuccess";
        public const string NAME_UPDATE_SWITCH_UPDATE_LOCAL = "UpdateSwitchUpdateLocal";
        public const string NAME_UPDATE_SWITCH_UPDATE_REMOTE = "UpdateSwitchUpdateRemote";
        public const string NAME_UPDATE_SWITCH_VERIFY_LOCAL = "UpdateSwitchVerifyLocal";
        public const string NAME_UPDATE_SWITCH_VERIFY_REMOTE = "UpdateSwitchVerifyRemote";
        public const string NAME_UPDATE_UCSMANAGER_BEGIN = "UpdateUCSManagerBegin";
        public const string NAME_UPDATE_UCSMANAGER_COPY_EXT_TO_LOCAL = "UpdateUCSManagerCopyExtToLocal";
        public const string NAME_UPDATE_UCSMANAGER_COPY_EXT_TO_PEER = "UpdateUCSManagerCopyExtToPeer";
        public const string NAME_UPDATE_UCSMANAGER_EXECUTE = "UpdateUCSManagerExecute";
        public const string NAME_UPDATE_UCSMANAGER_FAIL = "UpdateUCSManagerFail";
        public const string NAME_UPDATE_UCSMANAGER_START = "UpdateUCSManagerStart";
        public const string NAME_UPDATE_UCSMANAGER_SUCCESS = "UpdateUCSManagerSuccess";
        /// <summary>
        /// NAME_NOP and STAGE_STATUS_NOP share the value "nop". That string is allowed both as a
        /// stage name and as a stage status.
        /// </summary>
        public const string NAME_NOP = "nop";
        /// <summary>
        /// The STAGE_STATUS_ constants match, in order, the stageStatusValues array given to
        /// StageStatusMeta. StageStatus is a plain string, so nothing in this class checks a loaded
        /// value against them.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";

        /// <summary>
        /// MarkDirty copies this mask into the inherited dirtyMask0 in one step instead of setting
        /// bits one at a time.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// These static metadata entries are null until the static constructor assigns them. Meta
        /// has to be built last because its property array reads all the others.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta LastUpdateTimeMeta;
        /// <summary>
        /// Class-level metadata: object name, XML element name, relative-name format, access kind
        /// and the full property list.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OrderMeta;
        public static readonly UcsPropertyMeta RetryMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StageStatusMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        /// <summary>
        /// Backing fields for the getters further down. Order and retry are numeric, and all the
        /// others hold the raw attribute text exactly as read from XML.
        /// </summary>
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        /// <summary>
        /// A 16-bit unsigned field, so it can only hold 0 to 65535. Larger attribute values cannot
        /// be stored here; LoadFromXml puts them into xtraProperty instead.
        /// </summary>
        private ushort order;
        /// <summary>
        /// A byte field, so it can only hold 0 to 255. For example, retry="300" overflows while
        /// being parsed and is not stored here.
        /// </summary>
        private byte retry;
        private string sacl;
        private string stageStatus;
        /// <summary>
        /// Null until the static constructor runs, which then sets it to a one-element array.
        /// </summary>
        public static string[] AccessPrivilege = null;

        /// <summary>
        /// Runs once, before any static member is used. Each property entry is built before Meta,
        /// which takes them as an array. The long form with local variables used for
        /// LastUpdateTime, Name and StageStatus gives the same kind of object as the one-line
        /// calls.
        /// </summary>
        static MgmtControllerFsmStage()
        {
            // Descr has no length bounds here. Its pattern allows zero to 256 characters taken
            // from letters, digits, space and the listed punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RW, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            // Dn and Rn get explicit bounds of 0 and 0x100 (256). The other string properties pass
            // null and rely on a pattern or a value list instead.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RW, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            string lastUpdateTimeName = "LastUpdateTime";
            string lastUpdateTimeXmlName = "lastUpdateTime";
            System.Type lastUpdateTimeType = typeof(string);
            Calranex.Ucs.Core.UcsVersion lastUpdateTimeVersion = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType lastUpdateTimeAccess = UcsPropertyMeta.AccessType.RW;
            uint? lastUpdateTimeMin = null;
            uint? lastUpdateTimeMax = null;
            // The pattern expects a timestamp such as 2000-01-01T00:00:00, optionally followed by
            // a dot and exactly three digits. A value with two fractional digits does not match.
            string lastUpdateTimePattern = "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}";
            string[] lastUpdateTimeValues = new string[] { "" };
            LastUpdateTimeMeta = new UcsPropertyMeta(lastUpdateTimeName, lastUpdateTimeXmlName, lastUpdateTimeType, lastUpdateTimeVersion, lastUpdateTimeAccess, lastUpdateTimeMin, lastUpdateTimeMax, lastUpdateTimePattern, lastUpdateTimeValues, new string[] { "0-4294967295" });
            string nameName = "Name";
            string nameXmlName = "name";
            System.Type nameType = typeof(string);
            Calranex.Ucs.Core.UcsVersion nameVersion = _VersionMeta.Version211a;
            // Name is the only property registered with AccessType.Naming. Its value is what fills
            // the [Name] part of the "stage-[Name]" relative-name format.
            UcsPropertyMeta.AccessType nameAccess = UcsPropertyMeta.AccessType.Naming;
            uint? nameMin = null;
            uint? nameMax = null;
            // Allowed stage names, in the same order as the NAME_ constants. It ends with "nop".
            string[] nameValues = new string[] { "ActivateAdaptorActivate", "ActivateAdaptorActivatePeer", "ActivateAdaptorBegin", "ActivateAdaptorFail", "ActivateAdaptorPollActivateStatus", "ActivateAdaptorPowerOffServers", "ActivateAdaptorPowerOnServers", "ActivateAdaptorReset", "ActivateAdaptorServersPowerOffCompletion", "ActivateAdaptorSuccess", "ActivateBMCActivate", "ActivateBMCBegin", "ActivateBMCFail", "ActivateBMCReset", "ActivateBMCSuccess", "ActivateCMCActivate", "ActivateCMCBegin", "ActivateCMCFail", "ActivateCMCPollActivation", "ActivateCMCReset", "ActivateCMCSuccess", "ActivateColusaCMCActivate", "ActivateColusaCMCBegin", "ActivateColusaCMCFail", "ActivateColusaCMCPollActivation", "ActivateColusaCMCReset", "ActivateColusaCMCSuccess", "ActivateIOMActivate", "ActivateIOMBegin", "ActivateIOMFail", "ActivateIOMReset", "ActivateIOMSuccess", "ActivateLocalDiskActivate", "ActivateLocalDiskBegin", "ActivateLocalDiskFail", "ActivateLocalDiskPollActivateStatus", "ActivateLocalDiskSuccess", "ActivateSasExpanderActivate", "ActivateSasExpanderBegin", "ActivateSasExpanderFail", "ActivateSasExpanderPollActivateStatus", "ActivateSasExpanderSuccess", "ActivateSasExpanderWaitForActivation", "EnableSecureBootBegin", "EnableSecureBootFail", "EnableSecureBootPollSecureBootStatus", "EnableSecureBootPollUpdateStatus", "EnableSecureBootReset", "EnableSecureBootSuccess", "EnableSecureBootUpdateRequest", "ExtMgmtIfConfigBegin", "ExtMgmtIfConfigFail", "ExtMgmtIfConfigPrimary", "ExtMgmtIfConfigSecondary", "ExtMgmtIfConfigSuccess", "ExtMgmtInterfaceConfigActive", "ExtMgmtInterfaceConfigBegin", "ExtMgmtInterfaceConfigGARVILIAVlanCfgLocal", "ExtMgmtInterfaceConfigGARVILIAVlanCfgPeer", "ExtMgmtInterfaceConfigCMCVlanCfg", "ExtMgmtInterfaceConfigCMCVlanCfgPeer", "ExtMgmtInterfaceConfigFail", "ExtMgmtInterfaceConfigStandbyCMCVlanCfg", "ExtMgmtInterfaceConfigSuccess", "LockConfigBegin", "LockConfigFail", "LockConfigPowerButtonLockConfig", "LockConfigSuccess", "OnlineBegin", "OnlineBmcConfigureConnLocal", "OnlineBmcConfigureConnPeer", "OnlineFail", "OnlineSuccess", "OnlineSwConfigureConnLocal", "OnlineSwConfigureConnPeer", "PowerBudgetReclaimConfigBegin", "PowerBudgetReclaimConfigFail", "PowerBudgetReclaimConfigPowerOffReclaim", "PowerBudgetReclaimConfigPowerOffWait", "PowerBudgetReclaimConfigSuccess", "PowerCapBegin", "PowerCapConfig", "PowerCapFail", "PowerCapSuccess", "RegistryConfigBegin", "RegistryConfigFail", "RegistryConfigRemove", "RegistryConfigSuccess", "SysConfigBegin", "SysConfigFail", "SysConfigPrimary", "SysConfigSecondary", "SysConfigSuccess", "UpdateAdaptorBegin", "UpdateAdaptorFail", "UpdateAdaptorPollUpdateStatus", "UpdateAdaptorSuccess", "UpdateAdaptorUpdateRequest", "UpdateAdaptorUpdateRequestPeer", "UpdateBMCBegin", "UpdateBMCFail", "UpdateBMCPollUpdateStatus", "UpdateBMCSuccess", "UpdateBMCUpdateRequest", "UpdateBoardControllerBegin", "UpdateBoardControllerFail", "UpdateBoardControllerPollUpdateStatus", "UpdateBoardControllerPowerOffServers", "UpdateBoardControllerPowerOnServers", "UpdateBoardControllerPrepareForUpdate", "UpdateBoardControllerServersPowerOffCompletion", "UpdateBoardControllerSuccess", "UpdateBoardControllerUpdateRequest", "UpdateCMCBegin", "UpdateCMCFail", "UpdateCMCPollUpdateStatus", "UpdateCMCSuccess", "UpdateCMCUpdateRequest", "UpdateColusaBoardControllerBegin", "UpdateColusaBoardControllerFail", "UpdateColusaBoardControllerPollUpdateStatus", "UpdateColusaBoardControllerPowerOffServers", "UpdateColusaBoardControllerPowerOnServers", "UpdateColusaBoardControllerPrepareForUpdate", "UpdateColusaBoardControllerServersPowerOffCompletion", "UpdateColusaBoardControllerSuccess", "UpdateColusaBoardControllerUpdateRequest", "UpdateColusaCMCBegin", "UpdateColusaCMCFail", "UpdateColusaCMCPollUpdateStatus", "UpdateColusaCMCSuccess", "UpdateColusaCMCUpdateRequest", "UpdateIOMBegin", "UpdateIOMCopyIOMImgToSub", "UpdateIOMCopyImgFromRep", "UpdateIOMFail", "UpdateIOMPollUpdateStatus", "UpdateIOMSuccess", "UpdateIOMUpdateRequest", "UpdateRaidControllerActivate", "UpdateRaidControllerBegin", "UpdateRaidControllerFail", "UpdateRaidControllerPollActivation", "UpdateRaidControllerPollUpdateStatus", "UpdateRaidControllerPowerOffServers", "UpdateRaidControllerPowerOnServers", "UpdateRaidControllerServersPowerOffCompletion", "UpdateRaidControllerSuccess", "UpdateRaidControllerUpdateRequest", "UpdateSasExpanderBegin", "UpdateSasExpanderFail", "UpdateSasExpanderPollUpdateStatus", "UpdateSasExpanderSuccess", "UpdateSasExpanderUpdateRequest", "UpdateSwitchBegin", "UpdateSwitchCopyToLocal", "UpdateSwitchCopyToPeer", "UpdateSwitchFail", "UpdateSwitchResetLocal", "UpdateSwitchResetRemote", "UpdateSwitchSuccess", "UpdateSwitchUpdateLocal", "UpdateSwitchUpdateRemote", "UpdateSwitchVerifyLocal", "UpdateSwitchVerifyRemote", "UpdateUCSManagerBegin", "UpdateUCSManagerCopyExtToLocal", "UpdateUCSManagerCopyExtToPeer", "UpdateUCSManagerExecute", "UpdateUCSManagerFail", "UpdateUCSManagerStart", "UpdateUCSManagerSuccess", "nop" };
            NameMeta = new UcsPropertyMeta(nameName, nameXmlName, nameType, nameVersion, nameAccess, nameMin, nameMax, null, nameValues, new string[] { "0-4294967295" });
            // Order and Retry are registered with their numeric CLR types, matching the ushort and
            // byte fields and the XmlConvert calls in LoadFromXml and WriteXml.
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RW, null, null, null, new string[0], new string[] { "0-4294967295" });
            RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RW, null, null, null, new string[0], new string[] { "0-4294967295" });
            // Rn gets the same 0 to 0x100 bounds as Dn.
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RW, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Sacl is the only property registered with Version302a; all the others use
            // Version211a. Its pattern accepts up to five of none, del, mod, addchild and cascade,
            // separated by commas, for example "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RW, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            string stageStatusName = "StageStatus";
            string stageStatusXmlName = "stageStatus";
            System.Type stageStatusType = typeof(string);
            Calranex.Ucs.Core.UcsVersion stageStatusVersion = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType stageStatusAccess = UcsPropertyMeta.AccessType.RW;
            uint? stageStatusMin = null;
            uint? stageStatusMax = null;
            // Seven allowed status strings, matching the STAGE_STATUS_ constants one for one.
            string[] stageStatusValues = new string[] { "fail", "inProgress", "nop", "pending", "skip", "success", "throttled" };
            StageStatusMeta = new UcsPropertyMeta(stageStatusName, stageStatusXmlName, stageStatusType, stageStatusVersion, stageStatusAccess, stageStatusMin, stageStatusMax, null, stageStatusValues, new string[] { "0-4294967295" });
            // Status is registered as Internal, unlike the RW properties. Its pattern accepts up
            // to four comma-separated words from removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            string moName = "MgmtControllerFsmStage";
            string moXmlName = "mgmtControllerFsmStage";
            // MakeRn builds the same shape as this format string. For example, name
            // "UpdateBMCBegin" gives "stage-UpdateBMCBegin".
            string moRnFormat = "stage-[Name]";
            Calranex.Ucs.Core.UcsVersion moVersion = _VersionMeta.Version211a;
            Calranex.Ucs.Core.UcsMoMeta.AccessType moAccess = Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite;
            string[] noEntries = new string[0];
            string[] emptyEntries = new string[] { "" };
            // Ten property entries in alphabetical order by property name. A new property needs
            // its own entry here as well as a field and code in LoadFromXml and WriteXml.
            UcsPropertyMeta[] moProperties = new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta };
            // The empty array and the one-element array are passed positionally. Their order in
            // this call has to follow the UcsMoMeta constructor's parameter order.
            Meta = new UcsMoMeta(moName, moXmlName, moRnFormat, moVersion, moAccess, noEntries, emptyEntries, moProperties);
            AccessPrivilege = new string[] { "" };
        }

        /// <summary>
        /// Starts every string field as null and both numeric fields as 0. The inherited dn, rn and
        /// status are not touched here.
        /// </summary>
        public MgmtControllerFsmStage()
        {
            this.childAction = null;
            this.descr = null;
            this.lastUpdateTime = null;
            this.name = null;
            this.order = 0;
            this.retry = 0;
            this.sacl = null;
            this.stageStatus = null;
        }

        /// <summary>
        /// Casts before adding. Any ManagedObject that is not a UcsBase raises InvalidCastException
        /// and is not added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Delegates to the three-argument overload with the fixed element name
        /// "mgmtControllerFsmStage", which matches the XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "mgmtControllerFsmStage", option);
        }

        /// <summary>
        /// Writes one element named localName, then its children, then the end tag. Attributes are
        /// written only when the option is All; any other option that is not skipped writes an
        /// element with no attributes, though its children still go through childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // With the Dirty option on an object whose base IsDirty returns false, nothing at all
            // is written. That includes the start tag and the children.
            bool skip = (option == WriteXmlOption.Dirty) && !base.IsDirty();
            if (!skip)
            {
                w.WriteStartElement(localName);
                // Each attribute has its own identical guard, so one attribute's condition can be
                // changed without touching the rest. Attributes come out in alphabetical order,
                // the same order as the metadata list.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("descr", this.descr);
                }

                if (option == WriteXmlOption.All)
                {
                    // dn comes from the inherited field, and so do rn and status below.
                    w.WriteAttributeString("dn", this.dn);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("name", this.name);
                }

                if (option == WriteXmlOption.All)
                {
                    // XmlConvert gives a culture-independent decimal string, so LoadFromXml's
                    // XmlConvert.ToUInt16 can read it back. For example, 12 is written as "12".
                    w.WriteAttributeString("order", XmlConvert.ToString(this.order));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("retry", XmlConvert.ToString(this.retry));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("rn", this.rn);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("stageStatus", this.stageStatus);
                }

                if (option == WriteXmlOption.All)
                {
                    // The @ prefix only marks an identifier; it is the inherited status member.
                    w.WriteAttributeString("status", this.@status);
                }

                // Children are written inside this element, after every attribute, using the same
                // option. Attributes cannot be written after child content has started, so this
                // order is required.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader to be on this object's start element. It reads every attribute, then,
        /// for a non-empty element, reads child elements until an end tag. The handle is stored on
        /// this object and passed down to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because once the reader has moved onto an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            // Each attribute is handled once. A known name sets its field and continues; anything
            // else falls through to xtraProperty.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    string attributeName = r.Name;
                    // Names are compared exactly and are case-sensitive, so an attribute "Descr"
                    // is not matched here and ends up in xtraProperty.
                    if (attributeName == "childAction")
                    {
                        this.childAction = r.Value;
                        continue;
                    }

                    if (attributeName == "descr")
                    {
                        this.descr = r.Value;
                        continue;
                    }

                    if (attributeName == "dn")
                    {
                        this.dn = r.Value;
                        continue;
                    }

                    if (attributeName == "lastUpdateTime")
                    {
                        this.lastUpdateTime = r.Value;
                        continue;
                    }

                    if (attributeName == "name")
                    {
                        this.name = r.Value;
                        continue;
                    }

                    if (attributeName == "order")
                    {
                        // Throws on non-numeric text or values above 65535. For example,
                        // order="70000" jumps to the catch block, order keeps its earlier value,
                        // and xtraProperty receives "Order" mapped to "70000".
                        this.order = XmlConvert.ToUInt16(r.Value);
                        continue;
                    }

                    if (attributeName == "retry")
                    {
                        // Same as order but limited to 0 to 255. For example, "-1" or "256" goes
                        // to the catch block.
                        this.retry = XmlConvert.ToByte(r.Value);
                        continue;
                    }

                    if (attributeName == "rn")
                    {
                        this.rn = r.Value;
                        continue;
                    }

                    if (attributeName == "sacl")
                    {
                        this.sacl = r.Value;
                        continue;
                    }

                    if (attributeName == "stageStatus")
                    {
                        this.stageStatus = r.Value;
                        continue;
                    }

                    if (attributeName == "status")
                    {
                        this.@status = r.Value;
                        continue;
                    }

                    // An unknown attribute is kept under its name with the first character made
                    // upper case. For example, "fooBar" is stored as "FooBar" with its text
                    // unchanged.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch
                {
                    // A parse failure in a known numeric attribute lands here. Its text is kept
                    // the same way as an unknown attribute, so it is not lost.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // For an element written as a self-closing tag there is no content or end tag to read,
            // so the child loop is skipped.
            if (!isEmpty)
            {
                while (r.Read())
                {
                    // The first end tag at this level ends the loop. This relies on each child's
                    // LoadFromXml leaving the reader at or past its own end tag.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }

                    // Text, comments and whitespace nodes are passed over. Only elements become
                    // children.
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name decides which class the factory creates.
                        UcsBase childObject = ClassFactory.CreateObject(r.Name);
                        // The child is added to the list before it loads, so it is already in the
                        // list even if its own loading throws part way through.
                        this.child.Add(childObject);
                        // Recurses with the same reader and handle. The child consumes its own
                        // attributes and its own children.
                        childObject.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the relative name from a stage name using the same prefix as the metadata format.
        /// A null name gives "stage-", because string.Format formats a null argument as empty.
        /// </summary>
        public static string MakeRn(string name)
        {
            string rn = string.Format("stage-{0}", name);
            return rn;
        }

        /// <summary>
        /// Sets the whole inherited dirty mask to FLD_MASK0 and ignores any bits set before.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible to derived classes and to code in the same assembly only. Like the other getters
        /// it has no setter; the value comes from LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Returns the raw descr text. It is null if the attribute was never loaded, and this class
        /// never checks it against DescrMeta's pattern.
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        /// <summary>
        /// Kept as a string and never parsed as a date.
        /// </summary>
        public string LastUpdateTime
        {
            get
            {
                return this.lastUpdateTime;
            }
        }

        /// <summary>
        /// Null until LoadFromXml reads a name attribute. Pass it to MakeRn to get this stage's
        /// relative name.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// 0 when the attribute was missing or failed to parse.
        /// </summary>
        public ushort Order
        {
            get
            {
                return this.order;
            }
        }

        /// <summary>
        /// 0 when the attribute was missing or failed to parse. Values above 255 never reach this
        /// field.
        /// </summary>
        public byte Retry
        {
            get
            {
                return this.retry;
            }
        }

        /// <summary>
        /// Raw comma-separated text. It is never split or checked against SaclMeta's pattern here.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Raw status text. Compare it with the STAGE_STATUS_ constants; any other text read from
        /// XML is still returned unchanged.
        /// </summary>
        public string StageStatus
        {
            get
            {
                return this.stageStatus;
            }
        }
    }
}
