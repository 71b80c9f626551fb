/*
 * Holds the attributes of one managed object that is read from and written to XML, together with
 * tables of the string values those attributes may take and static metadata describing each
 * property and the object class itself. LoadFromXml copies element attributes straight into
 * private fields, moves unknown or unparsable attributes into the inherited extra-property map,
 * and builds child objects through ClassFactory, recursing into each one. The setters for
 * ChildAction, Id and Subject set bits in the inherited dirtyMask0, and MarkDirty sets all of
 * them. WriteXml reads those bits in Dirty mode so that only changed writable attributes are
 * emitted, while All mode writes every field.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// A typed record for one object of the mgmtController class. Most of its state is read-only:
    /// the only writable values are ChildAction, Id and Subject, plus the inherited dn, rn and
    /// status that WriteXml also emits. Read-only values change only through LoadFromXml, so a new
    /// instance reports null strings and zero bytes until a load has run. Children loaded from XML
    /// or added through AddChild go into the inherited child list and are serialized after this
    /// element's attributes.
    /// </summary>
    public class MgmtController : FenvezoManagedObject
    {
        /// <summary>
        /// These are the two values that DesiredMaintenanceModeMeta lists as allowed. The property
        /// itself is read-only and exposes the raw attribute text, so any text the XML supplies is
        /// stored without being checked against this pair.
        /// </summary>
        public const string DESIRED_MAINTENANCE_MODE_LPC_RESET                          = "lpc-reset";
        public const string DESIRED_MAINTENANCE_MODE_NORMAL                             = "normal";

        /// <summary>
        /// These are the allowed values that DimmBlacklistingOperStateMeta lists. They are plain
        /// strings, so a comparison with the DimmBlacklistingOperState property must match case and
        /// spelling exactly.
        /// </summary>
        public const string DIMM_BLACKLISTING_OPER_STATE_DISABLED                       = "disabled";
        public const string DIMM_BLACKLISTING_OPER_STATE_ENABLED                        = "enabled";
        public const string DIMM_BLACKLISTING_OPER_STATE_UNKNOWN                        = "unknown";
        public const string DIMM_BLACKLISTING_OPER_STATE_UNSUPPORTED                    = "unsupported";

        /// <summary>
        /// These are the allowed values of DiskZoningStateMeta. The names suggest a zoning
        /// sequence, but the stored value is the last attribute text that was loaded, and nothing
        /// in this class enforces any order between the states.
        /// </summary>
        public const string DISK_ZONING_STATE_DEPLOYED                                  = "deployed";
        public const string DISK_ZONING_STATE_FAILED                                    = "failed";
        public const string DISK_ZONING_STATE_INVENTORY_END                             = "inventory-end";
        public const string DISK_ZONING_STATE_INVENTORY_START                           = "inventory-start";
        public const string DISK_ZONING_STATE_PROCESSING                                = "processing";
        public const string DISK_ZONING_STATE_UNKNOWN                                   = "unknown";

        /// <summary>
        /// These name the strings that the fsmPrev attribute can carry. Each group shares a prefix,
        /// and within a group there are Begin, Success and Fail entries plus intermediate steps.
        /// LoadFromXml stores fsmPrev as raw text, so a comparison with FsmPrev should use these
        /// constants rather than retyped literals.
        /// </summary>
        public const string FSM_PREV_ACTIVATE_ADAPTOR_ACTIVATE                          = "ActivateAdaptorActivate";
        public const string FSM_PREV_ACTIVATE_ADAPTOR_ACTIVATE_PEER                     = "ActivateAdaptorActivatePeer";
        public const string FSM_PREV_ACTIVATE_ADAPTOR_BEGIN                             = "ActivateAdaptorBegin";
        public const string FSM_PREV_ACTIVATE_ADAPTOR_FAIL                              = "ActivateAdaptorFail";
        public const string FSM_PREV_ACTIVATE_ADAPTOR_POLL_ACTIVATE_STATUS              = "ActivateAdaptorPollActivateStatus";
        public const string FSM_PREV_ACTIVATE_ADAPTOR_POWER_OFF_SERVERS                 = "ActivateAdaptorPowerOffServers";
        public const string FSM_PREV_ACTIVATE_ADAPTOR_POWER_ON_SERVERS                  = "ActivateAdaptorPowerOnServers";
        public const string FSM_PREV_ACTIVATE_ADAPTOR_RESET                             = "ActivateAdaptorReset";
        public const string FSM_PREV_ACTIVATE_ADAPTOR_SERVERS_POWER_OFF_COMPLETION      = "ActivateAdaptorServersPowerOffCompletion";
        public const string FSM_PREV_ACTIVATE_ADAPTOR_SUCCESS                           = "ActivateAdaptorSuccess";
        public const string FSM_PREV_ACTIVATE_BMCACTIVATE                               = "ActivateBMCActivate";
        public const string FSM_PREV_ACTIVATE_BMCBEGIN                                  = "ActivateBMCBegin";
        public const string FSM_PREV_ACTIVATE_BMCFAIL                                   = "ActivateBMCFail";
        public const string FSM_PREV_ACTIVATE_BMCRESET                                  = "ActivateBMCReset";
        public const string FSM_PREV_ACTIVATE_BMCSUCCESS                                = "ActivateBMCSuccess";
        public const string FSM_PREV_ACTIVATE_CMCACTIVATE                               = "ActivateCMCActivate";
        public const string FSM_PREV_ACTIVATE_CMCBEGIN                                  = "ActivateCMCBegin";
        public const string FSM_PREV_ACTIVATE_CMCFAIL                                   = "ActivateCMCFail";
        public const string FSM_PREV_ACTIVATE_CMCPOLL_ACTIVATION                        = "ActivateCMCPollActivation";
        public const string FSM_PREV_ACTIVATE_CMCRESET                                  = "ActivateCMCReset";
        public const string FSM_PREV_ACTIVATE_CMCSUCCESS                                = "ActivateCMCSuccess";
        public const string FSM_PREV_ACTIVATE_COLUSA_CMCACTIVATE                        = "ActivateColusaCMCActivate";
        public const string FSM_PREV_ACTIVATE_COLUSA_CMCBEGIN                           = "ActivateColusaCMCBegin";
        public const string FSM_PREV_ACTIVATE_COLUSA_CMCFAIL                            = "ActivateColusaCMCFail";
        public const string FSM_PREV_ACTIVATE_COLUSA_CMCPOLL_ACTIVATION                 = "ActivateColusaCMCPollActivation";
        public const string FSM_PREV_ACTIVATE_COLUSA_CMCRESET                           = "ActivateColusaCMCReset";
        public const string FSM_PREV_ACTIVATE_COLUSA_CMCSUCCESS                         = "ActivateColusaCMCSuccess";
        public const string FSM_PREV_ACTIVATE_IOMACTIVATE                               = "ActivateIOMActivate";
        public const string FSM_PREV_ACTIVATE_IOMBEGIN                                  = "ActivateIOMBegin";
        public const string FSM_PREV_ACTIVATE_IOMFAIL                                   = "ActivateIOMFail";
        public const string FSM_PREV_ACTIVATE_IOMRESET                                  = "ActivateIOMReset";
        public const string FSM_PREV_ACTIVATE_IOMSUCCESS                                = "ActivateIOMSuccess";
        public const string FSM_PREV_ACTIVATE_LOCAL_DISK_ACTIVATE                       = "ActivateLocalDiskActivate";
        public const string FSM_PREV_ACTIVATE_LOCAL_DISK_BEGIN                          = "ActivateLocalDiskBegin";
        public const string FSM_PREV_ACTIVATE_LOCAL_DISK_FAIL                           = "ActivateLocalDiskFail";
        public const string FSM_PREV_ACTIVATE_LOCAL_DISK_POLL_ACTIVATE_STATUS           = "ActivateLocalDiskPollActivateStatus";
        public const string FSM_PREV_ACTIVATE_LOCAL_DISK_SUCCESS                        = "ActivateLocalDiskSuccess";
        public const string FSM_PREV_ACTIVATE_SAS_EXPANDER_ACTIVATE                     = "ActivateSasExpanderActivate";
        public const string FSM_PREV_ACTIVATE_SAS_EXPANDER_BEGIN                        = "ActivateSasExpanderBegin";
        public const string FSM_PREV_ACTIVATE_SAS_EXPANDER_FAIL                         = "ActivateSasExpanderFail";
        public const string FSM_PREV_ACTIVATE_SAS_EXPANDER_POLL_ACTIVATE_STATUS         = "ActivateSasExpanderPollActivateStatus";
        public const string FSM_PREV_ACTIVATE_SAS_EXPANDER_SUCCESS                      = "ActivateSasExpanderSuccess";
        public const string FSM_PREV_ACTIVATE_SAS_EXPANDER_WAIT_FOR_ACTIVATION          = "ActivateSasExpanderWaitForActivation";
        public const string FSM_PREV_ENABLE_SECURE_BOOT_BEGIN                           = "EnableSecureBootBegin";
        public const string FSM_PREV_ENABLE_SECURE_BOOT_FAIL                            = "EnableSecureBootFail";
        public const string FSM_PREV_ENABLE_SECURE_BOOT_POLL_SECURE_BOOT_STATUS         = "EnableSecureBootPollSecureBootStatus";
        public const string FSM_PREV_ENABLE_SECURE_BOOT_POLL_UPDATE_STATUS              = "EnableSecureBootPollUpdateStatus";
        public const string FSM_PREV_ENABLE_SECURE_BOOT_RESET                           = "EnableSecureBootReset";
        public const string FSM_PREV_ENABLE_SECURE_BOOT_SUCCESS                         = "EnableSecureBootSuccess";
        public const string FSM_PREV_ENABLE_SECURE_BOOT_UPDATE_REQUEST                  = "EnableSecureBootUpdateRequest";
        public const string FSM_PREV_EXT_MGMT_IF_CONFIG_BEGIN                           = "ExtMgmtIfConfigBegin";
        public const string FSM_PREV_EXT_MGMT_IF_CONFIG_FAIL                            = "ExtMgmtIfConfigFail";
        public const string FSM_PREV_EXT_MGMT_IF_CONFIG_PRIMARY                         = "ExtMgmtIfConfigPrimary";
        public const string FSM_PREV_EXT_MGMT_IF_CONFIG_SECONDARY                       = "ExtMgmtIfConfigSecondary";
        public const string FSM_PREV_EXT_MGMT_IF_CONFIG_SUCCESS                         = "ExtMgmtIfConfigSuccess";
        public const string FSM_PREV_EXT_MGMT_INTERFACE_CONFIG_ACTIVE                   = "ExtMgmtInterfaceConfigActive";
        public const string FSM_PREV_EXT_MGMT_INTERFACE_CONFIG_BEGIN                    = "ExtMgmtInterfaceConfigBegin";
        public const string FSM_PREV_EXT_MGMT_INTERFACE_CONFIG_CIMCVLAN_CFG_LOCAL       = "ExtMgmtInterfaceConfigGARVILIAVlanCfgLocal";
        public const string FSM_PREV_EXT_MGMT_INTERFACE_CONFIG_CIMCVLAN_CFG_PEER        = "ExtMgmtInterfaceConfigGARVILIAVlanCfgPeer";
        public const string FSM_PREV_EXT_MGMT_INTERFACE_CONFIG_CMCVLAN_CFG             = "ExtMgmtInterfaceConfigCMCVlanCfg";
        public const string FSM_PREV_EXT_MGMT_INTERFACE_CONFIG_CMCVLAN_CFG_PEER        = "ExtMgmtInterfaceConfigCMCVlanCfgPeer";
        public const string FSM_PREV_EXT_MGMT_INTERFACE_CONFIG_FAIL                     = "ExtMgmtInterfaceConfigFail";
        public const string FSM_PREV_EXT_MGMT_INTERFACE_CONFIG_STANDBY_CMCVLAN_CFG      = "ExtMgmtInterfaceConfigStandbyCMCVlanCfg";
        public const string FSM_PREV_EXT_MGMT_INTERFACE_CONFIG_SUCCESS                  = "ExtMgmtInterfaceConfigSuccess";
        public const string FSM_PREV_LOCK_CONFIG_BEGIN                                  = "LockConfigBegin";
        public const string FSM_PREV_LOCK_CONFIG_FAIL                                   = "LockConfigFail";
        public const string FSM_PREV_LOCK_CONFIG_POWER_BUTTON_LOCK_CONFIG               = "LockConfigPowerButtonLockConfig";
        public const string FSM_PREV_LOCK_CONFIG_SUCCESS                                = "LockConfigSuccess";
        public const string FSM_PREV_ONLINE_BEGIN                                       = "OnlineBegin";
        public const string FSM_PREV_ONLINE_BMC_CONFIGURE_CONN_LOCAL                    = "OnlineBmcConfigureConnLocal";
        public const string FSM_PREV_ONLINE_BMC_CONFIGURE_CONN_PEER                     = "OnlineBmcConfigureConnPeer";
        public const string FSM_PREV_ONLINE_FAIL                                        = "OnlineFail";
        public const string FSM_PREV_ONLINE_SUCCESS                                     = "OnlineSuccess";
        public const string FSM_PREV_ONLINE_SW_CONFIGURE_CONN_LOCAL                     = "OnlineSwConfigureConnLocal";
        public const string FSM_PREV_ONLINE_SW_CONFIGURE_CONN_PEER                      = "OnlineSwConfigureConnPeer";
        public const string FSM_PREV_POWER_BUDGET_RECLAIM_CONFIG_BEGIN                  = "PowerBudgetReclaimConfigBegin";
        public const string FSM_PREV_POWER_BUDGET_RECLAIM_CONFIG_FAIL                   = "PowerBudgetReclaimConfigFail";
        public const string FSM_PREV_POWER_BUDGET_RECLAIM_CONFIG_POWER_OFF_RECLAIM      = "PowerBudgetReclaimConfigPowerOffReclaim";
        public const string FSM_PREV_POWER_BUDGET_RECLAIM_CONFIG_POWER_OFF_WAIT         = "PowerBudgetReclaimConfigPowerOffWait";
        public const string FSM_PREV_POWER_BUDGET_RECLAIM_CONFIG_SUCCESS                = "PowerBudgetReclaimConfigSuccess";
        public const string FSM_PREV_POWER_CAP_BEGIN                                    = "PowerCapBegin";
        public const string FSM_PREV_POWER_CAP_CONFIG                                   = "PowerCapConfig";
        public const string FSM_PREV_POWER_CAP_FAIL                                     = "PowerCapFail";
        public const string FSM_PREV_POWER_CAP_SUCCESS                                  = "PowerCapSuccess";
        public const string FSM_PREV_REGISTRY_CONFIG_BEGIN                              = "RegistryConfigBegin";
        public const string FSM_PREV_REGISTRY_CONFIG_FAIL                               = "RegistryConfigFail";
        public const string FSM_PREV_REGISTRY_CONFIG_REMOVE                             = "RegistryConfigRemove";
        public const string FSM_PREV_REGISTRY_CONFIG_SUCCESS                            = "RegistryConfigSuccess";
        public const string FSM_PREV_SYS_CONFIG_BEGIN                                   = "SysConfigBegin";
        public const string FSM_PREV_SYS_CONFIG_FAIL                                    = "SysConfigFail";
        public const string FSM_PREV_SYS_CONFIG_PRIMARY                                 = "SysConfigPrimary";
        public const string FSM_PREV_SYS_CONFIG_SECONDARY                               = "SysConfigSecondary";
        public const string FSM_PREV_SYS_CONFIG_SUCCESS                                 = "SysConfigSuccess";
        public const string FSM_PREV_UPDATE_ADAPTOR_BEGIN                               = "UpdateAdaptorBegin";
        public const string FSM_PREV_UPDATE_ADAPTOR_FAIL                                = "UpdateAdaptorFail";
        public const string FSM_PREV_UPDATE_ADAPTOR_POLL_UPDATE_STATUS                  = "UpdateAdaptorPollUpdateStatus";
        public const string FSM_PREV_UPDATE_ADAPTOR_SUCCESS                             = "UpdateAdaptorSuccess";
        public const string FSM_PREV_UPDATE_ADAPTOR_UPDATE_REQUEST                      = "UpdateAdaptorUpdateRequest";
        public const string FSM_PREV_UPDATE_ADAPTOR_UPDATE_REQUEST_PEER                 = "UpdateAdaptorUpdateRequestPeer";
        public const string FSM_PREV_UPDATE_BMCBEGIN                                    = "UpdateBMCBegin";
        public const string FSM_PREV_UPDATE_BMCFAIL                                     = "UpdateBMCFail";
        public const string FSM_PREV_UPDATE_BMCPOLL_UPDATE_STATUS                       = "UpdateBMCPollUpdateStatus";
        public const string FSM_PREV_UPDATE_BMCSUCCESS                                  = "UpdateBMCSuccess";
        public const string FSM_PREV_UPDATE_BMCUPDATE_REQUEST                           = "UpdateBMCUpdateRequest";
        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_BEGIN                      = "UpdateBoardControllerBegin";
        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_FAIL                       = "UpdateBoardControllerFail";
        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_POLL_UPDATE_STATUS         = "UpdateBoardControllerPollUpdateStatus";
        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_POWER_OFF_SERVERS          = "UpdateBoardControllerPowerOffServers";
        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_POWER_ON_SERVERS           = "UpdateBoardControllerPowerOnServers";
        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_PREPARE_FOR_UPDATE         = "UpdateBoardControllerPrepareForUpdate";
        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_SERVERS_POWER_OFF_COMPLETION = "UpdateBoardControllerServersPowerOffCompletion";
        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_SUCCESS                    = "UpdateBoardControllerSuccess";
        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_UPDATE_REQUEST             = "UpdateBoardControllerUpdateRequest";
        public const string FSM_PREV_UPDATE_CMCBEGIN                                    = "UpdateCMCBegin";
        public const string FSM_PREV_UPDATE_CMCFAIL                                     = "UpdateCMCFail";
        public const string FSM_PREV_UPDATE_CMCPOLL_UPDATE_STATUS                       = "UpdateCMCPollUpdateStatus";
        public const string FSM_PREV_UPDATE_CMCSUCCESS                                  = "UpdateCMCSuccess";
        public const string FSM_PREV_UPDATE_CMCUPDATE_REQUEST                           = "UpdateCMCUpdateRequest";
        public const string FSM_PREV_UPDATE_COLUSA_BOARD_CONTROLLER_BEGIN               = "UpdateColusaBoardControllerBegin";
        public const string FSM_PREV_UPDATE_COLUSA_BOARD_CONTROLLER_FAIL                = "UpdateColusaBoardControllerFail";
        public const string FSM_PREV_UPDATE_COLUSA_BOARD_CONTROLLER_POLL_UPDATE_STATUS  = "UpdateColusaBoardControllerPollUpdateStatus";
        public const string FSM_PREV_UPDATE_COLUSA_BOARD_CONTROLLER_POWER_OFF_SERVERS   = "UpdateColusaBoardControllerPowerOffServers";
        public const string FSM_PREV_UPDATE_COLUSA_BOARD_CONTROLLER_POWER_ON_SERVERS    = "UpdateColusaBoardControllerPowerOnServers";
        public const string FSM_PREV_UPDATE_COLUSA_BOARD_CONTROLLER_PREPARE_FOR_UPDATE  = "UpdateColusaBoardControllerPrepareForUpdate";
        public const string FSM_PREV_UPDATE_COLUSA_BOARD_CONTROLLER_SERVERS_POWER_OFF_COMPLETION = "UpdateColusaBoardControllerServersPowerOffCompletion";
        public const string FSM_PREV_UPDATE_COLUSA_BOARD_CONTROLLER_SUCCESS             = "UpdateColusaBoardControllerSuccess";
        public const string FSM_PREV_UPDATE_COLUSA_BOARD_CONTROLLER_UPDATE_REQUEST      = "UpdateColusaBoardControllerUpdateRequest";
        public const string FSM_PREV_UPDATE_COLUSA_CMCBEGIN                             = "UpdateColusaCMCBegin";
        public const string FSM_PREV_UPDATE_COLUSA_CMCFAIL                              = "UpdateColusaCMCFail";
        public const string FSM_PREV_UPDATE_COLUSA_CMCPOLL_UPDATE_STATUS                = "UpdateColusaCMCPollUpdateStatus";
        public const string FSM_PREV_UPDATE_COLUSA_CMCSUCCESS                           = "UpdateColusaCMCSuccess";
        public const string FSM_PREV_UPDATE_COLUSA_CMCUPDATE_REQUEST                    = "UpdateColusaCMCUpdateRequest";
        public const string FSM_PREV_UPDATE_IOMBEGIN                                    = "UpdateIOMBegin";
        public const string FSM_PREV_UPDATE_IOMCOPY_IOMIMG_TO_SUB                       = "UpdateIOMCopyIOMImgToSub";
        public const string FSM_PREV_UPDATE_IOMCOPY_IMG_FROM_REP                        = "UpdateIOMCopyImgFromRep";
        public const string FSM_PREV_UPDATE_IOMFAIL                                     = "UpdateIOMFail";
        public const string FSM_PREV_UPDATE_IOMPOLL_UPDATE_STATUS                       = "UpdateIOMPollUpdateStatus";
        public const string FSM_PREV_UPDATE_IOMSUCCESS                                  = "UpdateIOMSuccess";
        public const string FSM_PREV_UPDATE_IOMUPDATE_REQUEST                           = "UpdateIOMUpdateRequest";
        public const string FSM_PREV_UPDATE_RAID_CONTROLLER_ACTIVATE                    = "UpdateRaidControllerActivate";
        public const string FSM_PREV_UPDATE_RAID_CONTROLLER_BEGIN                       = "UpdateRaidControllerBegin";
        public const string FSM_PREV_UPDATE_RAID_CONTROLLER_FAIL                        = "UpdateRaidControllerFail";
        public const string FSM_PREV_UPDATE_RAID_CONTROLLER_POLL_ACTIVATION             = "UpdateRaidControllerPollActivation";
        public const string FSM_PREV_UPDATE_RAID_CONTROLLER_POLL_UPDATE_STATUS          = "UpdateRaidControllerPollUpdateStatus";
        public const string FSM_PREV_UPDATE_RAID_CONTROLLER_POWER_OFF_SERVERS           = "UpdateRaidControllerPowerOffServers";
        public const string FSM_PREV_UPDATE_RAID_CONTROLLER_POWER_ON_SERVERS            = "UpdateRaidControllerPowerOnServers";
        public const string FSM_PREV_UPDATE_RAID_CONTROLLER_SERVERS_POWER_OFF_COMPLETION= "UpdateRaidControllerServersPowerOffCompletion";
        public const string FSM_PREV_UPDATE_RAID_CONTROLLER_SUCCESS                     = "UpdateRaidControllerSuccess";
        public const string FSM_PREV_UPDATE_RAID_CONTROLLER_UPDATE_REQUEST              = "UpdateRaidControllerUpdateRequest";
        public const string FSM_PREV_UPDATE_SAS_EXPANDER_BEGIN                          = "UpdateSasExpanderBegin";
        public const string FSM_PREV_UPDATE_SAS_EXPANDER_FAIL                           = "UpdateSasExpanderFail";
        public const string FSM_PREV_UPDATE_SAS_EXPANDER_POLL_UPDATE_STATUS             = "UpdateSasExpanderPollUpdateStatus";
        public const string FSM_PREV_UPDATE_SAS_EXPANDER_SUCCESS                        = "UpdateSasExpanderSuccess";
        public const string FSM_PREV_UPDATE_SAS_EXPANDER_UPDATE_REQUEST                 = "UpdateSasExpanderUpdateRequest";
        public const string FSM_PREV_UPDATE_SWITCH_BEGIN                                = "UpdateSwitchBegin";
        public const string FSM_PREV_UPDATE_SWITCH_COPY_TO_LOCAL                        = "UpdateSwitchCopyToLocal";
        public const string FSM_PREV_UPDATE_SWITCH_COPY_TO_PEER                         = "UpdateSwitchCopyToPeer";
        public const string FSM_PREV_UPDATE_SWITCH_FAIL                                 = "UpdateSwitchFail";
        public const string FSM_PREV_UPDATE_SWITCH_RESET_LOCAL                          = "UpdateSwitchResetLocal";
        public const string FSM_PREV_UPDATE_SWITCH_RESET_REMOTE                         = "UpdateSwitchResetRemote";
        public const string FSM_PREV_UPDATE_SWITCH_SUCCESS                              = "UpdateSwitchSuccess";
        public const string FSM_PREV_UPDATE_SWITCH_UPDATE_LOCAL                         = "UpdateSwitchUpdateLocal";
        public const string FSM_PREV_UPDATE_SWITCH_UPDATE_REMOTE                        = "UpdateSwitchUpdateRemote";
        public const string FSM_PREV_UPDATE_SWITCH_VERIFY_LOCAL                         = "UpdateSwitchVerifyLocal";
        public const string FSM_PREV_UPDATE_SWITCH_VERIFY_REMOTE                        = "UpdateSwitchVerifyRemote";
        public const string FSM_PREV_UPDATE_UCSMANAGER_BEGIN                            = "UpdateUCSManagerBegin";
        public const string FSM_PREV_UPDATE_UCSMANAGER_COPY_EXT_TO_LOCAL                = "UpdateUCSManagerCopyExtToLocal";
        public const string FSM_PREV_UPDATE_UCSMANAGER_COPY_EXT_TO_PEER                 = "UpdateUCSManagerCopyExtToPeer";
        public const string FSM_PREV_UPDATE_UCSMANAGER_EXECUTE                          = "UpdateUCSManagerExecute";
        public const string FSM_PREV_UPDATE_UCSMANAGER_FAIL                             = "UpdateUCSManagerFail";
        public const string FSM_PREV_UPDATE_UCSMANAGER_START                            = "UpdateUCSManagerStart";
        public const string FSM_PREV_UPDATE_UCSMANAGER_SUCCESS                          = "UpdateUCSManagerSuccess";
        /// <summary>
        /// This closes the fsmPrev value table. The FSM_STATUS table below ends with the same text,
        /// so a single "nop" string compares equal against either field.
        /// </summary>
        public const string FSM_PREV_NOP                                                = "nop";

        /// <summary>
        /// These name the strings that the fsmRmtInvErrCode attribute can carry. Their casing is
        /// mixed, for example "ERR-DNS-get-error" beside "ERR-auth-issue", so matching must be
        /// exact and case-sensitive, as ordinary string equality is in C#.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_2FA_AUTH_RETRY                     = "ERR-2fa-auth-retry";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_FAILED                    = "ERR-ACTIVATE-failed";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS               = "ERR-ACTIVATE-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_RETRY                     = "ERR-ACTIVATE-retry";
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS               = "ERR-BIOS-TOKENS-OLD-BIOS";
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA               = "ERR-BIOS-TOKENS-OLD-GARVILIA";
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND  = "ERR-BIOS-network-boot-order-not-found";
        public const string FSM_RMT_INV_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE             = "ERR-BOARDCTRLUPDATE-ignore";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_CANCELLED                     = "ERR-DIAG-cancelled";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_FSM_RESTARTED                 = "ERR-DIAG-fsm-restarted";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_TEST_FAILED                   = "ERR-DIAG-test-failed";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE        = "ERR-DNLD-authentication-failure";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH              = "ERR-DNLD-hostkey-mismatch";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_INVALID_IMAGE                 = "ERR-DNLD-invalid-image";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_FILE                       = "ERR-DNLD-no-file";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_SPACE                      = "ERR-DNLD-no-space";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_USB_UNMOUNTED                 = "ERR-DNLD-usb-unmounted";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_DELETE_ERROR                   = "ERR-DNS-delete-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_GET_ERROR                      = "ERR-DNS-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_SET_ERROR                      = "ERR-DNS-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS            = "ERR-Diagnostics-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS    = "ERR-Diagnostics-memtest-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS    = "ERR-Diagnostics-network-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT              = "ERR-FILTER-illegal-format";
        public const string FSM_RMT_INV_ERR_CODE_ERR_FSM_NO_SUCH_STATE                  = "ERR-FSM-no-such-state";
        public const string FSM_RMT_INV_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH         = "ERR-HOST-fru-identity-mismatch";
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_SET_ERROR                     = "ERR-HTTP-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTPS_SET_ERROR                    = "ERR-HTTPS-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS               = "ERR-IBMC-analyze-results";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECT_ERROR                 = "ERR-IBMC-connect-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR= "ERR-IBMC-connector-info-retrieval-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR           = "ERR-IBMC-fru-retrieval-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG      = "ERR-IBMC-invalid-end-point-config";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY             = "ERR-IBMC-results-not-ready";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR    = "ERR-MAX-subscriptions-allowed-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS       = "ERR-MO-META-no-such-object-class";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY       = "ERR-MO-PROPERTY-no-such-property";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE     = "ERR-MO-PROPERTY-value-out-of-range";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ACCESS_DENIED                   = "ERR-MO-access-denied";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION         = "ERR-MO-deletion-rule-violation";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DUPLICATE_OBJECT                = "ERR-MO-duplicate-object";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT             = "ERR-MO-illegal-containment";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CREATION                = "ERR-MO-illegal-creation";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE          = "ERR-MO-illegal-iterator-state";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION           = "ERR-MO-naming-rule-violation";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND                = "ERR-MO-object-not-found";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION             = "ERR-MO-resource-allocation";
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_DELETE_ERROR                   = "ERR-NTP-delete-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_GET_ERROR                      = "ERR-NTP-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_SET_ERROR                      = "ERR-NTP-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED              = "ERR-POWER-CAP-UNSUPPORTED";
        public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS          = "ERR-POWER-PROFILE-IN-PROGRESS";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SERVER_MIS_CONNECT                 = "ERR-SERVER-mis-connect";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG           = "ERR-SWITCH-invalid-if-config";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TOKEN_REQUEST_DENIED               = "ERR-TOKEN-request-denied";
        public const string FSM_RMT_INV_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS      = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_FAILED                      = "ERR-UPDATE-failed";
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_IN_PROGRESS                 = "ERR-UPDATE-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_RETRY                       = "ERR-UPDATE-retry";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR            = "ERR-aaa-config-modify-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACCT_REALM_SET_ERROR               = "ERR-acct-realm-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ADMIN_PASSWD_SET                   = "ERR-admin-passwd-set";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_ISSUE                         = "ERR-auth-issue";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_GET_ERROR               = "ERR-auth-realm-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_SET_ERROR               = "ERR-auth-realm-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHENTICATION                     = "ERR-authentication";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHORIZATION_REQUIRED             = "ERR-authorization-required";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED          = "ERR-cli-session-limit-reached";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_KEYRING                     = "ERR-create-keyring";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_LOCALE                      = "ERR-create-locale";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_ROLE                        = "ERR-create-role";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_TP                          = "ERR-create-tp";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_USER                        = "ERR-create-user";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_LOCALE                      = "ERR-delete-locale";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_ROLE                        = "ERR-delete-role";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_SESSION                     = "ERR-delete-session";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_USER                        = "ERR-delete-user";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DOWNGRADE_FAIL                     = "ERR-downgrade-fail";
        public const string FSM_RMT_INV_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS        = "ERR-efi-Diagnostics--in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ENABLE_MGMT_CONN                   = "ERR-enable-mgmt-conn";
        public const string FSM_RMT_INV_ERR_CODE_ERR_EP_SET_ERROR                       = "ERR-ep-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS         = "ERR-get-max-http-user-sessions";
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_INITIALIZING                  = "ERR-http-initializing";
        public const string FSM_RMT_INV_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED            = "ERR-insufficiently-equipped";
        public const string FSM_RMT_INV_ERR_CODE_ERR_INTERNAL_ERROR                     = "ERR-internal-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_DELETE_ERROR                  = "ERR-ldap-delete-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GET_ERROR                     = "ERR-ldap-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR            = "ERR-ldap-group-modify-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR               = "ERR-ldap-group-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_SET_ERROR                     = "ERR-ldap-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LOCALE_SET_ERROR                   = "ERR-locale-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED        = "ERR-max-userid-sessions-reached";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MISSING_METHOD                     = "ERR-missing-method";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_LOCALE                      = "ERR-modify-locale";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_ROLE                        = "ERR-modify-role";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER                        = "ERR-modify-user";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_LOCALE                 = "ERR-modify-user-locale";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_ROLE                   = "ERR-modify-user-role";
        public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR        = "ERR-provider-group-modify-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR           = "ERR-provider-group-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GET_ERROR                   = "ERR-radius-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR            = "ERR-radius-global-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR             = "ERR-radius-group-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_SET_ERROR                   = "ERR-radius-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_REQUEST_TIMEOUT                    = "ERR-request-timeout";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RESET_ADAPTER                      = "ERR-reset-adapter";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ROLE_SET_ERROR                     = "ERR-role-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SECONDARY_NODE                     = "ERR-secondary-node";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SERVICE_NOT_READY                  = "ERR-service-not-ready";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_CACHE_FULL                 = "ERR-session-cache-full";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_NOT_FOUND                  = "ERR-session-not-found";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH          = "ERR-set-min-passphrase-length";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_NETWORK                        = "ERR-set-network";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK        = "ERR-set-password-strength-check";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PORT_CHANNEL                   = "ERR-set-port-channel";
        public const string FSM_RMT_INV_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG         = "ERR-store-pre-login-banner-msg";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_ENABLE_ERROR                = "ERR-tacacs-enable-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR            = "ERR-tacacs-global-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR             = "ERR-tacacs-group-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR              = "ERR-tacacs-plus-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_SET_ERROR                   = "ERR-tacacs-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_1                       = "ERR-test-error-1";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_2                       = "ERR-test-error-2";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TIMEZONE_SET_ERROR                 = "ERR-timezone-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED               = "ERR-user-account-expired";
        public const string FSM_RMT_INV_ERR_CODE_ERR_USER_SET_ERROR                     = "ERR-user-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_XML_PARSE_ERROR                    = "ERR-xml-parse-error";
        /// <summary>
        /// This is the value for the case where no remote error code applies. Note that it is the
        /// text "none", not an empty string or null; a field that was never loaded is null instead.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE                                   = "none";

        /// <summary>
        /// This is the only named value for the fsmStamp attribute. Any other stamp text arrives as
        /// a free-form string in fsmStamp and is stored without being parsed.
        /// </summary>
        public const string FSM_STAMP_NEVER                                             = "never";

        /// <summary>
        /// This table repeats the fsmPrev names with identical string values, for use with the
        /// fsmStatus attribute. For example, FSM_STATUS_UPDATE_SWITCH_BEGIN and
        /// FSM_PREV_UPDATE_SWITCH_BEGIN are both "UpdateSwitchBegin", so the same text can appear
        /// as a previous state in one field and as the current state in the other.
        /// </summary>
        public const string FSM_STATUS_ACTIVATE_ADAPTOR_ACTIVATE                        = "ActivateAdaptorActivate";
        public const string FSM_STATUS_ACTIVATE_ADAPTOR_ACTIVATE_PEER                   = "ActivateAdaptorActivatePeer";
        public const string FSM_STATUS_ACTIVATE_ADAPTOR_BEGIN                           = "ActivateAdaptorBegin";
        public const string FSM_STATUS_ACTIVATE_ADAPTOR_FAIL                            = "ActivateAdaptorFail";
        public const string FSM_STATUS_ACTIVATE_ADAPTOR_POLL_ACTIVATE_STATUS            = "ActivateAdaptorPollActivateStatus";
        public const string FSM_STATUS_ACTIVATE_ADAPTOR_POWER_OFF_SERVERS               = "ActivateAdaptorPowerOffServers";
        public const string FSM_STATUS_ACTIVATE_ADAPTOR_POWER_ON_SERVERS                = "ActivateAdaptorPowerOnServers";
        public const string FSM_STATUS_ACTIVATE_ADAPTOR_RESET                           = "ActivateAdaptorReset";
        public const string FSM_STATUS_ACTIVATE_ADAPTOR_SERVERS_POWER_OFF_COMPLETION    = "ActivateAdaptorServersPowerOffCompletion";
        public const string FSM_STATUS_ACTIVATE_ADAPTOR_SUCCESS                         = "ActivateAdaptorSuccess";
        public const string FSM_STATUS_ACTIVATE_BMCACTIVATE                             = "ActivateBMCActivate";
        public const string FSM_STATUS_ACTIVATE_BMCBEGIN                                = "ActivateBMCBegin";
        public const string FSM_STATUS_ACTIVATE_BMCFAIL                                 = "ActivateBMCFail";
        public const string FSM_STATUS_ACTIVATE_BMCRESET                                = "ActivateBMCReset";
        public const string FSM_STATUS_ACTIVATE_BMCSUCCESS                              = "ActivateBMCSuccess";
        public const string FSM_STATUS_ACTIVATE_CMCACTIVATE                             = "ActivateCMCActivate";
        public const string FSM_STATUS_ACTIVATE_CMCBEGIN                                = "ActivateCMCBegin";
        public const string FSM_STATUS_ACTIVATE_CMCFAIL                                 = "ActivateCMCFail";
        public const string FSM_STATUS_ACTIVATE_CMCPOLL_ACTIVATION                      = "ActivateCMCPollActivation";
        public const string FSM_STATUS_ACTIVATE_CMCRESET                                = "ActivateCMCReset";
        public const string FSM_STATUS_ACTIVATE_CMCSUCCESS                              = "ActivateCMCSuccess";
        public const string FSM_STATUS_ACTIVATE_COLUSA_CMCACTIVATE                      = "ActivateColusaCMCActivate";
        public const string FSM_STATUS_ACTIVATE_COLUSA_CMCBEGIN                         = "ActivateColusaCMCBegin";
        public const string FSM_STATUS_ACTIVATE_COLUSA_CMCFAIL                          = "ActivateColusaCMCFail";
        public const string FSM_STATUS_ACTIVATE_COLUSA_CMCPOLL_ACTIVATION               = "ActivateColusaCMCPollActivation";
        public const string FSM_STATUS_ACTIVATE_COLUSA_CMCRESET                         = "ActivateColusaCMCReset";
        public const string FSM_STATUS_ACTIVATE_COLUSA_CMCSUCCESS                       = "ActivateColusaCMCSuccess";
        public const string FSM_STATUS_ACTIVATE_IOMACTIVATE                             = "ActivateIOMActivate";
        public const string FSM_STATUS_ACTIVATE_IOMBEGIN                                = "ActivateIOMBegin";
        public const string FSM_STATUS_ACTIVATE_IOMFAIL                                 = "ActivateIOMFail";
        public const string FSM_STATUS_ACTIVATE_IOMRESET                                = "ActivateIOMReset";
        public const string FSM_STATUS_ACTIVATE_IOMSUCCESS                              = "ActivateIOMSuccess";
        public const string FSM_STATUS_ACTIVATE_LOCAL_DISK_ACTIVATE                     = "ActivateLocalDiskActivate";
        public const string FSM_STATUS_ACTIVATE_LOCAL_DISK_BEGIN                        = "ActivateLocalDiskBegin";
        public const string FSM_STATUS_ACTIVATE_LOCAL_DISK_FAIL                         = "ActivateLocalDiskFail";
        public const string FSM_STATUS_ACTIVATE_LOCAL_DISK_POLL_ACTIVATE_STATUS         = "ActivateLocalDiskPollActivateStatus";
        public const string FSM_STATUS_ACTIVATE_LOCAL_DISK_SUCCESS                      = "ActivateLocalDiskSuccess";
        public const string FSM_STATUS_ACTIVATE_SAS_EXPANDER_ACTIVATE                   = "ActivateSasExpanderActivate";
        public const string FSM_STATUS_ACTIVATE_SAS_EXPANDER_BEGIN                      = "ActivateSasExpanderBegin";
        public const string FSM_STATUS_ACTIVATE_SAS_EXPANDER_FAIL                       = "ActivateSasExpanderFail";
        public const string FSM_STATUS_ACTIVATE_SAS_EXPANDER_POLL_ACTIVATE_STATUS       = "ActivateSasExpanderPollActivateStatus";
        public const string FSM_STATUS_ACTIVATE_SAS_EXPANDER_SUCCESS                    = "ActivateSasExpanderSuccess";
        public const string FSM_STATUS_ACTIVATE_SAS_EXPANDER_WAIT_FOR_ACTIVATION        = "ActivateSasExpanderWaitForActivation";
        public const string FSM_STATUS_ENABLE_SECURE_BOOT_BEGIN                         = "EnableSecureBootBegin";
        public const string FSM_STATUS_ENABLE_SECURE_BOOT_FAIL                          = "EnableSecureBootFail";
        public const string FSM_STATUS_ENABLE_SECURE_BOOT_POLL_SECURE_BOOT_STATUS       = "EnableSecureBootPollSecureBootStatus";
        public const string FSM_STATUS_ENABLE_SECURE_BOOT_POLL_UPDATE_STATUS            = "EnableSecureBootPollUpdateStatus";
        public const string FSM_STATUS_ENABLE_SECURE_BOOT_RESET                         = "EnableSecureBootReset";
        public const string FSM_STATUS_ENABLE_SECURE_BOOT_SUCCESS                       = "EnableSecureBootSuccess";
        public const string FSM_STATUS_ENABLE_SECURE_BOOT_UPDATE_REQUEST                = "EnableSecureBootUpdateRequest";
        public const string FSM_STATUS_EXT_MGMT_IF_CONFIG_BEGIN                         = "ExtMgmtIfConfigBegin";
        public const string FSM_STATUS_EXT_MGMT_IF_CONFIG_FAIL                          = "ExtMgmtIfConfigFail";
        public const string FSM_STATUS_EXT_MGMT_IF_CONFIG_PRIMARY                       = "ExtMgmtIfConfigPrimary";
        public const string FSM_STATUS_EXT_MGMT_IF_CONFIG_SECONDARY                     = "ExtMgmtIfConfigSecondary";
        public const string FSM_STATUS_EXT_MGMT_IF_CONFIG_SUCCESS                       = "ExtMgmtIfConfigSuccess";
        public const string FSM_STATUS_EXT_MGMT_INTERFACE_CONFIG_ACTIVE                 = "ExtMgmtInterfaceConfigActive";
        public const string FSM_STATUS_EXT_MGMT_INTERFACE_CONFIG_BEGIN                  = "ExtMgmtInterfaceConfigBegin";
        public const string FSM_STATUS_EXT_MGMT_INTERFACE_CONFIG_CIMCVLAN_CFG_LOCAL     = "ExtMgmtInterfaceConfigGARVILIAVlanCfgLocal";
        public const string FSM_STATUS_EXT_MGMT_INTERFACE_CONFIG_CIMCVLAN_CFG_PEER      = "ExtMgmtInterfaceConfigGARVILIAVlanCfgPeer";
        public const string FSM_STATUS_EXT_MGMT_INTERFACE_CONFIG_CMCVLAN_CFG           = "ExtMgmtInterfaceConfigCMCVlanCfg";
        public const string FSM_STATUS_EXT_MGMT_INTERFACE_CONFIG_CMCVLAN_CFG_PEER      = "ExtMgmtInterfaceConfigCMCVlanCfgPeer";
        public const string FSM_STATUS_EXT_MGMT_INTERFACE_CONFIG_FAIL                   = "ExtMgmtInterfaceConfigFail";
        public const string FSM_STATUS_EXT_MGMT_INTERFACE_CONFIG_STANDBY_CMCVLAN_CFG    = "ExtMgmtInterfaceConfigStandbyCMCVlanCfg";
        public const string FSM_STATUS_EXT_MGMT_INTERFACE_CONFIG_SUCCESS                = "ExtMgmtInterfaceConfigSuccess";
        public const string FSM_STATUS_LOCK_CONFIG_BEGIN                                = "LockConfigBegin";
        public const string FSM_STATUS_LOCK_CONFIG_FAIL                                 = "LockConfigFail";
        public const string FSM_STATUS_LOCK_CONFIG_POWER_BUTTON_LOCK_CONFIG             = "LockConfigPowerButtonLockConfig";
        public const string FSM_STATUS_LOCK_CONFIG_SUCCESS                              = "LockConfigSuccess";
        public const string FSM_STATUS_ONLINE_BEGIN                                     = "OnlineBegin";
        public const string FSM_STATUS_ONLINE_BMC_CONFIGURE_CONN_LOCAL                  = "OnlineBmcConfigureConnLocal";
        public const string FSM_STATUS_ONLINE_BMC_CONFIGURE_CONN_PEER                   = "OnlineBmcConfigureConnPeer";
        public const string FSM_STATUS_ONLINE_FAIL                                      = "OnlineFail";
        public const string FSM_STATUS_ONLINE_SUCCESS                                   = "OnlineSuccess";
        public const string FSM_STATUS_ONLINE_SW_CONFIGURE_CONN_LOCAL                   = "OnlineSwConfigureConnLocal";
        public const string FSM_STATUS_ONLINE_SW_CONFIGURE_CONN_PEER                    = "OnlineSwConfigureConnPeer";
        public const string FSM_STATUS_POWER_BUDGET_RECLAIM_CONFIG_BEGIN                = "PowerBudgetReclaimConfigBegin";
        public const string FSM_STATUS_POWER_BUDGET_RECLAIM_CONFIG_FAIL                 = "PowerBudgetReclaimConfigFail";
        public const string FSM_STATUS_POWER_BUDGET_RECLAIM_CONFIG_POWER_OFF_RECLAIM    = "PowerBudgetReclaimConfigPowerOffReclaim";
        public const string FSM_STATUS_POWER_BUDGET_RECLAIM_CONFIG_POWER_OFF_WAIT       = "PowerBudgetReclaimConfigPowerOffWait";
        public const string FSM_STATUS_POWER_BUDGET_RECLAIM_CONFIG_SUCCESS              = "PowerBudgetReclaimConfigSuccess";
        public const string FSM_STATUS_POWER_CAP_BEGIN                                  = "PowerCapBegin";
        public const string FSM_STATUS_POWER_CAP_CONFIG                                 = "PowerCapConfig";
        public const string FSM_STATUS_POWER_CAP_FAIL                                   = "PowerCapFail";
        public const string FSM_STATUS_POWER_CAP_SUCCESS                                = "PowerCapSuccess";
        public const string FSM_STATUS_REGISTRY_CONFIG_BEGIN                            = "RegistryConfigBegin";
        public const string FSM_STATUS_REGISTRY_CONFIG_FAIL                             = "RegistryConfigFail";
        public const string FSM_STATUS_REGISTRY_CONFIG_REMOVE                           = "RegistryConfigRemove";
        public const string FSM_STATUS_REGISTRY_CONFIG_SUCCESS                          = "RegistryConfigSuccess";
        public const string FSM_STATUS_SYS_CONFIG_BEGIN                                 = "SysConfigBegin";
        public const string FSM_STATUS_SYS_CONFIG_FAIL                                  = "SysConfigFail";
        public const string FSM_STATUS_SYS_CONFIG_PRIMARY                               = "SysConfigPrimary";
        public const string FSM_STATUS_SYS_CONFIG_SECONDARY                             = "SysConfigSecondary";
        public const string FSM_STATUS_SYS_CONFIG_SUCCESS                               = "SysConfigSuccess";
        public const string FSM_STATUS_UPDATE_ADAPTOR_BEGIN                             = "UpdateAdaptorBegin";
        public const string FSM_STATUS_UPDATE_ADAPTOR_FAIL                              = "UpdateAdaptorFail";
        public const string FSM_STATUS_UPDATE_ADAPTOR_POLL_UPDATE_STATUS                = "UpdateAdaptorPollUpdateStatus";
        public const string FSM_STATUS_UPDATE_ADAPTOR_SUCCESS                           = "UpdateAdaptorSuccess";
        public const string FSM_STATUS_UPDATE_ADAPTOR_UPDATE_REQUEST                    = "UpdateAdaptorUpdateRequest";
        public const string FSM_STATUS_UPDATE_ADAPTOR_UPDATE_REQUEST_PEER               = "UpdateAdaptorUpdateRequestPeer";
        public const string FSM_STATUS_UPDATE_BMCBEGIN                                  = "UpdateBMCBegin";
        public const string FSM_STATUS_UPDATE_BMCFAIL                                   = "UpdateBMCFail";
        public const string FSM_STATUS_UPDATE_BMCPOLL_UPDATE_STATUS                     = "UpdateBMCPollUpdateStatus";
        public const string FSM_STATUS_UPDATE_BMCSUCCESS                                = "UpdateBMCSuccess";
        public const string FSM_STATUS_UPDATE_BMCUPDATE_REQUEST                         = "UpdateBMCUpdateRequest";
        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_BEGIN                    = "UpdateBoardControllerBegin";
        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_FAIL                     = "UpdateBoardControllerFail";
        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_POLL_UPDATE_STATUS       = "UpdateBoardControllerPollUpdateStatus";
        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_POWER_OFF_SERVERS        = "UpdateBoardControllerPowerOffServers";
        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_POWER_ON_SERVERS         = "UpdateBoardControllerPowerOnServers";
        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_PREPARE_FOR_UPDATE       = "UpdateBoardControllerPrepareForUpdate";
        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_SERVERS_POWER_OFF_COMPLETION = "UpdateBoardControllerServersPowerOffCompletion";
        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_SUCCESS                  = "UpdateBoardControllerSuccess";
        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_UPDATE_REQUEST           = "UpdateBoardControllerUpdateRequest";
        public const string FSM_STATUS_UPDATE_CMCBEGIN                                  = "UpdateCMCBegin";
        public const string FSM_STATUS_UPDATE_CMCFAIL                                   = "UpdateCMCFail";
        public const string FSM_STATUS_UPDATE_CMCPOLL_UPDATE_STATUS                     = "UpdateCMCPollUpdateStatus";
        public const string FSM_STATUS_UPDATE_CMCSUCCESS                                = "UpdateCMCSuccess";
        public const string FSM_STATUS_UPDATE_CMCUPDATE_REQUEST                         = "UpdateCMCUpdateRequest";
        public const string FSM_STATUS_UPDATE_COLUSA_BOARD_CONTROLLER_BEGIN             = "UpdateColusaBoardControllerBegin";
        public const string FSM_STATUS_UPDATE_COLUSA_BOARD_CONTROLLER_FAIL              = "UpdateColusaBoardControllerFail";
        public const string FSM_STATUS_UPDATE_COLUSA_BOARD_CONTROLLER_POLL_UPDATE_STATUS= "UpdateColusaBoardControllerPollUpdateStatus";
        public const string FSM_STATUS_UPDATE_COLUSA_BOARD_CONTROLLER_POWER_OFF_SERVERS = "UpdateColusaBoardControllerPowerOffServers";
        public const string FSM_STATUS_UPDATE_COLUSA_BOARD_CONTROLLER_POWER_ON_SERVERS  = "UpdateColusaBoardControllerPowerOnServers";
        public const string FSM_STATUS_UPDATE_COLUSA_BOARD_CONTROLLER_PREPARE_FOR_UPDATE= "UpdateColusaBoardControllerPrepareForUpdate";
        public const string FSM_STATUS_UPDATE_COLUSA_BOARD_CONTROLLER_SERVERS_POWER_OFF_COMPLETION = "UpdateColusaBoardControllerServersPowerOffCompletion";
        public const string FSM_STATUS_UPDATE_COLUSA_BOARD_CONTROLLER_SUCCESS          = "UpdateColusaBoardControllerSuccess";
        public const string FSM_STATUS_UPDATE_COLUSA_BOARD_CONTROLLER_UPDATE_REQUEST   = "UpdateColusaBoardControllerUpdateRequest";
        public const string FSM_STATUS_UPDATE_COLUSA_CMCBEGIN                          = "UpdateColusaCMCBegin";
        public const string FSM_STATUS_UPDATE_COLUSA_CMCFAIL                           = "UpdateColusaCMCFail";
        public const string FSM_STATUS_UPDATE_COLUSA_CMCPOLL_UPDATE_STATUS             = "UpdateColusaCMCPollUpdateStatus";
        public const string FSM_STATUS_UPDATE_COLUSA_CMCSUCCESS                        = "UpdateColusaCMCSuccess";
        public const string FSM_STATUS_UPDATE_COLUSA_CMCUPDATE_REQUEST                 = "UpdateColusaCMCUpdateRequest";
        public const string FSM_STATUS_UPDATE_IOMBEGIN                                = "UpdateIOMBegin";
        public const string FSM_STATUS_UPDATE_IOMCOPY_IOMIMG_TO_SUB                    = "UpdateIOMCopyIOMImgToSub";
        public const string FSM_STATUS_UPDATE_IOMCOPY_IMG_FROM_REP                     = "UpdateIOMCopyImgFromRep";
        public const string FSM_STATUS_UPDATE_IOMFAIL                                  = "UpdateIOMFail";
        public const string FSM_STATUS_UPDATE_IOMPOLL_UPDATE_STATUS                    = "UpdateIOMPollUpdateStatus";
        public const string FSM_STATUS_UPDATE_IOMSUCCESS                               = "UpdateIOMSuccess";
        public const string FSM_STATUS_UPDATE_IOMUPDATE_REQUEST                        = "UpdateIOMUpdateRequest";
        public const string FSM_STATUS_UPDATE_RAID_CONTROLLER_ACTIVATE                 = "UpdateRaidControllerActivate";
        public const string FSM_STATUS_UPDATE_RAID_CONTROLLER_BEGIN                    = "UpdateRaidControllerBegin";
        public const string FSM_STATUS_UPDATE_RAID_CONTROLLER_FAIL                     = "UpdateRaidControllerFail";
        public const string FSM_STATUS_UPDATE_RAID_CONTROLLER_POLL_ACTIVATION          = "UpdateRaidControllerPollActivation";
        public const string FSM_STATUS_UPDATE_RAID_CONTROLLER_POLL_UPDATE_STATUS       = "UpdateRaidControllerPollUpdateStatus";
        public const string FSM_STATUS_UPDATE_RAID_CONTROLLER_POWER_OFF_SERVERS        = "UpdateRaidControllerPowerOffServers";
        public const string FSM_STATUS_UPDATE_RAID_CONTROLLER_POWER_ON_SERVERS         = "UpdateRaidControllerPowerOnServers";
        public const string FSM_STATUS_UPDATE_RAID_CONTROLLER_SERVERS_POWER_OFF_COMPLETION = "UpdateRaidControllerServersPowerOffCompletion";
        public const string FSM_STATUS_UPDATE_RAID_CONTROLLER_SUCCESS                  = "UpdateRaidControllerSuccess";
        public const string FSM_STATUS_UPDATE_RAID_CONTROLLER_UPDATE_REQUEST           = "UpdateRaidControllerUpdateRequest";
        public const string FSM_STATUS_UPDATE_SAS_EXPANDER_BEGIN                       = "UpdateSasExpanderBegin";
        public const string FSM_STATUS_UPDATE_SAS_EXPANDER_FAIL                        = "UpdateSasExpanderFail";
        public const string FSM_STATUS_UPDATE_SAS_EXPANDER_POLL_UPDATE_STATUS          = "UpdateSasExpanderPollUpdateStatus";
        public const string FSM_STATUS_UPDATE_SAS_EXPANDER_SUCCESS                     = "UpdateSasExpanderSuccess";
        public const string FSM_STATUS_UPDATE_SAS_EXPANDER_UPDATE_REQUEST              = "UpdateSasExpanderUpdateRequest";
        public const string FSM_STATUS_UPDATE_SWITCH_BEGIN                             = "UpdateSwitchBegin";
        public const string FSM_STATUS_UPDATE_SWITCH_COPY_TO_LOCAL                     = "UpdateSwitchCopyToLocal";
        public const string FSM_STATUS_UPDATE_SWITCH_COPY_TO_PEER                      = "UpdateSwitchCopyToPeer";
        public const string FSM_STATUS_UPDATE_SWITCH_FAIL                              = "UpdateSwitchFail";
        public const string FSM_STATUS_UPDATE_SWITCH_RESET_LOCAL                       = "UpdateSwitchResetLocal";
        public const string FSM_STATUS_UPDATE_SWITCH_RESET_REMOTE                      = "UpdateSwitchResetRemote";
        public const string FSM_STATUS_UPDATE_SWITCH_SUCCESS                           = "UpdateSwitchSuccess";
        public const string FSM_STATUS_UPDATE_SWITCH_UPDATE_LOCAL                      = "UpdateSwitchUpdateLocal";
        public const string FSM_STATUS_UPDATE_SWITCH_UPDATE_REMOTE                     = "UpdateSwitchUpdateRemote";
        public const string FSM_STATUS_UPDATE_SWITCH_VERIFY_LOCAL                      = "UpdateSwitchVerifyLocal";
        public const string FSM_STATUS_UPDATE_SWITCH_VERIFY_REMOTE                     = "UpdateSwitchVerifyRemote";
        public const string FSM_STATUS_UPDATE_UCSMANAGER_BEGIN                         = "UpdateUCSManagerBegin";
        public const string FSM_STATUS_UPDATE_UCSMANAGER_COPY_EXT_TO_LOCAL             = "UpdateUCSManagerCopyExtToLocal";
        public const string FSM_STATUS_UPDATE_UCSMANAGER_COPY_EXT_TO_PEER              = "UpdateUCSManagerCopyExtToPeer";
        public const string FSM_STATUS_UPDATE_UCSMANAGER_EXECUTE                       = "UpdateUCSManagerExecute";
        public const string FSM_STATUS_UPDATE_UCSMANAGER_FAIL                          = "UpdateUCSManagerFail";
        public const string FSM_STATUS_UPDATE_UCSMANAGER_START                         = "UpdateUCSManagerStart";
        public const string FSM_STATUS_UPDATE_UCSMANAGER_SUCCESS                       = "UpdateUCSManagerSuccess";
        /// <summary>
        /// The end of the fsmStatus table. Like FSM_PREV_NOP, its value is "nop".
        /// </summary>
        public const string FSM_STATUS_NOP                                              = "nop";

        /// <summary>
        /// These are the values accepted for the naming property id. IdMeta lists "A" and "B" as
        /// literals beside ID_NONE, and those literals have the same text as ID_A and ID_B, so
        /// either form compares equal.
        /// </summary>
        public const string ID_A                                                        = "A";
        public const string ID_B                                                        = "B";
        public const string ID_NONE                                                     = "NONE";

        /// <summary>
        /// These are four allowed answers, with two spellings for each truth value. A caller that
        /// tests PowerFanSpeedPolicySupported for support has to accept both "true" and "yes",
        /// because the property returns the raw string.
        /// </summary>
        public const string POWER_FAN_SPEED_POLICY_SUPPORTED_FALSE                      = "false";
        public const string POWER_FAN_SPEED_POLICY_SUPPORTED_NO                         = "no";
        public const string POWER_FAN_SPEED_POLICY_SUPPORTED_TRUE                       = "true";
        public const string POWER_FAN_SPEED_POLICY_SUPPORTED_YES                        = "yes";

        /// <summary>
        /// This has the same four-value pattern as the fan-speed flags. StorageOobConfigSupported
        /// may hold either spelling of yes or no, so comparing against only one constant misses the
        /// other.
        /// </summary>
        public const string STORAGE_OOB_CONFIG_SUPPORTED_FALSE                          = "false";
        public const string STORAGE_OOB_CONFIG_SUPPORTED_NO                             = "no";
        public const string STORAGE_OOB_CONFIG_SUPPORTED_TRUE                           = "true";
        public const string STORAGE_OOB_CONFIG_SUPPORTED_YES                            = "yes";

        /// <summary>
        /// This is the same pattern again, for StorageOobInterfaceSupported. The values are plain
        /// strings and are not converted to bool anywhere in this class.
        /// </summary>
        public const string STORAGE_OOB_INTERFACE_SUPPORTED_FALSE                       = "false";
        public const string STORAGE_OOB_INTERFACE_SUPPORTED_NO                          = "no";
        public const string STORAGE_OOB_INTERFACE_SUPPORTED_TRUE                        = "true";
        public const string STORAGE_OOB_INTERFACE_SUPPORTED_YES                         = "yes";

        /// <summary>
        /// These are the allowed values of StorageSubsystemStateMeta. "unknown" and "unsupported"
        /// are separate states from the three initialization states and should not be treated as
        /// the same thing.
        /// </summary>
        public const string STORAGE_SUBSYSTEM_STATE_INITIALIZED                         = "initialized";
        public const string STORAGE_SUBSYSTEM_STATE_INITIALIZING                        = "initializing";
        public const string STORAGE_SUBSYSTEM_STATE_UNINITIALIZED                       = "uninitialized";
        public const string STORAGE_SUBSYSTEM_STATE_UNKNOWN                             = "unknown";
        public const string STORAGE_SUBSYSTEM_STATE_UNSUPPORTED                         = "unsupported";

        /// <summary>
        /// These are the allowed values of SubjectMeta. Subject is one of the three properties with
        /// a public or internal setter, but the setter stores any string and marks it dirty without
        /// checking it against this list.
        /// </summary>
        public const string SUBJECT_ADAPTOR                                             = "adaptor";
        public const string SUBJECT_BLADE                                               = "blade";
        public const string SUBJECT_BOARD_CONTROLLER                                    = "board-controller";
        public const string SUBJECT_CHASSIS                                             = "chassis";
        public const string SUBJECT_CMC                                                 = "cmc";
        public const string SUBJECT_IOCARD                                              = "iocard";
        public const string SUBJECT_LOCAL_DISK                                          = "local-disk";
        public const string SUBJECT_SAS_EXPANDER                                        = "sas-expander";
        public const string SUBJECT_SERVER_UNIT                                         = "server-unit";
        public const string SUBJECT_SWITCH                                              = "switch";
        public const string SUBJECT_SYSTEM                                              = "system";
        public const string SUBJECT_UNKNOWN                                             = "unknown";

        /// <summary>
        /// These are per-field bits in the inherited dirtyMask0. Bits 0 to 3 are the ones WriteXml
        /// tests with literals: 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for the
        /// extra-property map. This class's own fields take bits 4 to 6. A field added here would
        /// need the next free bit, and FLD_MASK0 would have to be widened to cover it.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x1u << 4;
        /// <summary>
        /// Bit 5, which is 0x20. The Id setter sets it, and in Dirty mode WriteXml emits the id
        /// attribute only when it is set.
        /// </summary>
        private const uint FLD_MASK0_ID          = 0x1u << 5;
        /// <summary>
        /// Bit 6, which is 0x40. The Subject setter sets it, and in Dirty mode WriteXml emits
        /// subject only when it is set.
        /// </summary>
        private const uint FLD_MASK0_SUBJECT     = 0x1u << 6;
        /// <summary>
        /// Covers bits 0 to 6, which is 0x7f, so it spans every bit that WriteXml tests. MarkDirty
        /// assigns this value, and a later Dirty write then emits childAction, dn, id, rn, status,
        /// subject and all the extra properties.
        /// </summary>
        private const uint FLD_MASK0             = 0x7fu << 0;

        /// <summary>
        /// Each property-metadata entry passes, in this order: the C# property name, the XML
        /// attribute name, the value type, a _VersionMeta value, an access kind, two numeric
        /// arguments, a regex pattern, a list of allowed values and a list of range strings.
        /// Enum-like properties pass null for the numeric pair and the pattern. The single range
        /// string covers the full unsigned 32-bit range and is the same for every property here.
        /// </summary>
        public static readonly UcsPropertyMeta DesiredMaintenanceModeMeta = new UcsPropertyMeta("DesiredMaintenanceMode", "desiredMaintenanceMode", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            DESIRED_MAINTENANCE_MODE_LPC_RESET,
            DESIRED_MAINTENANCE_MODE_NORMAL
        }, new string[] {
            @"0-4294967295"
        }
                                                                        );
        /// <summary>
        /// Read-only enum metadata whose allowed list is the four DIMM_BLACKLISTING_OPER_STATE
        /// constants.
        /// </summary>
        public static readonly UcsPropertyMeta DimmBlacklistingOperStateMeta = new UcsPropertyMeta("DimmBlacklistingOperState", "dimmBlacklistingOperState", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            DIMM_BLACKLISTING_OPER_STATE_DISABLED,
            DIMM_BLACKLISTING_OPER_STATE_ENABLED,
            DIMM_BLACKLISTING_OPER_STATE_UNKNOWN,
            DIMM_BLACKLISTING_OPER_STATE_UNSUPPORTED
        }, new string[] {
            @"0-4294967295"
        }
                                                                         );
        /// <summary>
        /// Read-only enum metadata listing all six DISK_ZONING_STATE constants.
        /// </summary>
        public static readonly UcsPropertyMeta DiskZoningStateMeta = new UcsPropertyMeta("DiskZoningState", "diskZoningState", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            DISK_ZONING_STATE_DEPLOYED,
            DISK_ZONING_STATE_FAILED,
            DISK_ZONING_STATE_INVENTORY_END,
            DISK_ZONING_STATE_INVENTORY_START,
            DISK_ZONING_STATE_PROCESSING,
            DISK_ZONING_STATE_UNKNOWN
        }, new string[] {
            @"0-4294967295"
        }
                                                                   );
        /// <summary>
        /// Free-text metadata: it passes 0 and 0x100 in the numeric slots, no pattern and an empty
        /// allowed list. The dn value itself lives in an inherited field, which LoadFromXml fills
        /// and WriteXml writes under bit 0x1.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {
        }, new string[] {
            @"0-4294967295"
        }
                                                    );
        /// <summary>
        /// The same free-text shape as Dn, but with 0x1fe in the second numeric slot. Guid is
        /// read-only and is written only in All mode.
        /// </summary>
        public static readonly UcsPropertyMeta GuidMeta = new UcsPropertyMeta("Guid", "guid", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {
        }, new string[] {
            @"0-4294967295"
        }
                                                      );
        /// <summary>
        /// This is the only property here whose access kind is Naming. Id is the one read-write
        /// field that also appears in the metadata, and its setter marks bit 5 so that a Dirty
        /// write carries the id.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {
            @"A",
            @"B",
            ID_NONE
        }, new string[] {
            @"0-4294967295"
        }
                                                    );
        /// <summary>
        /// Free-text, read-only metadata with the 0 and 0x1fe numeric pair. It is filled only from
        /// the lastRebootReason attribute.
        /// </summary>
        public static readonly UcsPropertyMeta LastRebootReasonMeta = new UcsPropertyMeta("LastRebootReason", "lastRebootReason", typeof(string), _VersionMeta.Version226a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {
        }, new string[] {
            @"0-4294967295"
        }
                                                                );
        /// <summary>
        /// Free-text, read-only metadata, shaped like Guid.
        /// </summary>
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {
        }, new string[] {
            @"0-4294967295"
        }
                                                     );
        /// <summary>
        /// Free-text, read-only metadata that uses the 0 and 0x100 pair, like Dn and Rn.
        /// </summary>
        public static readonly UcsPropertyMeta OperConnMeta = new UcsPropertyMeta("OperConn", "operConn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {
        }, new string[] {
            @"0-4294967295"
        }
                                                        );
        /// <summary>
        /// Read-only enum metadata whose allowed list mixes the true/false and yes/no spellings.
        /// </summary>
        public static readonly UcsPropertyMeta PowerFanSpeedPolicySupportedMeta = new UcsPropertyMeta("PowerFanSpeedPolicySupported", "powerFanSpeedPolicySupported", typeof(string), _VersionMeta.Version226a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            POWER_FAN_SPEED_POLICY_SUPPORTED_FALSE,
            POWER_FAN_SPEED_POLICY_SUPPORTED_NO,
            POWER_FAN_SPEED_POLICY_SUPPORTED_TRUE,
            POWER_FAN_SPEED_POLICY_SUPPORTED_YES
        }, new string[] {
            @"0-4294967295"
        }
                                                                               );
        /// <summary>
        /// Free-text, read-only metadata, shaped like Model.
        /// </summary>
        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {
        }, new string[] {
            @"0-4294967295"
        }
                                                          );
        /// <summary>
        /// Metadata for the relative name. MakeRn returns "mgmt", the same text that is passed to
        /// the class metadata below. The rn value itself is an inherited field that WriteXml guards
        /// with bit 0x2.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {
        }, new string[] {
            @"0-4294967295"
        }
                                                  );
        /// <summary>
        /// The pattern accepts a comma-separated list of up to five tokens drawn from none, del,
        /// mod, addchild and cascade. For example, "del,mod" matches as one "del," followed by
        /// "mod", and the empty string also matches because every part is optional.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
        }, new string[] {
            @"0-4294967295"
        }
                                                   );
        /// <summary>
        /// Free-text, read-only metadata, shaped like Model.
        /// </summary>
        public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {
        }, new string[] {
            @"0-4294967295"
        }
                                                    );
        /// <summary>
        /// This is read-write, and its pattern allows up to four comma-separated tokens from
        /// removed, created, modified and deleted. For example, "created,modified" matches.
        /// WriteXml emits status in every mode except Dirty, and in Dirty mode only when bit 0x4 is
        /// set.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
        }, new string[] {
            @"0-4294967295"
        }
                                                      );
        /// <summary>
        /// Read-only enum metadata with both spellings of each boolean answer.
        /// </summary>
        public static readonly UcsPropertyMeta StorageOobConfigSupportedMeta = new UcsPropertyMeta("StorageOobConfigSupported", "storageOobConfigSupported", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            STORAGE_OOB_CONFIG_SUPPORTED_FALSE,
            STORAGE_OOB_CONFIG_SUPPORTED_NO,
            STORAGE_OOB_CONFIG_SUPPORTED_TRUE,
            STORAGE_OOB_CONFIG_SUPPORTED_YES
        }, new string[] {
            @"0-4294967295"
        }
                                                                     );
        /// <summary>
        /// Read-only enum metadata with the same four values as StorageOobConfigSupportedMeta.
        /// </summary>
        public static readonly UcsPropertyMeta StorageOobInterfaceSupportedMeta = new UcsPropertyMeta("StorageOobInterfaceSupported", "storageOobInterfaceSupported", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            STORAGE_OOB_INTERFACE_SUPPORTED_FALSE,
            STORAGE_OOB_INTERFACE_SUPPORTED_NO,
            STORAGE_OOB_INTERFACE_SUPPORTED_TRUE,
            STORAGE_OOB_INTERFACE_SUPPORTED_YES
        }, new string[] {
            @"0-4294967295"
        }
                                                                         );
        /// <summary>
        /// Read-only enum metadata that lists all five STORAGE_SUBSYSTEM_STATE constants.
        /// </summary>
        public static readonly UcsPropertyMeta StorageSubsystemStateMeta = new UcsPropertyMeta("StorageSubsystemState", "storageSubsystemState", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            STORAGE_SUBSYSTEM_STATE_INITIALIZED,
            STORAGE_SUBSYSTEM_STATE_INITIALIZING,
            STORAGE_SUBSYSTEM_STATE_UNINITIALIZED,
            STORAGE_SUBSYSTEM_STATE_UNKNOWN,
            STORAGE_SUBSYSTEM_STATE_UNSUPPORTED
        }, new string[] {
            @"0-4294967295"
        }
                                                                      );
        /// <summary>
        /// Read-write enum metadata covering every SUBJECT constant. The matching setter marks bit
        /// 6.
        /// </summary>
        public static readonly UcsPropertyMeta SubjectMeta = new UcsPropertyMeta("Subject", "subject", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
            SUBJECT_ADAPTOR,
            SUBJECT_BLADE,
            SUBJECT_BOARD_CONTROLLER,
            SUBJECT_CHASSIS,
            SUBJECT_CMC,
            SUBJECT_IOCARD,
            SUBJECT_LOCAL_DISK,
            SUBJECT_SAS_EXPANDER,
            SUBJECT_SERVER_UNIT,
            SUBJECT_SWITCH,
            SUBJECT_SYSTEM,
            SUBJECT_UNKNOWN
        }, new string[] {
            @"0-4294967295"
        }
                                                    );
        /// <summary>
        /// The pattern accepts up to five comma-separated capability tokens, such as
        /// "factory-reset,local-storage". The property only returns the loaded string and never
        /// splits it, so callers have to parse the list themselves.
        /// </summary>
        public static readonly UcsPropertyMeta SupportedCapabilityMeta = new UcsPropertyMeta("SupportedCapability", "supportedCapability", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|modify-maintenance-mode|factory-reset|local-storage),){0,4}(defaultValue|none|modify-maintenance-mode|factory-reset|local-storage){0,1}", new string[] {
        }, new string[] {
            @"0-4294967295"
        }
                                                                  );
        /// <summary>
        /// Free-text, read-only metadata, shaped like Model.
        /// </summary>
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {
        }, new string[] {
            @"0-4294967295"
        }
                                                      );

        /// <summary>
        /// Class-level metadata. It passes the class name, the XML element name used by WriteXml,
        /// the relative name that MakeRn returns, a version and an access kind. These are followed
        /// by the class names of allowed children, the privilege names and the property metadata
        /// list. childAction and the fsm fields have no entry in that list, even though the object
        /// stores and writes them.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtController", "mgmtController", "mgmt", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {
            "CimcvmediaActualMountList",
            "EventInst",
            "FabricLocale",
            "FaultInst",
            "FirmwareBootDefinition",
            "FirmwareRunning",
            "FirmwareUpdatable",
            "MgmtGarviliaSecureBoot",
            "MgmtCmcSecureBoot",
            "MgmtConnection",
            "MgmtControllerFsm",
            "MgmtControllerFsmTask",
            "MgmtHealthStatus",
            "MgmtIf",
            "MgmtInterface",
            "MgmtProfDerivedInterface",
            "SysdebugMEpLog",
            "VnicIpV4PooledAddr",
            "VnicIpV4ProfDerivedAddr",
            "VnicIpV4StaticAddr"
        }, new string[] {
            "admin",
            "ls-compute",
            "ls-config",
            "ls-network",
            "ls-server"
        }, new UcsPropertyMeta[] {
            DesiredMaintenanceModeMeta,
            DimmBlacklistingOperStateMeta,
            DiskZoningStateMeta,
            DnMeta,
            GuidMeta,
            IdMeta,
            LastRebootReasonMeta,
            ModelMeta,
            OperConnMeta,
            PowerFanSpeedPolicySupportedMeta,
            RevisionMeta,
            RnMeta,
            SaclMeta,
            SerialMeta,
            StatusMeta,
            StorageOobConfigSupportedMeta,
            StorageOobInterfaceSupportedMeta,
            StorageSubsystemStateMeta,
            SubjectMeta,
            SupportedCapabilityMeta,
            VendorMeta
        }
                                        );

        /// <summary>
        /// Backing field for ChildAction. It is written by the setter, which also marks bit 4, and
        /// by LoadFromXml, which does not mark anything.
        /// </summary>
        private string childAction;
        private string desiredMaintenanceMode;
        private string dimmBlacklistingOperState;
        private string diskZoningState;
        /// <summary>
        /// These fsm fields are filled only by LoadFromXml and are exposed through protected
        /// internal getters. WriteXml writes them only in All mode, so they never appear in a Dirty
        /// or any other partial write.
        /// </summary>
        private string fsmDescr;
        private string fsmFlags;
        private string fsmPrev;
        /// <summary>
        /// This is stored as a byte rather than a string. A progress attribute outside 0 to 255, or
        /// one that is not an integer, makes XmlConvert.ToByte throw, and LoadFromXml then routes
        /// the text to the extra-property map instead of this field.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        /// <summary>
        /// A byte like fsmProgr. It takes part in the same parse-or-divert path in LoadFromXml, and
        /// XmlConvert.ToString turns it back into a decimal string when it is written.
        /// </summary>
        private byte fsmTry;
        private string guid;
        /// <summary>
        /// Backing field for the naming property. A Dirty write emits it only after the Id setter
        /// has set bit 5.
        /// </summary>
        private string id;
        private string lastRebootReason;
        private string model;
        private string operConn;
        private string powerFanSpeedPolicySupported;
        private string revision;
        private string sacl;
        private string serial;
        private string storageOobConfigSupported;
        private string storageOobInterfaceSupported;
        private string storageSubsystemState;
        /// <summary>
        /// Backing field for Subject, set either through its setter (which marks bit 6) or directly
        /// by LoadFromXml.
        /// </summary>
        private string subject;
        private string supportedCapability;
        private string vendor;

        /// <summary>
        /// Carries the same five names as the privilege list passed to Meta. A change to one list
        /// should be mirrored in the other, because nothing here ties the two together.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "ls-compute",
            "ls-config",
            "ls-network",
            "ls-server"
        };

        /// <summary>
        /// The constructor does no work: every string field starts as null and both byte fields
        /// start at 0. LoadFromXml is expected to populate the object, or callers set the writable
        /// properties themselves.
        /// </summary>
        public MgmtController()
        {
        }

        #region Properties

        /// <summary>
        /// This is internal to the assembly and subclasses. Setting it records the change so that a
        /// Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // The bit is ORed in and is never cleared in this class, so the attribute stays
                // dirty for later Dirty writes until some other code resets the mask.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// This is a getter only, so the value can change only through LoadFromXml. Writing it back
        /// therefore happens only in All mode.
        /// </summary>
        public string DesiredMaintenanceMode
        {
            get
            {
                return this.desiredMaintenanceMode;
            }
        }

        public string DimmBlacklistingOperState
        {
            get
            {
                return this.dimmBlacklistingOperState;
            }
        }

        public string DiskZoningState
        {
            get
            {
                return this.diskZoningState;
            }
        }

        /// <summary>
        /// The fsm getters are protected internal and read-only. They report whatever the last load
        /// supplied and are null when the attribute was absent.
        /// </summary>
        protected internal string FsmDescr
        {
            get
            {
                return this.fsmDescr;
            }
        }

        protected internal string FsmFlags
        {
            get
            {
                return this.fsmFlags;
            }
        }

        protected internal string FsmPrev
        {
            get
            {
                return this.fsmPrev;
            }
        }

        /// <summary>
        /// Returns 0 both when the attribute was absent and when it failed to parse, because a
        /// failed parse leaves the field untouched.
        /// </summary>
        protected internal byte FsmProgr
        {
            get
            {
                return this.fsmProgr;
            }
        }

        protected internal string FsmRmtInvErrCode
        {
            get
            {
                return this.fsmRmtInvErrCode;
            }
        }

        protected internal string FsmRmtInvErrDescr
        {
            get
            {
                return this.fsmRmtInvErrDescr;
            }
        }

        protected internal string FsmRmtInvRslt
        {
            get
            {
                return this.fsmRmtInvRslt;
            }
        }

        protected internal string FsmStageDescr
        {
            get
            {
                return this.fsmStageDescr;
            }
        }

        protected internal string FsmStamp
        {
            get
            {
                return this.fsmStamp;
            }
        }

        protected internal string FsmStatus
        {
            get
            {
                return this.fsmStatus;
            }
        }

        protected internal byte FsmTry
        {
            get
            {
                return this.fsmTry;
            }
        }

        public string Guid
        {
            get
            {
                return this.guid;
            }
        }

        /// <summary>
        /// This is a public naming property with a setter, so callers can address the object by id
        /// in a Dirty write.
        /// </summary>
        public string Id
        {
            get
            {
                return this.id;
            }
            set
            {
                // Marks bit 5 before storing the value. A later Dirty WriteXml then includes id
                // even if the new value equals the old one, because no comparison is made.
                this.dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }

        public string LastRebootReason
        {
            get
            {
                return this.lastRebootReason;
            }
        }

        public string Model
        {
            get
            {
                return this.model;
            }
        }

        public string OperConn
        {
            get
            {
                return this.operConn;
            }
        }

        public string PowerFanSpeedPolicySupported
        {
            get
            {
                return this.powerFanSpeedPolicySupported;
            }
        }

        public string Revision
        {
            get
            {
                return this.revision;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string Serial
        {
            get
            {
                return this.serial;
            }
        }

        public string StorageOobConfigSupported
        {
            get
            {
                return this.storageOobConfigSupported;
            }
        }

        public string StorageOobInterfaceSupported
        {
            get
            {
                return this.storageOobInterfaceSupported;
            }
        }

        public string StorageSubsystemState
        {
            get
            {
                return this.storageSubsystemState;
            }
        }

        /// <summary>
        /// This is a public read-write property. Values outside the SUBJECT constants are stored
        /// without any complaint.
        /// </summary>
        public string Subject
        {
            get
            {
                return this.subject;
            }
            set
            {
                // Marks bit 6, so a Dirty write emits subject. Example: setting Id and then
                // Subject leaves the bits 0x20 and 0x40 set, which is 0x60 in dirtyMask0.
                this.dirtyMask0 |= FLD_MASK0_SUBJECT;
                this.subject = value;
            }
        }

        public string SupportedCapability
        {
            get
            {
                return this.supportedCapability;
            }
        }

        public string Vendor
        {
            get
            {
                return this.vendor;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Appends the object to the inherited child list, which WriteXml serializes through
        /// childWriteXml. The cast throws InvalidCastException for any ManagedObject that is not a
        /// UcsBase, and duplicates are not checked.
        /// </summary>
        public void AddChild (ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }

        /// <summary>
        /// This assigns the mask rather than ORing into it, which makes every tracked bit dirty at
        /// once. The next Dirty write then emits the same attributes as a write in any mode other
        /// than All or Dirty.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Uses the element name "mgmtController", which matches the XML name in Meta. The overload
        /// below lets a caller choose another element name for the same content.
        /// </summary>
        public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All )
        {
            WriteXml(w, "mgmtController", option);
        }

        /// <summary>
        /// Writes one element with attributes and then its children. In All mode every field is
        /// written. In Dirty mode only the writable attributes whose bits are set are written. In
        /// any other mode all writable attributes are written and the read-only ones are omitted.
        /// </summary>
        public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that IsDirty reports as clean writes nothing at all, not
            // even an empty element, and its children are skipped as well.
            if (option == WriteXmlOption.Dirty)
            {
                if ( ! IsDirty() )
                    return;
            }

            // The element must be opened before any WriteAttributeString call, because XmlWriter
            // attaches attributes to the most recently opened start tag.
            w.WriteStartElement(localName);

            // In Dirty mode the attribute is written only when bit 4 is set; in every other mode
            // it is always written. The same two-part test guards dn, id, rn, status, subject and
            // the extra properties.
            if (option != WriteXmlOption.Dirty ||
                (option == WriteXmlOption.Dirty && (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION))))
            {
               w.WriteAttributeString( "childAction", this.childAction);
            }

            // Read-only attributes use this All-only test. A Dirty write never carries them, which
            // keeps a partial write limited to values that can change.
            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "desiredMaintenanceMode", this.desiredMaintenanceMode);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "dimmBlacklistingOperState", this.dimmBlacklistingOperState);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "diskZoningState", this.diskZoningState);
            }

            // dn uses the literal bit 0x1. No setter in this class sets it, so in Dirty mode it is
            // written only after MarkDirty or after some inherited code sets that bit.
            if (option != WriteXmlOption.Dirty ||
                (option == WriteXmlOption.Dirty && (0 != (dirtyMask0 & 0x1u))))
            {
               w.WriteAttributeString( "dn", this.dn);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "fsmDescr", this.fsmDescr);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "fsmFlags", this.fsmFlags);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "fsmPrev", this.fsmPrev);
            }

            // The byte is converted to its decimal text, so a progress value of 42 is written as
            // "42". The same applies to fsmTry below.
            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "fsmProgr", XmlConvert.ToString(this.fsmProgr));
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "fsmRmtInvRslt", this.fsmRmtInvRslt);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "fsmStageDescr", this.fsmStageDescr);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "fsmStamp", this.fsmStamp);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "fsmStatus", this.fsmStatus);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "fsmTry", XmlConvert.ToString(this.fsmTry));
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "guid", this.guid);
            }

            // id is written in any mode except Dirty, and in Dirty mode only when bit 5 is set,
            // for example after the Id setter has run.
            if (option != WriteXmlOption.Dirty ||
                (option == WriteXmlOption.Dirty && (0 != (dirtyMask0 & FLD_MASK0_ID))))
            {
               w.WriteAttributeString( "id", this.id);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "lastRebootReason", this.lastRebootReason);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "model", this.model);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "operConn", this.operConn);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "powerFanSpeedPolicySupported", this.powerFanSpeedPolicySupported);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "revision", this.revision);
            }

            // rn is guarded by bit 0x2, which only MarkDirty sets among the methods of this class.
            if (option != WriteXmlOption.Dirty ||
                (option == WriteXmlOption.Dirty && (0 != (dirtyMask0 & 0x2u))))
            {
               w.WriteAttributeString( "rn", this.rn);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "sacl", this.sacl);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "serial", this.serial);
            }

            // status is guarded by bit 0x4. Like dn and rn, no setter in this class marks it.
            if (option != WriteXmlOption.Dirty ||
                (option == WriteXmlOption.Dirty && (0 != (dirtyMask0 & 0x4u))))
            {
               w.WriteAttributeString( "status", this.status);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "storageOobConfigSupported", this.storageOobConfigSupported);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "storageOobInterfaceSupported", this.storageOobInterfaceSupported);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "storageSubsystemState", this.storageSubsystemState);
            }

            // subject is guarded by bit 6, which the Subject setter and MarkDirty set.
            if (option != WriteXmlOption.Dirty ||
                (option == WriteXmlOption.Dirty && (0 != (dirtyMask0 & FLD_MASK0_SUBJECT))))
            {
               w.WriteAttributeString( "subject", this.subject);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "supportedCapability", this.supportedCapability);
            }

            if ( option == WriteXmlOption.All )
            {
               w.WriteAttributeString( "vendor", this.vendor);
            }

            // The extra properties are written as a group under bit 0x8, so in Dirty mode they
            // appear only after MarkDirty or some other code sets that bit. When they do appear,
            // every entry is written together, not just the changed ones.
            if (option != WriteXmlOption.Dirty ||
                (option == WriteXmlOption.Dirty && (0 != (dirtyMask0 & 0x8u))))
            {
                foreach (var p in xtraProperty.Keys)
                {
                   // The key's first character is lowered here, undoing the raise made in
                   // LoadFromXml. An unknown attribute "fooBar" is stored as "FooBar" and written
                   // back as "fooBar".
                   w.WriteAttributeString( CoreUtils.FirstCharLower(p), xtraProperty[p]);
                }
            }

            // Children are written inside this element and after all of its attributes, and the
            // same option is passed down. Calling this after WriteEndElement would put the
            // children outside the element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this object's start element. The method reads that
        /// element's attributes, then consumes its content up to and including the matching end
        /// tag, creating and loading one child per nested element.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {

            // This has to be captured before moving onto the attributes. Once the reader sits on
            // an attribute node, IsEmptyElement no longer describes the element, and a
            // self-closing tag would then be mistaken for one with content.
            bool isEmpty = r.IsEmptyElement;
            // Runs before any field is set. The same handle, which may be null, is passed to every
            // child in the loop below.
            SetHandle(handle);

            // Fields are assigned directly rather than through setters, so a load leaves
            // dirtyMask0 untouched and loaded values are not treated as changes.
            while (r.MoveToNextAttribute())
            {
                // The try covers each attribute on its own, so one bad value does not stop the
                // remaining attributes from loading.
                try 
                {
                  switch (r.Name)
                  {
                    case "childAction":
                       this.childAction = r.Value;
                    break;
                    case "desiredMaintenanceMode":
                       this.desiredMaintenanceMode = r.Value;
                    break;
                    case "dimmBlacklistingOperState":
                       this.dimmBlacklistingOperState = r.Value;
                    break;
                    case "diskZoningState":
                       this.diskZoningState = r.Value;
                    break;
                    case "dn":
                       this.dn = r.Value;
                    break;
                    case "fsmDescr":
                       this.fsmDescr = r.Value;
                    break;
                    case "fsmFlags":
                       this.fsmFlags = r.Value;
                    break;
                    case "fsmPrev":
                       this.fsmPrev = r.Value;
                    break;
                    case "fsmProgr":
                       // XmlConvert.ToByte throws for text that is not an integer or that lies
                       // outside 0 to 255. For example, "300" raises OverflowException, the catch
                       // below stores "300" under "FsmProgr" in the extra map, and fsmProgr keeps
                       // its previous value.
                       this.fsmProgr = XmlConvert.ToByte(r.Value);
                    break;
                    case "fsmRmtInvErrCode":
                       this.fsmRmtInvErrCode = r.Value;
                    break;
                    case "fsmRmtInvErrDescr":
                       this.fsmRmtInvErrDescr = r.Value;
                    break;
                    case "fsmRmtInvRslt":
                       this.fsmRmtInvRslt = r.Value;
                    break;
                    case "fsmStageDescr":
                       this.fsmStageDescr = r.Value;
                    break;
                    case "fsmStamp":
                       this.fsmStamp = r.Value;
                    break;
                    case "fsmStatus":
                       this.fsmStatus = r.Value;
                    break;
                    case "fsmTry":
                       // This follows the same path as fsmProgr: an invalid value ends up in the
                       // extra map under "FsmTry".
                       this.fsmTry = XmlConvert.ToByte(r.Value);
                    break;
                    case "guid":
                       this.guid = r.Value;
                    break;
                    case "id":
                       this.id = r.Value;
                    break;
                    case "lastRebootReason":
                       this.lastRebootReason = r.Value;
                    break;
                    case "model":
                       this.model = r.Value;
                    break;
                    case "operConn":
                       this.operConn = r.Value;
                    break;
                    case "powerFanSpeedPolicySupported":
                       this.powerFanSpeedPolicySupported = r.Value;
                    break;
                    case "revision":
                       this.revision = r.Value;
                    break;
                    case "rn":
                       this.rn = r.Value;
                    break;
                    case "sacl":
                       this.sacl = r.Value;
                    break;
                    case "serial":
                       this.serial = r.Value;
                    break;
                    case "status":
                       this.status = r.Value;
                    break;
                    case "storageOobConfigSupported":
                       this.storageOobConfigSupported = r.Value;
                    break;
                    case "storageOobInterfaceSupported":
                       this.storageOobInterfaceSupported = r.Value;
                    break;
                    case "storageSubsystemState":
                       this.storageSubsystemState = r.Value;
                    break;
                    case "subject":
                       this.subject = r.Value;
                    break;
                    case "supportedCapability":
                       this.supportedCapability = r.Value;
                    break;
                    case "vendor":
                       this.vendor = r.Value;
                    break;
                    default:
                       // Attributes that this class does not model are kept rather than dropped.
                       // Their names are stored with a capital first letter, so "newAttr" becomes
                       // the key "NewAttr", and WriteXml lowers it again on output.
                       xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);       
                    break;
                  }
                } catch 
                {
                  // This catch is reached by a conversion failure. It stores the raw text under
                  // the same capitalized key that the default case uses.
                  xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content and no end tag, so returning here avoids
            // reading past the element into the parent's following nodes.
            if (isEmpty)
                return;
            
            // Leaving the last attribute, Read moves to the first content node. Text, whitespace
            // and comments fall through both tests and are skipped.
            while(r.Read())
            {
               // The first end element at this level belongs to this object, because each nested
               // child consumes its own content, including its end tag, inside its recursive call.
               // The reader is left on that end tag for the caller.
               if (r.NodeType == XmlNodeType.EndElement)
                    break;

               if (r.NodeType == XmlNodeType.Element)
               {
                  // ClassFactory chooses the concrete type from the element name. The cast assumes
                  // the result is a UcsBase, and an object of any other type makes it throw.
                  UcsBase child = (UcsBase) ClassFactory.CreateObject(r.Name);
                  this.child.Add(child);
                  // The child is added to the list before it is loaded. If its load throws, the
                  // partially filled child is already in the list.
                  child.LoadFromXml(r, handle);
               }
            }
        }

        /// <summary>
        /// A static method so that callers can build a relative name without an instance. It always
        /// returns "mgmt", the same text that Meta carries, so the two should be changed together.
        /// </summary>
        public static string MakeRn()
        {
            return "mgmt";
        }

        #endregion

    }
}
