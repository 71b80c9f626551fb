/*
 * Holds the identifiers of model classes as string constants, one public const string per class.
 * Each value is in lower camel case and begins with a lowercase group prefix such as aaa, adaptor,
 * bios, equipment, fabric or vnic. Nothing here computes or looks anything up: callers pass these
 * values on or compare against them. Because they are const, the C# compiler copies each value
 * into every place that names it, so an edited value reaches other assemblies only after they are
 * rebuilt. Field names mostly upper-case the value and add an underscore where a lower-case letter
 * or digit meets a capital, and many entries share one stem with suffixes such as Fsm, FsmStage,
 * FsmTask, Stats and StatsHist.
 */
namespace Calranex.Fenvezo
{
    /// <summary>
    /// Various MO class ID's.
    /// </summary>
    public class NamingClassId
    {
        /// <summary>
        /// Values that start with aaa begin here. C# treats every const field as static, so code
        /// reads NamingClassId.AAA_AUTH_METHOD without creating an instance, and the same
        /// expression can serve as a switch case label. String equality in .NET defaults to
        /// ordinal, case-sensitive comparison, so "aaaAuthMethod" and "AaaAuthMethod" would be
        /// different keys. The exact casing of each literal therefore matters more than the field
        /// name.
        /// </summary>
        public const string AAA_AUTH_METHOD= "aaaAuthMethod";

        /// <summary>
        /// This value is the stem of the next two entries, which append Fsm and FsmStage to it. No
        /// aaaAuthRealmFsmTask value appears in this list, so a stem cannot be assumed to carry all
        /// three suffixes. The aaaEp stem below, by contrast, has Fsm, FsmStage and FsmTask.
        /// </summary>
        public const string AAA_AUTH_REALM= "aaaAuthRealm";

        public const string AAA_AUTH_REALM_FSM= "aaaAuthRealmFsm";

        public const string AAA_AUTH_REALM_FSM_STAGE= "aaaAuthRealmFsmStage";

        public const string AAA_BANNER= "aaaBanner";

        public const string AAA_GARVILIA_SESSION= "aaaGarviliaSession";

        public const string AAA_CONFIG= "aaaConfig";

        public const string AAA_CONSOLE_AUTH= "aaaConsoleAuth";

        public const string AAA_DEFAULT_AUTH= "aaaDefaultAuth";

        public const string AAA_DEFINITION= "aaaDefinition";

        public const string AAA_DOMAIN= "aaaDomain";

        public const string AAA_DOMAIN_AUTH= "aaaDomainAuth";

        /// <summary>
        /// The aaaEp stem is followed by aaaEpAuthProfile, then its Fsm, FsmStage and FsmTask
        /// variants, then aaaEpLogin and aaaEpUser. They stay together because, under ordinal
        /// order, "aaaEpA" sorts before "aaaEpF", which sorts before "aaaEpL" and then "aaaEpU".
        /// </summary>
        public const string AAA_EP= "aaaEp";

        public const string AAA_EP_AUTH_PROFILE= "aaaEpAuthProfile";

        public const string AAA_EP_FSM= "aaaEpFsm";

        public const string AAA_EP_FSM_STAGE= "aaaEpFsmStage";

        public const string AAA_EP_FSM_TASK= "aaaEpFsmTask";

        public const string AAA_EP_LOGIN= "aaaEpLogin";

        public const string AAA_EP_USER= "aaaEpUser";

        /// <summary>
        /// "aaaExtMgmtCutThruTkn" splits at every point where a lower-case letter meets a capital:
        /// aaa, Ext, Mgmt, Cut, Thru, Tkn. That gives the six upper-case segments of this name.
        /// </summary>
        public const string AAA_EXT_MGMT_CUT_THRU_TKN= "aaaExtMgmtCutThruTkn";

        public const string AAA_ITEM= "aaaItem";

        public const string AAA_LDAP_EP= "aaaLdapEp";

        public const string AAA_LDAP_EP_FSM= "aaaLdapEpFsm";

        public const string AAA_LDAP_EP_FSM_STAGE= "aaaLdapEpFsmStage";

        public const string AAA_LDAP_GROUP= "aaaLdapGroup";

        public const string AAA_LDAP_GROUP_RULE= "aaaLdapGroupRule";

        public const string AAA_LDAP_PROVIDER= "aaaLdapProvider";

        public const string AAA_LOCAL_MGMT_CMD_LOG= "aaaLocalMgmtCmdLog";

        public const string AAA_LOCALE= "aaaLocale";

        public const string AAA_LOG= "aaaLog";

        /// <summary>
        /// "aaaModLR" shows that a run of capitals stays together. The underscore falls between the
        /// lower-case d and L but not between L and R, which gives AAA_MOD_LR. AAA_SESSION_LR
        /// further down follows the same rule.
        /// </summary>
        public const string AAA_MOD_LR= "aaaModLR";

        public const string AAA_ORG= "aaaOrg";

        public const string AAA_PRE_LOGIN_BANNER= "aaaPreLoginBanner";

        public const string AAA_PROVIDER= "aaaProvider";

        public const string AAA_PROVIDER_GROUP= "aaaProviderGroup";

        public const string AAA_PROVIDER_REF= "aaaProviderRef";

        public const string AAA_PWD_PROFILE= "aaaPwdProfile";

        public const string AAA_RADIUS_EP= "aaaRadiusEp";

        public const string AAA_RADIUS_EP_FSM= "aaaRadiusEpFsm";

        public const string AAA_RADIUS_EP_FSM_STAGE= "aaaRadiusEpFsmStage";

        public const string AAA_RADIUS_PROVIDER= "aaaRadiusProvider";

        public const string AAA_REALM= "aaaRealm";

        public const string AAA_REALM_FSM= "aaaRealmFsm";

        public const string AAA_REALM_FSM_STAGE= "aaaRealmFsmStage";

        public const string AAA_REALM_FSM_TASK= "aaaRealmFsmTask";

        public const string AAA_REMOTE_USER= "aaaRemoteUser";

        public const string AAA_ROLE= "aaaRole";

        public const string AAA_SESSION= "aaaSession";

        /// <summary>
        /// "aaaSessionInfo" is a leading part of "aaaSessionInfoTable" on the next entry. A prefix
        /// test with the shorter value therefore also matches the longer one; only full equality
        /// tells the two apart.
        /// </summary>
        public const string AAA_SESSION_INFO= "aaaSessionInfo";

        public const string AAA_SESSION_INFO_TABLE= "aaaSessionInfoTable";

        public const string AAA_SESSION_LR= "aaaSessionLR";

        public const string AAA_SHELL_LOGIN= "aaaShellLogin";

        public const string AAA_SSH_AUTH= "aaaSshAuth";

        public const string AAA_SYSTEM_USER= "aaaSystemUser";

        /// <summary>
        /// The aaaLdapEp, aaaRadiusEp and aaaTacacsPlusEp stems each carry Fsm and FsmStage entries
        /// but no FsmTask entry. The aaaRealm and aaaUserEp stems carry all three.
        /// </summary>
        public const string AAA_TACACS_PLUS_EP= "aaaTacacsPlusEp";

        public const string AAA_TACACS_PLUS_EP_FSM= "aaaTacacsPlusEpFsm";

        public const string AAA_TACACS_PLUS_EP_FSM_STAGE= "aaaTacacsPlusEpFsmStage";

        public const string AAA_TACACS_PLUS_PROVIDER= "aaaTacacsPlusProvider";

        public const string AAA_USER= "aaaUser";

        public const string AAA_USER_ACTION= "aaaUserAction";

        public const string AAA_USER_DATA= "aaaUserData";

        public const string AAA_USER_EP= "aaaUserEp";

        public const string AAA_USER_EP_FSM= "aaaUserEpFsm";

        public const string AAA_USER_EP_FSM_STAGE= "aaaUserEpFsmStage";

        public const string AAA_USER_EP_FSM_TASK= "aaaUserEpFsmTask";

        public const string AAA_USER_GROUP= "aaaUserGroup";

        public const string AAA_USER_LOCALE= "aaaUserLocale";

        public const string AAA_USER_LOGIN= "aaaUserLogin";

        public const string AAA_USER_ROLE= "aaaUserRole";

        public const string AAA_WEB_LOGIN= "aaaWebLogin";

        /// <summary>
        /// Values that start with adaptor begin here. Ordinal order puts capitals before lower-case
        /// letters, which is why "adaptorCIoEp" sorts before "adaptorCapDef": the character after
        /// "adaptorC" is 'I' in one and 'a' in the other.
        /// </summary>
        public const string ADAPTOR_BEH_CAP= "adaptorBehCap";

        public const string ADAPTOR_CIO_EP= "adaptorCIoEp";

        public const string ADAPTOR_CAP_DEF= "adaptorCapDef";

        public const string ADAPTOR_CAP_QUAL= "adaptorCapQual";

        public const string ADAPTOR_CAP_SPEC= "adaptorCapSpec";

        public const string ADAPTOR_DIAG_CAP= "adaptorDiagCap";

        public const string ADAPTOR_DYNAMIC_CONFIG_CAP= "adaptorDynamicConfigCap";

        public const string ADAPTOR_ETH_ADV_FILTER_PROFILE= "adaptorEthAdvFilterProfile";

        public const string ADAPTOR_ETH_ARFS_PROFILE= "adaptorEthArfsProfile";

        public const string ADAPTOR_ETH_COMP_QUEUE_PROFILE= "adaptorEthCompQueueProfile";

        public const string ADAPTOR_ETH_FAILOVER_PROFILE= "adaptorEthFailoverProfile";

        public const string ADAPTOR_ETH_INTERRUPT_PROFILE= "adaptorEthInterruptProfile";

        public const string ADAPTOR_ETH_INTERRUPT_SCALING_PROFILE= "adaptorEthInterruptScalingProfile";

        /// <summary>
        /// "adaptorEthNVGREProfile" becomes ADAPTOR_ETH_NVGREPROFILE because a split happens only
        /// where a lower-case letter meets a capital. The capital run NVGRE is therefore not
        /// separated from Profile. Such a name cannot be turned back into its value by rule; the
        /// literal is the only dependable form.
        /// </summary>
        public const string ADAPTOR_ETH_NVGREPROFILE= "adaptorEthNVGREProfile";

        public const string ADAPTOR_ETH_OFFLOAD_PROFILE= "adaptorEthOffloadProfile";

        /// <summary>
        /// From here each adaptorEthPort…Stats value is followed by a twin that is the same string
        /// with "Hist" appended. Since one string is a leading part of the other, the pair sorts
        /// next to each other.
        /// </summary>
        public const string ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATS= "adaptorEthPortBySizeLargeStats";

        public const string ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATS_HIST= "adaptorEthPortBySizeLargeStatsHist";

        public const string ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATS= "adaptorEthPortBySizeSmallStats";

        public const string ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATS_HIST= "adaptorEthPortBySizeSmallStatsHist";

        public const string ADAPTOR_ETH_PORT_ERR_STATS= "adaptorEthPortErrStats";

        public const string ADAPTOR_ETH_PORT_ERR_STATS_HIST= "adaptorEthPortErrStatsHist";

        public const string ADAPTOR_ETH_PORT_MCAST_STATS= "adaptorEthPortMcastStats";

        public const string ADAPTOR_ETH_PORT_MCAST_STATS_HIST= "adaptorEthPortMcastStatsHist";

        public const string ADAPTOR_ETH_PORT_OUTSIZED_STATS= "adaptorEthPortOutsizedStats";

        public const string ADAPTOR_ETH_PORT_OUTSIZED_STATS_HIST= "adaptorEthPortOutsizedStatsHist";

        public const string ADAPTOR_ETH_PORT_STATS= "adaptorEthPortStats";

        public const string ADAPTOR_ETH_PORT_STATS_HIST= "adaptorEthPortStatsHist";

        public const string ADAPTOR_ETH_QUEUE_PROFILE= "adaptorEthQueueProfile";

        public const string ADAPTOR_ETH_RECV_QUEUE_PROFILE= "adaptorEthRecvQueueProfile";

        /// <summary>
        /// "adaptorEthRoCEProfile" becomes RO_CEPROFILE. The underscore falls after the lower-case
        /// o and before C, and none falls between E and P because both are capitals.
        /// "adaptorEthVxLANProfile" gives VX_LANPROFILE the same way.
        /// </summary>
        public const string ADAPTOR_ETH_RO_CEPROFILE= "adaptorEthRoCEProfile";

        public const string ADAPTOR_ETH_VX_LANPROFILE= "adaptorEthVxLANProfile";

        public const string ADAPTOR_ETH_WORK_QUEUE_PROFILE= "adaptorEthWorkQueueProfile";

        public const string ADAPTOR_ETHER_IF_STATS= "adaptorEtherIfStats";

        public const string ADAPTOR_ETHER_IF_STATS_HIST= "adaptorEtherIfStatsHist";

        /// <summary>
        /// The adaptorExtEthIf stem appears with Fsm, FsmStage and FsmTask, then with Pc and PcEp.
        /// The Fsm forms come first because 'F' precedes 'P'.
        /// </summary>
        public const string ADAPTOR_EXT_ETH_IF= "adaptorExtEthIf";

        public const string ADAPTOR_EXT_ETH_IF_FSM= "adaptorExtEthIfFsm";

        public const string ADAPTOR_EXT_ETH_IF_FSM_STAGE= "adaptorExtEthIfFsmStage";

        public const string ADAPTOR_EXT_ETH_IF_FSM_TASK= "adaptorExtEthIfFsmTask";

        public const string ADAPTOR_EXT_ETH_IF_PC= "adaptorExtEthIfPc";

        public const string ADAPTOR_EXT_ETH_IF_PC_EP= "adaptorExtEthIfPcEp";

        public const string ADAPTOR_EXT_IF= "adaptorExtIf";

        public const string ADAPTOR_EXT_IF_EP= "adaptorExtIfEp";

        public const string ADAPTOR_EXT_IF_PC= "adaptorExtIfPc";

        /// <summary>
        /// "adaptorExtIpV6RssHashProfile" and "adaptorIpV6RssHashProfile" differ only by Ext.
        /// "IpV6" splits into IP_V6 because the capital V follows the lower-case p, while V and 6
        /// stay joined.
        /// </summary>
        public const string ADAPTOR_EXT_IP_V6_RSS_HASH_PROFILE= "adaptorExtIpV6RssHashProfile";

        public const string ADAPTOR_EXTERNAL_EP= "adaptorExternalEp";

        public const string ADAPTOR_EXTERNAL_PC= "adaptorExternalPc";

        public const string ADAPTOR_FAMILY_TYPE_DEF= "adaptorFamilyTypeDef";

        public const string ADAPTOR_FC_CDB_WORK_QUEUE_PROFILE= "adaptorFcCdbWorkQueueProfile";

        public const string ADAPTOR_FC_ERROR_RECOVERY_PROFILE= "adaptorFcErrorRecoveryProfile";

        public const string ADAPTOR_FC_FNIC_PROFILE= "adaptorFcFnicProfile";

        public const string ADAPTOR_FC_IF_EVENT_STATS= "adaptorFcIfEventStats";

        public const string ADAPTOR_FC_IF_EVENT_STATS_HIST= "adaptorFcIfEventStatsHist";

        /// <summary>
        /// "adaptorFcIfFC4Stats" becomes FC4_STATS. The digit 4 stays joined to the capitals before
        /// it, and the boundary falls between 4 and the capital S.
        /// </summary>
        public const string ADAPTOR_FC_IF_FC4_STATS= "adaptorFcIfFC4Stats";

        public const string ADAPTOR_FC_IF_FC4_STATS_HIST= "adaptorFcIfFC4StatsHist";

        public const string ADAPTOR_FC_IF_FRAME_STATS= "adaptorFcIfFrameStats";

        public const string ADAPTOR_FC_IF_FRAME_STATS_HIST= "adaptorFcIfFrameStatsHist";

        public const string ADAPTOR_FC_INTERRUPT_PROFILE= "adaptorFcInterruptProfile";

        public const string ADAPTOR_FC_LOGI_PROFILE= "adaptorFcLogiProfile";

        public const string ADAPTOR_FC_OEIF= "adaptorFcOEIf";

        /// <summary>
        /// "adaptorFcPortFLogiProfile" and "adaptorFcPortPLogiProfile" give FLOGI and PLOGI. The
        /// single leading capital joins the capital L that follows it.
        /// </summary>
        public const string ADAPTOR_FC_PORT_FLOGI_PROFILE= "adaptorFcPortFLogiProfile";

        public const string ADAPTOR_FC_PORT_PLOGI_PROFILE= "adaptorFcPortPLogiProfile";

        public const string ADAPTOR_FC_PORT_PROFILE= "adaptorFcPortProfile";

        public const string ADAPTOR_FC_PORT_STATS= "adaptorFcPortStats";

        public const string ADAPTOR_FC_PORT_STATS_HIST= "adaptorFcPortStatsHist";

        public const string ADAPTOR_FC_QUEUE_PROFILE= "adaptorFcQueueProfile";

        public const string ADAPTOR_FC_RECV_QUEUE_PROFILE= "adaptorFcRecvQueueProfile";

        public const string ADAPTOR_FC_WORK_QUEUE_PROFILE= "adaptorFcWorkQueueProfile";

        public const string ADAPTOR_FRU_CAP_PROVIDER= "adaptorFruCapProvider";

        public const string ADAPTOR_FRU_CAP_REF= "adaptorFruCapRef";

        public const string ADAPTOR_FW_CAP_PROVIDER= "adaptorFwCapProvider";

        /// <summary>
        /// The adaptorHostEthIf stem has Fsm, FsmStage, FsmTask and Profile entries. The
        /// adaptorHostFcIf stem just below has the same five-entry shape.
        /// </summary>
        public const string ADAPTOR_HOST_ETH_IF= "adaptorHostEthIf";

        public const string ADAPTOR_HOST_ETH_IF_FSM= "adaptorHostEthIfFsm";

        public const string ADAPTOR_HOST_ETH_IF_FSM_STAGE= "adaptorHostEthIfFsmStage";

        public const string ADAPTOR_HOST_ETH_IF_FSM_TASK= "adaptorHostEthIfFsmTask";

        public const string ADAPTOR_HOST_ETH_IF_PROFILE= "adaptorHostEthIfProfile";

        public const string ADAPTOR_HOST_FC_IF= "adaptorHostFcIf";

        public const string ADAPTOR_HOST_FC_IF_FSM= "adaptorHostFcIfFsm";

        public const string ADAPTOR_HOST_FC_IF_FSM_STAGE= "adaptorHostFcIfFsmStage";

        public const string ADAPTOR_HOST_FC_IF_FSM_TASK= "adaptorHostFcIfFsmTask";

        public const string ADAPTOR_HOST_FC_IF_PROFILE= "adaptorHostFcIfProfile";

        public const string ADAPTOR_HOST_IF= "adaptorHostIf";

        public const string ADAPTOR_HOST_IF_CONFIG= "adaptorHostIfConfig";

        public const string ADAPTOR_HOST_IF_CONN_DEF= "adaptorHostIfConnDef";

        public const string ADAPTOR_HOST_IF_PROFILE= "adaptorHostIfProfile";

        public const string ADAPTOR_HOST_ISCSI_IF= "adaptorHostIscsiIf";

        public const string ADAPTOR_HOST_ISCSI_IF_PROFILE= "adaptorHostIscsiIfProfile";

        public const string ADAPTOR_HOST_MGMT_CAP= "adaptorHostMgmtCap";

        public const string ADAPTOR_HOST_PORT= "adaptorHostPort";

        public const string ADAPTOR_HOST_PORT_CAP= "adaptorHostPortCap";

        public const string ADAPTOR_HOST_SCSI_IF= "adaptorHostScsiIf";

        public const string ADAPTOR_HOST_SCSI_LUN_REF= "adaptorHostScsiLunRef";

        public const string ADAPTOR_HOST_SERVICE_ETH_IF= "adaptorHostServiceEthIf";

        public const string ADAPTOR_HOST_VNIC_HW_ADDR_CAP= "adaptorHostVnicHwAddrCap";

        /// <summary>
        /// "adaptorHostethHwAddrCap" has a lower-case eth, so HOSTETH stays one segment.
        /// "adaptorHostEthIf" instead yields HOST_ETH, so one letter's case in a value changes how
        /// its name is split.
        /// </summary>
        public const string ADAPTOR_HOSTETH_HW_ADDR_CAP= "adaptorHostethHwAddrCap";

        public const string ADAPTOR_HOSTFC_HW_ADDR_CAP= "adaptorHostfcHwAddrCap";

        public const string ADAPTOR_HW_ADDR_CAP= "adaptorHwAddrCap";

        /// <summary>
        /// "adaptorIScsiCap" and "adaptorIscsiAuth" spell the same letters with different case, yet
        /// both names read ISCSI, so a name does not show which spelling its value uses. In ordinal
        /// order, "adaptorIScsiCap" comes before "adaptorIpV4RssHashProfile" and "adaptorIscsiAuth"
        /// comes after it, because 'S' sorts before 'p', which sorts before 's'.
        /// </summary>
        public const string ADAPTOR_ISCSI_CAP= "adaptorIScsiCap";

        public const string ADAPTOR_IP_V4_RSS_HASH_PROFILE= "adaptorIpV4RssHashProfile";

        public const string ADAPTOR_IP_V6_RSS_HASH_PROFILE= "adaptorIpV6RssHashProfile";

        public const string ADAPTOR_ISCSI_AUTH= "adaptorIscsiAuth";

        public const string ADAPTOR_ISCSI_PROT= "adaptorIscsiProt";

        public const string ADAPTOR_ISCSI_TARGET_IF= "adaptorIscsiTargetIf";

        public const string ADAPTOR_LAN_CAP= "adaptorLanCap";

        public const string ADAPTOR_LLDP_CAP= "adaptorLldpCap";

        /// <summary>
        /// Every adaptorMenlo…Stats value from here through the Q statistics is followed by a twin
        /// with "Hist" appended.
        /// </summary>
        public const string ADAPTOR_MENLO_BASE_ERROR_STATS= "adaptorMenloBaseErrorStats";

        public const string ADAPTOR_MENLO_BASE_ERROR_STATS_HIST= "adaptorMenloBaseErrorStatsHist";

        public const string ADAPTOR_MENLO_DCE_PORT_STATS= "adaptorMenloDcePortStats";

        public const string ADAPTOR_MENLO_DCE_PORT_STATS_HIST= "adaptorMenloDcePortStatsHist";

        public const string ADAPTOR_MENLO_ETH_ERROR_STATS= "adaptorMenloEthErrorStats";

        public const string ADAPTOR_MENLO_ETH_ERROR_STATS_HIST= "adaptorMenloEthErrorStatsHist";

        public const string ADAPTOR_MENLO_ETH_STATS= "adaptorMenloEthStats";

        public const string ADAPTOR_MENLO_ETH_STATS_HIST= "adaptorMenloEthStatsHist";

        public const string ADAPTOR_MENLO_FC_ERROR_STATS= "adaptorMenloFcErrorStats";

        public const string ADAPTOR_MENLO_FC_ERROR_STATS_HIST= "adaptorMenloFcErrorStatsHist";

        public const string ADAPTOR_MENLO_FC_STATS= "adaptorMenloFcStats";

        public const string ADAPTOR_MENLO_FC_STATS_HIST= "adaptorMenloFcStatsHist";

        public const string ADAPTOR_MENLO_HOST_PORT_STATS= "adaptorMenloHostPortStats";

        public const string ADAPTOR_MENLO_HOST_PORT_STATS_HIST= "adaptorMenloHostPortStatsHist";

        public const string ADAPTOR_MENLO_MCPU_ERROR_STATS= "adaptorMenloMcpuErrorStats";

        public const string ADAPTOR_MENLO_MCPU_ERROR_STATS_HIST= "adaptorMenloMcpuErrorStatsHist";

        public const string ADAPTOR_MENLO_MCPU_STATS= "adaptorMenloMcpuStats";

        public const string ADAPTOR_MENLO_MCPU_STATS_HIST= "adaptorMenloMcpuStatsHist";

        public const string ADAPTOR_MENLO_NET_EG_STATS= "adaptorMenloNetEgStats";

        public const string ADAPTOR_MENLO_NET_EG_STATS_HIST= "adaptorMenloNetEgStatsHist";

        public const string ADAPTOR_MENLO_NET_IN_STATS= "adaptorMenloNetInStats";

        public const string ADAPTOR_MENLO_NET_IN_STATS_HIST= "adaptorMenloNetInStatsHist";

        /// <summary>
        /// "adaptorMenloQErrorStats" becomes QERROR_STATS and "adaptorMenloQStats" becomes QSTATS,
        /// because a single capital Q joins the capital that follows it. The QE pair sorts before
        /// the QS pair since 'E' precedes 'S'.
        /// </summary>
        public const string ADAPTOR_MENLO_QERROR_STATS= "adaptorMenloQErrorStats";

        public const string ADAPTOR_MENLO_QERROR_STATS_HIST= "adaptorMenloQErrorStatsHist";

        public const string ADAPTOR_MENLO_QSTATS= "adaptorMenloQStats";

        public const string ADAPTOR_MENLO_QSTATS_HIST= "adaptorMenloQStatsHist";

        public const string ADAPTOR_MGMT_CAP= "adaptorMgmtCap";

        public const string ADAPTOR_MGMT_VNIC_ETH_CONFIG= "adaptorMgmtVnicEthConfig";

        public const string ADAPTOR_NW_MGMT_CAP= "adaptorNwMgmtCap";

        public const string ADAPTOR_NW_STATS_MGMT_CAP= "adaptorNwStatsMgmtCap";

        public const string ADAPTOR_PIO_EP= "adaptorPIoEp";

        public const string ADAPTOR_PROFILE_ITEM= "adaptorProfileItem";

        public const string ADAPTOR_PROTOCOL_PROFILE= "adaptorProtocolProfile";

        public const string ADAPTOR_QUAL= "adaptorQual";

        public const string ADAPTOR_QUEUE_PROFILE= "adaptorQueueProfile";

        public const string ADAPTOR_RNIC_CAP_SPEC= "adaptorRnicCapSpec";

        public const string ADAPTOR_RSS_HASH_PROFILE= "adaptorRssHashProfile";

        public const string ADAPTOR_RSS_PROFILE= "adaptorRssProfile";

        public const string ADAPTOR_SAN_CAP= "adaptorSanCap";

        public const string ADAPTOR_TCP_IP_RSS_HASH_PROFILE= "adaptorTcpIpRssHashProfile";

        public const string ADAPTOR_UNIT= "adaptorUnit";

        public const string ADAPTOR_UNIT_ASSOC_CTX= "adaptorUnitAssocCtx";

        public const string ADAPTOR_UNIT_EXTN= "adaptorUnitExtn";

        public const string ADAPTOR_UPLINK_HW_ADDR_CAP= "adaptorUplinkHwAddrCap";

        /// <summary>
        /// Appending "Hist" to "adaptorUplinkPortStats" gives a string that matches no constant
        /// here. The adaptorVnicStats entry just below does have a StatsHist twin.
        /// </summary>
        public const string ADAPTOR_UPLINK_PORT_STATS= "adaptorUplinkPortStats";

        public const string ADAPTOR_USNIC_CONN_DEF= "adaptorUsnicConnDef";

        public const string ADAPTOR_VLAN= "adaptorVlan";

        public const string ADAPTOR_VNIC_STATS= "adaptorVnicStats";

        public const string ADAPTOR_VNIC_STATS_HIST= "adaptorVnicStatsHist";

        public const string ADAPTOR_VSAN= "adaptorVsan";

        /// <summary>
        /// Values that start with ape begin here. The apeMc stem has Stats and Table entries, but
        /// no apeMcStatsHist value follows, so the Stats and StatsHist pairing seen in the adaptor
        /// block does not hold here.
        /// </summary>
        public const string APE_ADAPTER= "apeAdapter";

        public const string APE_ADAPTER_VNIC= "apeAdapterVnic";

        public const string APE_ATTRIBUTE= "apeAttribute";

        public const string APE_BOOT_METHOD= "apeBootMethod";

        public const string APE_CONTROLLER_CHASSIS= "apeControllerChassis";

        public const string APE_CONTROLLER_EEPROM= "apeControllerEeprom";

        public const string APE_CONTROLLER_MANAGER= "apeControllerManager";

        public const string APE_DCOS_AG_MANAGER= "apeDcosAgManager";

        public const string APE_FRU= "apeFru";

        public const string APE_HOST_AGENT= "apeHostAgent";

        /// <summary>
        /// "apeLANBoot" and "apeSANBoot" become APE_LANBOOT and APE_SANBOOT, because the capital
        /// run ends directly in Boot with no lower-case letter to mark a split.
        /// </summary>
        public const string APE_LANBOOT= "apeLANBoot";

        public const string APE_LOCAL_DISK_BOOT= "apeLocalDiskBoot";

        public const string APE_MANAGER= "apeManager";

        public const string APE_MC= "apeMc";

        public const string APE_MC_STATS= "apeMcStats";

        public const string APE_MC_TABLE= "apeMcTable";

        public const string APE_MENLO= "apeMenlo";

        public const string APE_MENLO_VNIC= "apeMenloVnic";

        public const string APE_MENLO_VNIC_STATS= "apeMenloVnicStats";

        public const string APE_NIC_AG_MANAGER= "apeNicAgManager";

        public const string APE_PALO= "apePalo";

        public const string APE_PALO_VNIC= "apePaloVnic";

        public const string APE_PALO_VNIC_STATS= "apePaloVnicStats";

        public const string APE_PARAM= "apeParam";

        public const string APE_READING= "apeReading";

        public const string APE_SANBOOT= "apeSANBoot";

        public const string APE_SDR= "apeSdr";

        public const string APE_SWITCH_FIRMWARE_INV= "apeSwitchFirmwareInv";

        public const string APE_VIRTUAL_MEDIA_BOOT= "apeVirtualMediaBoot";

        public const string APE_VNIC_STATS= "apeVnicStats";

        /// <summary>
        /// Values that start with bios begin here. "biosARef" gives BIOS_AREF. Ordinal order places
        /// "biosBOT" before "biosBootDev" because 'O' sorts before 'o'.
        /// </summary>
        public const string BIOS_AREF= "biosARef";

        public const string BIOS_BOT= "biosBOT";

        public const string BIOS_BOOT_DEV= "biosBootDev";

        public const string BIOS_BOOT_DEV_GRP= "biosBootDevGrp";

        public const string BIOS_FEATURE_REF= "biosFeatureRef";

        public const string BIOS_PARAMETER_REF= "biosParameterRef";

        public const string BIOS_REF= "biosRef";

        public const string BIOS_SETTING_REF= "biosSettingRef";

        public const string BIOS_SETTINGS= "biosSettings";

        public const string BIOS_UNIT= "biosUnit";

        /// <summary>
        /// "biosVFeat", "biosVIdentityParams" and "biosVProfile" give VFEAT, VIDENTITY and
        /// VPROFILE, because the single capital V joins the capital after it.
        /// </summary>
        public const string BIOS_VFEAT= "biosVFeat";

        public const string BIOS_VIDENTITY_PARAMS= "biosVIdentityParams";

        public const string BIOS_VPROFILE= "biosVProfile";

        /// <summary>
        /// The biosVf run starts here. "biosVfACPI10Support" becomes BIOS_VF_ACPI10_SUPPORT: the
        /// digits stay with the capitals before them, and a split falls between the 0 and the
        /// capital S.
        /// </summary>
        public const string BIOS_VF_ACPI10_SUPPORT= "biosVfACPI10Support";

        /// <summary>
        /// "biosVfASPMSupport" becomes ASPMSUPPORT with no underscore at the end of ASPM, because S
        /// follows M and both are capitals.
        /// </summary>
        public const string BIOS_VF_ASPMSUPPORT= "biosVfASPMSupport";

        public const string BIOS_VF_ALL_USBDEVICES= "biosVfAllUSBDevices";

        public const string BIOS_VF_ALTITUDE= "biosVfAltitude";

        public const string BIOS_VF_ASSERT_NMION_PERR= "biosVfAssertNMIOnPERR";

        public const string BIOS_VF_ASSERT_NMION_SERR= "biosVfAssertNMIOnSERR";

        public const string BIOS_VF_BOOT_OPTION_RETRY= "biosVfBootOptionRetry";

        /// <summary>
        /// "biosVfCPUHardwarePowerManagement" becomes CPUHARDWARE_POWER_MANAGEMENT. The acronym
        /// merges with Hardware, while the later lower-to-upper boundaries each add an underscore.
        /// </summary>
        public const string BIOS_VF_CPUHARDWARE_POWER_MANAGEMENT= "biosVfCPUHardwarePowerManagement";

        public const string BIOS_VF_CPUPERFORMANCE= "biosVfCPUPerformance";

        public const string BIOS_VF_CPUPOWER_MANAGEMENT= "biosVfCPUPowerManagement";

        public const string BIOS_VF_CONSISTENT_DEVICE_NAME_CONTROL= "biosVfConsistentDeviceNameControl";

        public const string BIOS_VF_CONSOLE_REDIRECTION= "biosVfConsoleRedirection";

        public const string BIOS_VF_CORE_MULTI_PROCESSING= "biosVfCoreMultiProcessing";

        /// <summary>
        /// "biosVfDDR3VoltageSelection" becomes DDR3_VOLTAGE_SELECTION: the digit 3 stays with DDR,
        /// and the split falls between 3 and the capital V.
        /// </summary>
        public const string BIOS_VF_DDR3_VOLTAGE_SELECTION= "biosVfDDR3VoltageSelection";

        public const string BIOS_VF_DRAMCLOCK_THROTTLING= "biosVfDRAMClockThrottling";

        public const string BIOS_VF_DIRECT_CACHE_ACCESS= "biosVfDirectCacheAccess";

        public const string BIOS_VF_DRAM_REFRESH_RATE= "biosVfDramRefreshRate";

        public const string BIOS_VF_ENERGY_PERFORMANCE_TUNING= "biosVfEnergyPerformanceTuning";

        public const string BIOS_VF_ENHANCED_INTEL_SPEED_STEP_TECH= "biosVfEnhancedIntelSpeedStepTech";

        public const string BIOS_VF_ENHANCED_POWER_CAPPING_SUPPORT= "biosVfEnhancedPowerCappingSupport";

        public const string BIOS_VF_EXECUTE_DISABLE_BIT= "biosVfExecuteDisableBit";

        public const string BIOS_VF_FRB2_TIMER= "biosVfFRB2Timer";

        public const string BIOS_VF_FREQUENCY_FLOOR_OVERRIDE= "biosVfFrequencyFloorOverride";

        public const string BIOS_VF_FRONT_PANEL_LOCKOUT= "biosVfFrontPanelLockout";

        /// <summary>
        /// "biosVfIOEMezz1OptionROM" becomes IOEMEZZ1_OPTION_ROM. The digit 1 ends the Mezz
        /// segment, the capital O after it starts a new one, and the lower-case n before ROM marks
        /// the last split.
        /// </summary>
        public const string BIOS_VF_IOEMEZZ1_OPTION_ROM= "biosVfIOEMezz1OptionROM";

        public const string BIOS_VF_IOENVME1_OPTION_ROM= "biosVfIOENVMe1OptionROM";

        public const string BIOS_VF_IOENVME2_OPTION_ROM= "biosVfIOENVMe2OptionROM";

        public const string BIOS_VF_IOESLOT1_OPTION_ROM= "biosVfIOESlot1OptionROM";

        public const string BIOS_VF_IOESLOT2_OPTION_ROM= "biosVfIOESlot2OptionROM";

        public const string BIOS_VF_INTEGRATED_GRAPHICS= "biosVfIntegratedGraphics";

        public const string BIOS_VF_INTEGRATED_GRAPHICS_APERTURE_SIZE= "biosVfIntegratedGraphicsApertureSize";

        public const string BIOS_VF_INTEL_ENTRY_SASRAIDMODULE= "biosVfIntelEntrySASRAIDModule";

        public const string BIOS_VF_INTEL_HYPER_THREADING_TECH= "biosVfIntelHyperThreadingTech";

        public const string BIOS_VF_INTEL_TRUSTED_EXECUTION_TECHNOLOGY= "biosVfIntelTrustedExecutionTechnology";

        public const string BIOS_VF_INTEL_TURBO_BOOST_TECH= "biosVfIntelTurboBoostTech";

        public const string BIOS_VF_INTEL_VTFOR_DIRECTED_IO= "biosVfIntelVTForDirectedIO";

        public const string BIOS_VF_INTEL_VIRTUALIZATION_TECHNOLOGY= "biosVfIntelVirtualizationTechnology";

        public const string BIOS_VF_INTERLEAVE_CONFIGURATION= "biosVfInterleaveConfiguration";

        /// <summary>
        /// "biosVfLocalX2Apic" becomes LOCAL_X2_APIC: X and 2 stay together, and the capital A
        /// after the digit starts a new segment.
        /// </summary>
        public const string BIOS_VF_LOCAL_X2_APIC= "biosVfLocalX2Apic";

        public const string BIOS_VF_LV_DIMMSUPPORT= "biosVfLvDIMMSupport";

        public const string BIOS_VF_MAX_VARIABLE_MTRRSETTING= "biosVfMaxVariableMTRRSetting";

        /// <summary>
        /// "biosVfMaximumMemoryBelow4GB" becomes BELOW4_GB. A lower-case w followed by a digit is
        /// not treated as a boundary, but 4 followed by G is.
        /// </summary>
        public const string BIOS_VF_MAXIMUM_MEMORY_BELOW4_GB= "biosVfMaximumMemoryBelow4GB";

        public const string BIOS_VF_MEMORY_MAPPED_IOABOVE4_GB= "biosVfMemoryMappedIOAbove4GB";

        public const string BIOS_VF_MIRRORING_MODE= "biosVfMirroringMode";

        public const string BIOS_VF_NUMAOPTIMIZED= "biosVfNUMAOptimized";

        public const string BIOS_VF_OSBOOT_WATCHDOG_TIMER= "biosVfOSBootWatchdogTimer";

        public const string BIOS_VF_OSBOOT_WATCHDOG_TIMER_POLICY= "biosVfOSBootWatchdogTimerPolicy";

        public const string BIOS_VF_OSBOOT_WATCHDOG_TIMER_TIMEOUT= "biosVfOSBootWatchdogTimerTimeout";

        public const string BIOS_VF_ONBOARD_GRAPHICS= "biosVfOnboardGraphics";

        public const string BIOS_VF_ONBOARD_SATACONTROLLER= "biosVfOnboardSATAController";

        public const string BIOS_VF_ONBOARD_STORAGE= "biosVfOnboardStorage";

        public const string BIOS_VF_OPTION_ROMENABLE= "biosVfOptionROMEnable";

        public const string BIOS_VF_OPTION_ROMLOAD= "biosVfOptionROMLoad";

        public const string BIOS_VF_OUT_OF_BAND_MANAGEMENT= "biosVfOutOfBandManagement";

        public const string BIOS_VF_PCHSATAMODE= "biosVfPCHSATAMode";

        public const string BIOS_VF_PCILOMPORTS_CONFIGURATION= "biosVfPCILOMPortsConfiguration";

        public const string BIOS_VF_PCIROMCLP= "biosVfPCIROMCLP";

        public const string BIOS_VF_PCISLOT_LINK_SPEED= "biosVfPCISlotLinkSpeed";

        public const string BIOS_VF_PCISLOT_OPTION_ROMENABLE= "biosVfPCISlotOptionROMEnable";

        public const string BIOS_VF_POSTERROR_PAUSE= "biosVfPOSTErrorPause";

        public const string BIOS_VF_PSTATECOORDINATION= "biosVfPSTATECoordination";

        public const string BIOS_VF_PACKAGE_CSTATE_LIMIT= "biosVfPackageCStateLimit";

        /// <summary>
        /// "biosVfProcessorC1E" becomes PROCESSOR_C1_E because the digit 1 followed by the capital
        /// E marks a boundary. The C3, C6 and C7 report entries below follow the same rule.
        /// </summary>
        public const string BIOS_VF_PROCESSOR_C1_E= "biosVfProcessorC1E";

        public const string BIOS_VF_PROCESSOR_C3_REPORT= "biosVfProcessorC3Report";

        public const string BIOS_VF_PROCESSOR_C6_REPORT= "biosVfProcessorC6Report";

        public const string BIOS_VF_PROCESSOR_C7_REPORT= "biosVfProcessorC7Report";

        public const string BIOS_VF_PROCESSOR_CMCI= "biosVfProcessorCMCI";

        public const string BIOS_VF_PROCESSOR_CSTATE= "biosVfProcessorCState";

        public const string BIOS_VF_PROCESSOR_ENERGY_CONFIGURATION= "biosVfProcessorEnergyConfiguration";

        public const string BIOS_VF_PROCESSOR_PREFETCH_CONFIG= "biosVfProcessorPrefetchConfig";

        public const string BIOS_VF_QPILINK_FREQUENCY_SELECT= "biosVfQPILinkFrequencySelect";

        public const string BIOS_VF_QPISNOOP_MODE= "biosVfQPISnoopMode";

        public const string BIOS_VF_QUIET_BOOT= "biosVfQuietBoot";

        public const string BIOS_VF_REDIRECTION_AFTER_BIOSPOST= "biosVfRedirectionAfterBIOSPOST";

        public const string BIOS_VF_RESUME_ON_ACPOWER_LOSS= "biosVfResumeOnACPowerLoss";

        public const string BIOS_VF_SBMEZZ1_OPTION_ROM= "biosVfSBMezz1OptionROM";

        public const string BIOS_VF_SBNVME1_OPTION_ROM= "biosVfSBNVMe1OptionROM";

        public const string BIOS_VF_SIOC1_OPTION_ROM= "biosVfSIOC1OptionROM";

        public const string BIOS_VF_SIOC2_OPTION_ROM= "biosVfSIOC2OptionROM";

        public const string BIOS_VF_SCRUB_POLICIES= "biosVfScrubPolicies";

        public const string BIOS_VF_SELECT_MEMORY_RASCONFIGURATION= "biosVfSelectMemoryRASConfiguration";

        /// <summary>
        /// "biosVfSerialPortAEnable" becomes SERIAL_PORT_AENABLE because the single capital A joins
        /// the capital E that follows it.
        /// </summary>
        public const string BIOS_VF_SERIAL_PORT_AENABLE= "biosVfSerialPortAEnable";

        public const string BIOS_VF_SPARING_MODE= "biosVfSparingMode";

        public const string BIOS_VF_SRIOV_CONFIG= "biosVfSriovConfig";

        public const string BIOS_VF_TPMPENDING_OPERATION= "biosVfTPMPendingOperation";

        public const string BIOS_VF_TPMSUPPORT= "biosVfTPMSupport";

        public const string BIOS_VF_TRUSTED_PLATFORM_MODULE= "biosVfTrustedPlatformModule";

        public const string BIOS_VF_UCSMBOOT_MODE_CONTROL= "biosVfFENVEZOBootModeControl";

        public const string BIOS_VF_UCSMBOOT_ORDER_RULE_CONTROL= "biosVfFENVEZOBootOrderRuleControl";

        public const string BIOS_VF_UEFIOSUSE_LEGACY_VIDEO= "biosVfUEFIOSUseLegacyVideo";

        public const string BIOS_VF_USBBOOT_CONFIG= "biosVfUSBBootConfig";

        public const string BIOS_VF_USBCONFIGURATION= "biosVfUSBConfiguration";

        public const string BIOS_VF_USBFRONT_PANEL_ACCESS_LOCK= "biosVfUSBFrontPanelAccessLock";

        public const string BIOS_VF_USBPORT_CONFIGURATION= "biosVfUSBPortConfiguration";

        public const string BIOS_VF_USBSYSTEM_IDLE_POWER_OPTIMIZING_SETTING= "biosVfUSBSystemIdlePowerOptimizingSetting";

        public const string BIOS_VF_VGAPRIORITY= "biosVfVGAPriority";

        public const string BIOS_VF_WORKLOAD_CONFIGURATION= "biosVfWorkloadConfiguration";

        /// <summary>
        /// "bmcSELCounter" becomes BMC_SELCOUNTER. This is the only entry here whose value starts
        /// with bmc.
        /// </summary>
        public const string BMC_SELCOUNTER= "bmcSELCounter";

        /// <summary>
        /// Values that start with callhome begin here. The callhomeEp stem carries Fsm, FsmStage
        /// and FsmTask entries.
        /// </summary>
        public const string CALLHOME_ANONYMOUS_REPORTING= "callhomeAnonymousReporting";

        public const string CALLHOME_DEST= "callhomeDest";

        public const string CALLHOME_EP= "callhomeEp";

        public const string CALLHOME_EP_FSM= "callhomeEpFsm";

        public const string CALLHOME_EP_FSM_STAGE= "callhomeEpFsmStage";

        public const string CALLHOME_EP_FSM_TASK= "callhomeEpFsmTask";

        public const string CALLHOME_ITEM= "callhomeItem";

        public const string CALLHOME_PERIODIC_SYSTEM_INVENTORY= "callhomePeriodicSystemInventory";

        public const string CALLHOME_POLICY= "callhomePolicy";

        public const string CALLHOME_PROFILE= "callhomeProfile";

        public const string CALLHOME_SMTP= "callhomeSmtp";

        public const string CALLHOME_SOURCE= "callhomeSource";

        public const string CALLHOME_TEST_ALERT= "callhomeTestAlert";

        /// <summary>
        /// Values that start with capability begin here. The capabilityCatalogue,
        /// capabilityMgmtExtension and capabilityUpdater stems each carry Fsm, FsmStage and FsmTask
        /// entries.
        /// </summary>
        public const string CAPABILITY_CATALOGUE= "capabilityCatalogue";

        public const string CAPABILITY_CATALOGUE_FSM= "capabilityCatalogueFsm";

        public const string CAPABILITY_CATALOGUE_FSM_STAGE= "capabilityCatalogueFsmStage";

        public const string CAPABILITY_CATALOGUE_FSM_TASK= "capabilityCatalogueFsmTask";

        public const string CAPABILITY_DEF= "capabilityDef";

        public const string CAPABILITY_EP= "capabilityEp";

        public const string CAPABILITY_FEATURE_LIMITS= "capabilityFeatureLimits";

        public const string CAPABILITY_ITEM= "capabilityItem";

        public const string CAPABILITY_MGMT_EXTENSION= "capabilityMgmtExtension";

        public const string CAPABILITY_MGMT_EXTENSION_FSM= "capabilityMgmtExtensionFsm";

        public const string CAPABILITY_MGMT_EXTENSION_FSM_STAGE= "capabilityMgmtExtensionFsmStage";

        public const string CAPABILITY_MGMT_EXTENSION_FSM_TASK= "capabilityMgmtExtensionFsmTask";

        public const string CAPABILITY_NETWORK_LIMITS= "capabilityNetworkLimits";

        public const string CAPABILITY_PROVIDER= "capabilityProvider";

        public const string CAPABILITY_STORAGE_LIMITS= "capabilityStorageLimits";

        public const string CAPABILITY_SYSTEM_LIMITS= "capabilitySystemLimits";

        public const string CAPABILITY_UPDATE= "capabilityUpdate";

        public const string CAPABILITY_UPDATER= "capabilityUpdater";

        public const string CAPABILITY_UPDATER_FSM= "capabilityUpdaterFsm";

        public const string CAPABILITY_UPDATER_FSM_STAGE= "capabilityUpdaterFsmStage";

        public const string CAPABILITY_UPDATER_FSM_TASK= "capabilityUpdaterFsmTask";

        /// <summary>
        /// The value ends in ChangedObjectRef, and FABRIC_CHANGED_OBJECT_REF in the fabric block
        /// ends the same way. Only the prefix tells the two apart, so a match on the suffix alone
        /// would accept both.
        /// </summary>
        public const string CHANGE_CHANGED_OBJECT_REF= "changeChangedObjectRef";

        /// <summary>
        /// "cimcvmedia" has no capital letters, so the whole prefix becomes the single segment
        /// CIMCVMEDIA.
        /// </summary>
        public const string CIMCVMEDIA_ACTUAL_MOUNT_ENTRY= "cimcvmediaActualMountEntry";

        public const string CIMCVMEDIA_ACTUAL_MOUNT_LIST= "cimcvmediaActualMountList";

        public const string CIMCVMEDIA_CONFIG_MOUNT_ENTRY= "cimcvmediaConfigMountEntry";

        public const string CIMCVMEDIA_EXT_MGMT_RULE_ENTRY= "cimcvmediaExtMgmtRuleEntry";

        public const string CIMCVMEDIA_ITEM= "cimcvmediaItem";

        public const string CIMCVMEDIA_MOUNT_CONFIG= "cimcvmediaMountConfig";

        public const string CIMCVMEDIA_MOUNT_CONFIG_DEF= "cimcvmediaMountConfigDef";

        public const string CIMCVMEDIA_MOUNT_CONFIG_POLICY= "cimcvmediaMountConfigPolicy";

        public const string CIMCVMEDIA_MOUNT_INFO= "cimcvmediaMountInfo";

        public const string CLITEST_TYPE_TEST= "clitestTypeTest";

        /// <summary>
        /// In "clitestTypeTest2" the trailing digit has nothing after it, so no underscore is added
        /// and the name ends in TEST2.
        /// </summary>
        public const string CLITEST_TYPE_TEST2= "clitestTypeTest2";

        public const string CLITEST_TYPE_TEST_CHILD= "clitestTypeTestChild";

        public const string CLITEST_TYPE_TEST_PARENT= "clitestTypeTestParent";

        public const string COMM_GARVILIA_WEB_SERVICE= "commGarviliaWebService";

        public const string COMM_CIMXML= "commCimxml";

        public const string COMM_CLIENT= "commClient";

        public const string COMM_CLIENT_ITEM= "commClientItem";

        public const string COMM_DATE_TIME= "commDateTime";

        public const string COMM_DEFINITION= "commDefinition";

        public const string COMM_DNS= "commDns";

        public const string COMM_DNS_PROVIDER= "commDnsProvider";

        public const string COMM_EVT_CHANNEL= "commEvtChannel";

        /// <summary>
        /// "commHttp" is a leading part of "commHttps" on the next entry. A prefix test on the
        /// shorter value accepts both; only full equality separates them.
        /// </summary>
        public const string COMM_HTTP= "commHttp";

        public const string COMM_HTTPS= "commHttps";

        public const string COMM_ITEM= "commItem";

        public const string COMM_LOCALE= "commLocale";

        public const string COMM_NTP_PROVIDER= "commNtpProvider";

        public const string COMM_SHELL= "commShell";

        public const string COMM_SHELL_SVC_LIMITS= "commShellSvcLimits";

        /// <summary>
        /// "commSmashCLP" becomes COMM_SMASH_CLP. The lower-case h before C marks the split, and
        /// the run CLP stays joined.
        /// </summary>
        public const string COMM_SMASH_CLP= "commSmashCLP";

        public const string COMM_SNMP= "commSnmp";

        public const string COMM_SNMP_TRAP= "commSnmpTrap";

        public const string COMM_SNMP_USER= "commSnmpUser";

        public const string COMM_SSH= "commSsh";

        public const string COMM_SVC= "commSvc";

        public const string COMM_SVC_CHANNEL= "commSvcChannel";

        public const string COMM_SVC_EP= "commSvcEp";

        public const string COMM_SVC_EP_FSM= "commSvcEpFsm";

        public const string COMM_SVC_EP_FSM_STAGE= "commSvcEpFsmStage";

        public const string COMM_SVC_EP_FSM_TASK= "commSvcEpFsmTask";

        public const string COMM_SVC_LIMITS= "commSvcLimits";

        public const string COMM_SVC_POLICY= "commSvcPolicy";

        public const string COMM_SYSLOG= "commSyslog";

        public const string COMM_SYSLOG_CLIENT= "commSyslogClient";

        public const string COMM_SYSLOG_CONSOLE= "commSyslogConsole";

        public const string COMM_SYSLOG_FILE= "commSyslogFile";

        public const string COMM_SYSLOG_MONITOR= "commSyslogMonitor";

        public const string COMM_SYSLOG_SOURCE= "commSyslogSource";

        public const string COMM_TELNET= "commTelnet";

        public const string COMM_WEB= "commWeb";

        public const string COMM_WEB_CHANNEL= "commWebChannel";

        public const string COMM_WEB_SVC_LIMITS= "commWebSvcLimits";

        public const string COMM_WSMAN= "commWsman";

        public const string COMM_XML_CL_CONN_POLICY= "commXmlClConnPolicy";

        /// <summary>
        /// Values that start with compute begin here. "computeABoard" and
        /// "computeAChassisDiscPolicy" become ABOARD and ACHASSIS because the single capital A
        /// joins the capital after it.
        /// </summary>
        public const string COMPUTE_ABOARD= "computeABoard";

        public const string COMPUTE_ACHASSIS_DISC_POLICY= "computeAChassisDiscPolicy";

        public const string COMPUTE_AUTOCONFIG_POLICY= "computeAutoconfigPolicy";

        public const string COMPUTE_BEH_CAP= "computeBehCap";

        /// <summary>
        /// The computeBlade stem carries Fsm, FsmStage and FsmTask entries, and entries with
        /// further words follow it. They sort together because each value begins with
        /// "computeBlade".
        /// </summary>
        public const string COMPUTE_BLADE= "computeBlade";

        public const string COMPUTE_BLADE_DISC_POLICY= "computeBladeDiscPolicy";

        public const string COMPUTE_BLADE_EP= "computeBladeEp";

        public const string COMPUTE_BLADE_FSM= "computeBladeFsm";

        public const string COMPUTE_BLADE_FSM_STAGE= "computeBladeFsmStage";

        public const string COMPUTE_BLADE_FSM_TASK= "computeBladeFsmTask";

        public const string COMPUTE_BLADE_INHERIT_POLICY= "computeBladeInheritPolicy";

        public const string COMPUTE_BLADE_POS_QUAL= "computeBladePosQual";

        public const string COMPUTE_BOARD= "computeBoard";

        public const string COMPUTE_BOARD_CONNECTOR= "computeBoardConnector";

        public const string COMPUTE_BOARD_CONTROLLER= "computeBoardController";

        public const string COMPUTE_CARTRIDGE= "computeCartridge";

        public const string COMPUTE_CHASSIS_CONN_POLICY= "computeChassisConnPolicy";

        public const string COMPUTE_CHASSIS_DISC_POLICY= "computeChassisDiscPolicy";

        public const string COMPUTE_CHASSIS_QUAL= "computeChassisQual";

        public const string COMPUTE_COMPUTE_DISC_POLICY= "computeComputeDiscPolicy";

        public const string COMPUTE_CONFIG_POLICY= "computeConfigPolicy";

        public const string COMPUTE_CONSTRAINT_DEF= "computeConstraintDef";

        public const string COMPUTE_CONTAINER= "computeContainer";

        public const string COMPUTE_DEFAULTS= "computeDefaults";

        public const string COMPUTE_DISC_POLICY= "computeDiscPolicy";

        public const string COMPUTE_EXT_BOARD= "computeExtBoard";

        public const string COMPUTE_FACTORY_RESET_OPERATION= "computeFactoryResetOperation";

        public const string COMPUTE_FW_SYNC_ACK= "computeFwSyncAck";

        public const string COMPUTE_HEALTH_LED_SENSOR_ALARM= "computeHealthLedSensorAlarm";

        /// <summary>
        /// "computeIOHub" becomes COMPUTE_IOHUB. I, O and H form one run of capitals, and the stats
        /// entries after it carry the same segment.
        /// </summary>
        public const string COMPUTE_IOHUB= "computeIOHub";

        public const string COMPUTE_IOHUB_ENV_STATS= "computeIOHubEnvStats";

        public const string COMPUTE_IOHUB_ENV_STATS_HIST= "computeIOHubEnvStatsHist";

        public const string COMPUTE_INIT_CONFIG_POLICY= "computeInitConfigPolicy";

        public const string COMPUTE_INSTANCE_ID_QUAL= "computeInstanceIdQual";

        public const string COMPUTE_ITEM= "computeItem";

        public const string COMPUTE_KVM_MGMT_POLICY= "computeKvmMgmtPolicy";

        public const string COMPUTE_LOGICAL= "computeLogical";

        public const string COMPUTE_MB_POWER_STATS= "computeMbPowerStats";

        public const string COMPUTE_MB_POWER_STATS_HIST= "computeMbPowerStatsHist";

        public const string COMPUTE_MB_TEMP_STATS= "computeMbTempStats";

        public const string COMPUTE_MB_TEMP_STATS_HIST= "computeMbTempStatsHist";

        public const string COMPUTE_MEMORY_CONFIG_POLICY= "computeMemoryConfigPolicy";

        public const string COMPUTE_MEMORY_CONFIGURATION= "computeMemoryConfiguration";

        public const string COMPUTE_MEMORY_UNIT_CONSTRAINT_DEF= "computeMemoryUnitConstraintDef";

        /// <summary>
        /// "computePCIeFatalCompletionStats" becomes PCIE_FATAL_COMPLETION_STATS because the
        /// lower-case e ends the PCIe run before Fatal. Appending "Hist" to any of these four
        /// computePCIeFatal… values gives a string that matches no constant here.
        /// </summary>
        public const string COMPUTE_PCIE_FATAL_COMPLETION_STATS= "computePCIeFatalCompletionStats";

        public const string COMPUTE_PCIE_FATAL_PROTOCOL_STATS= "computePCIeFatalProtocolStats";

        public const string COMPUTE_PCIE_FATAL_RECEIVE_STATS= "computePCIeFatalReceiveStats";

        public const string COMPUTE_PCIE_FATAL_STATS= "computePCIeFatalStats";

        public const string COMPUTE_PARTITION= "computePartition";

        public const string COMPUTE_PCI_CAP= "computePciCap";

        public const string COMPUTE_PCI_SLOT_SCAN_DEF= "computePciSlotScanDef";

        public const string COMPUTE_PHYSICAL= "computePhysical";

        public const string COMPUTE_PHYSICAL_ASSOC_CTX= "computePhysicalAssocCtx";

        public const string COMPUTE_PHYSICAL_FSM= "computePhysicalFsm";

        public const string COMPUTE_PHYSICAL_FSM_STAGE= "computePhysicalFsmStage";

        public const string COMPUTE_PHYSICAL_FSM_TASK= "computePhysicalFsmTask";

        public const string COMPUTE_PHYSICAL_QUAL= "computePhysicalQual";

        public const string COMPUTE_PLATFORM= "computePlatform";

        public const string COMPUTE_PNU_OSIMAGE= "computePnuOSImage";

        public const string COMPUTE_POOL= "computePool";

        public const string COMPUTE_POOL_POLICY_REF= "computePoolPolicyRef";

        /// <summary>
        /// "computePool" is a leading part of "computePoolable", "computePooled" and the longer
        /// computePooled… values. A prefix test on it accepts all of them.
        /// </summary>
        public const string COMPUTE_POOLABLE= "computePoolable";

        public const string COMPUTE_POOLED= "computePooled";

        public const string COMPUTE_POOLED_ENCLOSURE_COMPUTE_SLOT= "computePooledEnclosureComputeSlot";

        public const string COMPUTE_POOLED_PHYSICAL= "computePooledPhysical";

        public const string COMPUTE_POOLED_RACK_UNIT= "computePooledRackUnit";

        public const string COMPUTE_POOLED_SLOT= "computePooledSlot";

        public const string COMPUTE_POOLING_POLICY= "computePoolingPolicy";

        public const string COMPUTE_POWER_SYNC_DEF= "computePowerSyncDef";

        public const string COMPUTE_POWER_SYNC_POLICY= "computePowerSyncPolicy";

        public const string COMPUTE_PSU_CONTROL= "computePsuControl";

        public const string COMPUTE_PSU_DEF= "computePsuDef";

        public const string COMPUTE_PSU_POLICY= "computePsuPolicy";

        public const string COMPUTE_QUAL= "computeQual";

        public const string COMPUTE_QUAL_BASE= "computeQualBase";

        public const string COMPUTE_QUAL_ITEM= "computeQualItem";

        public const string COMPUTE_QUALIFIED_POLICY= "computeQualifiedPolicy";

        public const string COMPUTE_RACK_POS_QUAL= "computeRackPosQual";

        public const string COMPUTE_RACK_QUAL= "computeRackQual";

        public const string COMPUTE_RACK_UNIT= "computeRackUnit";

        public const string COMPUTE_RACK_UNIT_FSM= "computeRackUnitFsm";

        public const string COMPUTE_RACK_UNIT_FSM_STAGE= "computeRackUnitFsmStage";

        public const string COMPUTE_RACK_UNIT_FSM_TASK= "computeRackUnitFsmTask";

        public const string COMPUTE_RACK_UNIT_MB_TEMP_STATS= "computeRackUnitMbTempStats";

        public const string COMPUTE_RACK_UNIT_MB_TEMP_STATS_HIST= "computeRackUnitMbTempStatsHist";

        public const string COMPUTE_RTC_BATTERY= "computeRtcBattery";

        public const string COMPUTE_SCRUB_POLICY= "computeScrubPolicy";

        public const string COMPUTE_SERVER= "computeServer";

        public const string COMPUTE_SERVER_DISC_POLICY= "computeServerDiscPolicy";

        public const string COMPUTE_SERVER_DISC_POLICY_FSM= "computeServerDiscPolicyFsm";

        public const string COMPUTE_SERVER_DISC_POLICY_FSM_STAGE= "computeServerDiscPolicyFsmStage";

        public const string COMPUTE_SERVER_DISC_POLICY_FSM_TASK= "computeServerDiscPolicyFsmTask";

        public const string COMPUTE_SERVER_MGMT_POLICY= "computeServerMgmtPolicy";

        public const string COMPUTE_SERVER_TYPE_CAP= "computeServerTypeCap";

        public const string COMPUTE_SERVER_UNIT= "computeServerUnit";

        public const string COMPUTE_SERVER_UNIT_FSM= "computeServerUnitFsm";

        public const string COMPUTE_SERVER_UNIT_FSM_STAGE= "computeServerUnitFsmStage";

        public const string COMPUTE_SERVER_UNIT_FSM_TASK= "computeServerUnitFsmTask";

        public const string COMPUTE_SLOT_ENTITY= "computeSlotEntity";

        public const string COMPUTE_SLOT_QUAL= "computeSlotQual";

        public const string COMPUTE_VIRTUAL= "computeVirtual";

        public const string COMPUTE_VIRTUAL_CONTAINER= "computeVirtualContainer";

        public const string CONDITION_IMMUTABLE= "conditionImmutable";

        public const string CONDITION_INFO= "conditionInfo";

        public const string CONDITION_LOG= "conditionLog";

        public const string CONDITION_LOGGABLE= "conditionLoggable";

        public const string CONDITION_MULTI_INSTANCE_IMMUTABLE= "conditionMultiInstanceImmutable";

        public const string CONDITION_MUTABLE= "conditionMutable";

        public const string CONDITION_POLICY= "conditionPolicy";

        public const string CONDITION_REPORTABLE= "conditionReportable";

        public const string CONFIG_IMPACT= "configImpact";

        public const string CONFIG_IMPACT_RESPONSE= "configImpactResponse";

        public const string CONFIG_MANAGED_EP_IMPACT_RESPONSE= "configManagedEpImpactResponse";

        public const string CONFIG_SORTER= "configSorter";

        public const string CONTROLLER_HA_CONTROLLER= "controllerHaController";

        public const string CONTROLLER_OPERATIONAL_VERSION_HOLDER= "controllerOperationalVersionHolder";

        public const string CONTROLLER_PREFERED_VERSION_HOLDER= "controllerPreferedVersionHolder";

        public const string CPMAINT_ACK= "cpmaintAck";

        public const string CPMAINT_MAINT_POLICY= "cpmaintMaintPolicy";

        /// <summary>
        /// The dcx block spells the same letters two ways: "dcxVIf" becomes DCX_VIF and "dcxVifEp"
        /// becomes DCX_VIF_EP. Ordinal order places "dcxVc" between them, because 'I' sorts before
        /// 'c' and 'c' sorts before 'i'.
        /// </summary>
        public const string DCX_FCOE_VIF_EP= "dcxFcoeVifEp";

        public const string DCX_NS= "dcxNs";

        public const string DCX_UNIVERSE= "dcxUniverse";

        public const string DCX_VIF= "dcxVIf";

        public const string DCX_VC= "dcxVc";

        public const string DCX_VIF_EP= "dcxVifEp";

        public const string DHCP_ACQUIRED= "dhcpAcquired";

        public const string DHCP_INST= "dhcpInst";

        public const string DHCP_LEASE= "dhcpLease";

        public const string DIAG_BLADE_TEST= "diagBladeTest";

        public const string DIAG_CTRL= "diagCtrl";

        public const string DIAG_NETWORK_TEST= "diagNetworkTest";

        public const string DIAG_RSLT= "diagRslt";

        public const string DIAG_RUN_POLICY= "diagRunPolicy";

        public const string DIAG_SRV_CAP_PROVIDER= "diagSrvCapProvider";

        public const string DIAG_SRV_CTRL= "diagSrvCtrl";

        public const string DIAG_TEST= "diagTest";

        /// <summary>
        /// Values that start with domain begin here. Each Feature value is paired with a
        /// FeatureCont value that shares its leading characters, so the two sort next to each
        /// other.
        /// </summary>
        public const string DOMAIN_ENVIRONMENT_FEATURE= "domainEnvironmentFeature";

        public const string DOMAIN_ENVIRONMENT_FEATURE_CONT= "domainEnvironmentFeatureCont";

        public const string DOMAIN_ENVIRONMENT_PARAM= "domainEnvironmentParam";

        public const string DOMAIN_FEATURE= "domainFeature";

        public const string DOMAIN_FEATURE_CONT= "domainFeatureCont";

        public const string DOMAIN_NETWORK_FEATURE= "domainNetworkFeature";

        public const string DOMAIN_NETWORK_FEATURE_CONT= "domainNetworkFeatureCont";

        public const string DOMAIN_NETWORK_PARAM= "domainNetworkParam";

        public const string DOMAIN_PARAMETER= "domainParameter";

        public const string DOMAIN_SERVER_FEATURE= "domainServerFeature";

        public const string DOMAIN_SERVER_FEATURE_CONT= "domainServerFeatureCont";

        public const string DOMAIN_SERVER_PARAM= "domainServerParam";

        public const string DOMAIN_STORAGE_FEATURE= "domainStorageFeature";

        public const string DOMAIN_STORAGE_FEATURE_CONT= "domainStorageFeatureCont";

        public const string DOMAIN_STORAGE_PARAM= "domainStorageParam";

        public const string DPSEC_MAC= "dpsecMac";

        public const string DUPE_SCOPE= "dupeScope";

        public const string DUPE_SCOPE_RESULT= "dupeScopeResult";

        /// <summary>
        /// The epqosDefinitionDelTask family sorts ahead of the epqosDefinitionFsm family because
        /// 'D' precedes 'F'. Each of the two stems carries Fsm, FsmStage and FsmTask entries.
        /// </summary>
        public const string EPQOS_DEFINITION= "epqosDefinition";

        public const string EPQOS_DEFINITION_DEL_TASK= "epqosDefinitionDelTask";

        public const string EPQOS_DEFINITION_DEL_TASK_FSM= "epqosDefinitionDelTaskFsm";

        public const string EPQOS_DEFINITION_DEL_TASK_FSM_STAGE= "epqosDefinitionDelTaskFsmStage";

        public const string EPQOS_DEFINITION_DEL_TASK_FSM_TASK= "epqosDefinitionDelTaskFsmTask";

        public const string EPQOS_DEFINITION_FSM= "epqosDefinitionFsm";

        public const string EPQOS_DEFINITION_FSM_STAGE= "epqosDefinitionFsmStage";

        public const string EPQOS_DEFINITION_FSM_TASK= "epqosDefinitionFsmTask";

        public const string EPQOS_EGRESS= "epqosEgress";

        public const string EPQOS_ITEM= "epqosItem";

        /// <summary>
        /// Values that start with equipment begin here. "equipmentBladeAGLibrary" and
        /// "equipmentBladeIOMConnDef" below give AGLIBRARY and IOMCONN because each capital run
        /// joins the next word.
        /// </summary>
        public const string EQUIPMENT_ADAPTOR_CONN_DEF= "equipmentAdaptorConnDef";

        public const string EQUIPMENT_ADAPTOR_DEF= "equipmentAdaptorDef";

        public const string EQUIPMENT_ADVANCED_BOOT_ORDER= "equipmentAdvancedBootOrder";

        public const string EQUIPMENT_ASSOC_CTX= "equipmentAssocCtx";

        public const string EQUIPMENT_AUTOCONFIG_POLICY= "equipmentAutoconfigPolicy";

        public const string EQUIPMENT_BASE_BOARD_CAP_PROVIDER= "equipmentBaseBoardCapProvider";

        public const string EQUIPMENT_BEACON_CAP_PROVIDER= "equipmentBeaconCapProvider";

        public const string EQUIPMENT_BEACON_LED= "equipmentBeaconLed";

        public const string EQUIPMENT_BEACON_LED_FSM= "equipmentBeaconLedFsm";

        public const string EQUIPMENT_BEACON_LED_FSM_STAGE= "equipmentBeaconLedFsmStage";

        public const string EQUIPMENT_BEACON_LED_FSM_TASK= "equipmentBeaconLedFsmTask";

        public const string EQUIPMENT_BEH_CAP= "equipmentBehCap";

        public const string EQUIPMENT_BINDING= "equipmentBinding";

        public const string EQUIPMENT_BIOS_DEF= "equipmentBiosDef";

        public const string EQUIPMENT_BLADE_AGLIBRARY= "equipmentBladeAGLibrary";

        public const string EQUIPMENT_BLADE_AGGREGATION_CAP_REF= "equipmentBladeAggregationCapRef";

        public const string EQUIPMENT_BLADE_BIOS_CAP_PROVIDER= "equipmentBladeBiosCapProvider";

        public const string EQUIPMENT_BLADE_CAP_PROVIDER= "equipmentBladeCapProvider";

        public const string EQUIPMENT_BLADE_CAP_PROVIDER_TYPE_DEF= "equipmentBladeCapProviderTypeDef";

        public const string EQUIPMENT_BLADE_CONN_DEF= "equipmentBladeConnDef";

        public const string EQUIPMENT_BLADE_IOMCONN_DEF= "equipmentBladeIOMConnDef";

        public const string EQUIPMENT_BLADE_SWITCH_CONN_DEF= "equipmentBladeSwitchConnDef";

        public const string EQUIPMENT_BOARD_CONTROLLER_DEF= "equipmentBoardControllerDef";

        public const string EQUIPMENT_BOOT_DEVICE_CONSTRAINTS= "equipmentBootDeviceConstraints";

        public const string EQUIPMENT_BREAKOUT_CAP= "equipmentBreakoutCap";

        public const string EQUIPMENT_CAP_MOD_SPEC= "equipmentCapModSpec";

        public const string EQUIPMENT_CARD= "equipmentCard";

        public const string EQUIPMENT_CARTRIDGE_CAP_PROVIDER= "equipmentCartridgeCapProvider";

        public const string EQUIPMENT_CATALOG_CAP_PROVIDER= "equipmentCatalogCapProvider";

        /// <summary>
        /// The equipmentChassis stem and the equipmentChassisProfile stem each carry Fsm, FsmStage
        /// and FsmTask entries.
        /// </summary>
        public const string EQUIPMENT_CHASSIS= "equipmentChassis";

        public const string EQUIPMENT_CHASSIS_ASSOC_CTX= "equipmentChassisAssocCtx";

        public const string EQUIPMENT_CHASSIS_CAP_PROVIDER= "equipmentChassisCapProvider";

        public const string EQUIPMENT_CHASSIS_FSM= "equipmentChassisFsm";

        public const string EQUIPMENT_CHASSIS_FSM_STAGE= "equipmentChassisFsmStage";

        public const string EQUIPMENT_CHASSIS_FSM_TASK= "equipmentChassisFsmTask";

        public const string EQUIPMENT_CHASSIS_INHERIT_POLICY= "equipmentChassisInheritPolicy";

        public const string EQUIPMENT_CHASSIS_ISSUES= "equipmentChassisIssues";

        public const string EQUIPMENT_CHASSIS_POS_QUAL= "equipmentChassisPosQual";

        public const string EQUIPMENT_CHASSIS_PROFILE= "equipmentChassisProfile";

        public const string EQUIPMENT_CHASSIS_PROFILE_ASSOC_CTX= "equipmentChassisProfileAssocCtx";

        public const string EQUIPMENT_CHASSIS_PROFILE_BINDING= "equipmentChassisProfileBinding";

        public const string EQUIPMENT_CHASSIS_PROFILE_FSM= "equipmentChassisProfileFsm";

        public const string EQUIPMENT_CHASSIS_PROFILE_FSM_STAGE= "equipmentChassisProfileFsmStage";

        public const string EQUIPMENT_CHASSIS_PROFILE_FSM_TASK= "equipmentChassisProfileFsmTask";

        public const string EQUIPMENT_CHASSIS_QUAL= "equipmentChassisQual";

        public const string EQUIPMENT_CHASSIS_STATS= "equipmentChassisStats";

        public const string EQUIPMENT_CHASSIS_STATS_HIST= "equipmentChassisStatsHist";

        public const string EQUIPMENT_GARVILIA_VMEDIA= "equipmentGarviliaVmedia";

        /// <summary>
        /// The value embeds "CalranexOs". Its position among the equipmentC… entries follows the
        /// ordinal sort of its value, not its name.
        /// </summary>
        public const string EQUIPMENT_CALRANEX_OS_OPEN_GATE= "equipmentCalranexOsOpenGate";

        public const string EQUIPMENT_COMPUTE_PHYSICAL_CAP_PROVIDER= "equipmentComputePhysicalCapProvider";

        public const string EQUIPMENT_CONFIG_POLICY= "equipmentConfigPolicy";

        public const string EQUIPMENT_DBG_PLUGIN_CAP_PROVIDER= "equipmentDbgPluginCapProvider";

        public const string EQUIPMENT_DIMM_ENTRY= "equipmentDimmEntry";

        public const string EQUIPMENT_DIMM_MAPPING= "equipmentDimmMapping";

        public const string EQUIPMENT_DISCOVERY_CAP= "equipmentDiscoveryCap";

        public const string EQUIPMENT_DOWNGRADE_CONSTRAINT= "equipmentDowngradeConstraint";

        public const string EQUIPMENT_EMBEDDED_STORAGE_DEF= "equipmentEmbeddedStorageDef";

        public const string EQUIPMENT_ENV_SENSOR= "equipmentEnvSensor";

        public const string EQUIPMENT_FAN= "equipmentFan";

        public const string EQUIPMENT_FAN_MODULE= "equipmentFanModule";

        public const string EQUIPMENT_FAN_MODULE_CAP_PROVIDER= "equipmentFanModuleCapProvider";

        public const string EQUIPMENT_FAN_MODULE_DEF= "equipmentFanModuleDef";

        public const string EQUIPMENT_FAN_MODULE_STATS= "equipmentFanModuleStats";

        public const string EQUIPMENT_FAN_MODULE_STATS_HIST= "equipmentFanModuleStatsHist";

        public const string EQUIPMENT_FAN_STATS= "equipmentFanStats";

        public const string EQUIPMENT_FAN_STATS_HIST= "equipmentFanStatsHist";

        public const string EQUIPMENT_FEX= "equipmentFex";

        public const string EQUIPMENT_FEX_CAP_PROVIDER= "equipmentFexCapProvider";

        public const string EQUIPMENT_FEX_ENV_STATS= "equipmentFexEnvStats";

        public const string EQUIPMENT_FEX_ENV_STATS_HIST= "equipmentFexEnvStatsHist";

        public const string EQUIPMENT_FEX_FSM= "equipmentFexFsm";

        public const string EQUIPMENT_FEX_FSM_STAGE= "equipmentFexFsmStage";

        public const string EQUIPMENT_FEX_FSM_TASK= "equipmentFexFsmTask";

        public const string EQUIPMENT_FEX_POWER_SUMMARY= "equipmentFexPowerSummary";

        public const string EQUIPMENT_FEX_POWER_SUMMARY_HIST= "equipmentFexPowerSummaryHist";

        public const string EQUIPMENT_FEX_PSU_INPUT_STATS= "equipmentFexPsuInputStats";

        public const string EQUIPMENT_FEX_PSU_INPUT_STATS_HIST= "equipmentFexPsuInputStatsHist";

        public const string EQUIPMENT_FEX_SYSTEM_STATS= "equipmentFexSystemStats";

        public const string EQUIPMENT_FEX_SYSTEM_STATS_HIST= "equipmentFexSystemStatsHist";

        public const string EQUIPMENT_FIRMWARE_CONSTRAINT= "equipmentFirmwareConstraint";

        public const string EQUIPMENT_FLASH_LIFE= "equipmentFlashLife";

        public const string EQUIPMENT_FRU_CAP_PROVIDER= "equipmentFruCapProvider";

        public const string EQUIPMENT_FRU_VARIANT= "equipmentFruVariant";

        public const string EQUIPMENT_GEM_CAP_PROVIDER= "equipmentGemCapProvider";

        public const string EQUIPMENT_GEM_PORT_CAP= "equipmentGemPortCap";

        public const string EQUIPMENT_GRAPHICS_CARD_CAP_PROVIDER= "equipmentGraphicsCardCapProvider";

        public const string EQUIPMENT_GRAPHICS_CARD_CAP_REF= "equipmentGraphicsCardCapRef";

        /// <summary>
        /// "equipmentHDDFaultMonDef" becomes HDDFAULT_MON_DEF. The run HDD joins Fault, and the
        /// later lower-to-upper boundaries add underscores.
        /// </summary>
        public const string EQUIPMENT_HDDFAULT_MON_DEF= "equipmentHDDFaultMonDef";

        public const string EQUIPMENT_HEALTH_LED= "equipmentHealthLed";

        public const string EQUIPMENT_HOLDER= "equipmentHolder";

        public const string EQUIPMENT_HOLDER_CAP_PROVIDER= "equipmentHolderCapProvider";

        public const string EQUIPMENT_HOST_IF_CAP_PROVIDER= "equipmentHostIfCapProvider";

        public const string EQUIPMENT_HW_CAP_DERIVATIVE_PROVIDER= "equipmentHwCapDerivativeProvider";

        public const string EQUIPMENT_HW_CAP_PROVIDER= "equipmentHwCapProvider";

        public const string EQUIPMENT_HW_REVISION_MODIFIER= "equipmentHwRevisionModifier";

        /// <summary>
        /// The equipmentIOCard stem and the equipmentIOCardBase stem each carry Fsm, FsmStage and
        /// FsmTask entries. The Base family comes first because 'B' sorts before 'C' and 'F'.
        /// </summary>
        public const string EQUIPMENT_IOCARD= "equipmentIOCard";

        public const string EQUIPMENT_IOCARD_BASE= "equipmentIOCardBase";

        public const string EQUIPMENT_IOCARD_BASE_FSM= "equipmentIOCardBaseFsm";

        public const string EQUIPMENT_IOCARD_BASE_FSM_STAGE= "equipmentIOCardBaseFsmStage";

        public const string EQUIPMENT_IOCARD_BASE_FSM_TASK= "equipmentIOCardBaseFsmTask";

        public const string EQUIPMENT_IOCARD_CAP_PROVIDER= "equipmentIOCardCapProvider";

        public const string EQUIPMENT_IOCARD_FSM= "equipmentIOCardFsm";

        public const string EQUIPMENT_IOCARD_FSM_STAGE= "equipmentIOCardFsmStage";

        public const string EQUIPMENT_IOCARD_FSM_TASK= "equipmentIOCardFsmTask";

        public const string EQUIPMENT_IOCARD_STATS= "equipmentIOCardStats";

        public const string EQUIPMENT_IOCARD_STATS_HIST= "equipmentIOCardStatsHist";

        public const string EQUIPMENT_IOCARD_TYPE_DEF= "equipmentIOCardTypeDef";

        public const string EQUIPMENT_IOEXPANDER= "equipmentIOExpander";

        public const string EQUIPMENT_IOEXPANDER_CAP_PROVIDER= "equipmentIOExpanderCapProvider";

        public const string EQUIPMENT_INBAND_MGMT_CAP= "equipmentInbandMgmtCap";

        public const string EQUIPMENT_INDICATOR_LED= "equipmentIndicatorLed";

        public const string EQUIPMENT_INIT_CONFIG_POLICY= "equipmentInitConfigPolicy";

        public const string EQUIPMENT_INTEGRATED_COMPONENT_CAP_PROVIDER= "equipmentIntegratedComponentCapProvider";

        public const string EQUIPMENT_ITEM= "equipmentItem";

        public const string EQUIPMENT_KVM_MGMT_CAP= "equipmentKvmMgmtCap";

        public const string EQUIPMENT_LED= "equipmentLed";

        public const string EQUIPMENT_LOCAL_DISK_CAP_PROVIDER= "equipmentLocalDiskCapProvider";

        public const string EQUIPMENT_LOCAL_DISK_CONTROLLER_CAP_PROVIDER= "equipmentLocalDiskControllerCapProvider";

        public const string EQUIPMENT_LOCAL_DISK_CONTROLLER_CAP_REF= "equipmentLocalDiskControllerCapRef";

        public const string EQUIPMENT_LOCAL_DISK_CONTROLLER_DEF= "equipmentLocalDiskControllerDef";

        public const string EQUIPMENT_LOCAL_DISK_CONTROLLER_TYPE_DEF= "equipmentLocalDiskControllerTypeDef";

        public const string EQUIPMENT_LOCAL_DISK_DEF= "equipmentLocalDiskDef";

        public const string EQUIPMENT_LOCATOR_LED= "equipmentLocatorLed";

        public const string EQUIPMENT_LOCATOR_LED_FSM= "equipmentLocatorLedFsm";

        public const string EQUIPMENT_LOCATOR_LED_FSM_STAGE= "equipmentLocatorLedFsmStage";

        public const string EQUIPMENT_LOCATOR_LED_FSM_TASK= "equipmentLocatorLedFsmTask";

        public const string EQUIPMENT_MANUFACTURING_DEF= "equipmentManufacturingDef";

        public const string EQUIPMENT_MEMORY_UNIT_CAP_PROVIDER= "equipmentMemoryUnitCapProvider";

        public const string EQUIPMENT_MEMORY_UNIT_DISCOVERY_MODIFIER_DEF= "equipmentMemoryUnitDiscoveryModifierDef";

        public const string EQUIPMENT_MGMT_CAP_PROVIDER= "equipmentMgmtCapProvider";

        public const string EQUIPMENT_MGMT_EXT_CAP_PROVIDER= "equipmentMgmtExtCapProvider";

        public const string EQUIPMENT_NETWORK_ELEMENT_FAN_STATS= "equipmentNetworkElementFanStats";

        public const string EQUIPMENT_NETWORK_ELEMENT_FAN_STATS_HIST= "equipmentNetworkElementFanStatsHist";

        public const string EQUIPMENT_NON_COPPER_PASSIVE_CAP= "equipmentNonCopperPassiveCap";

        public const string EQUIPMENT_ONBOARD_DEVICE_DEF= "equipmentOnboardDeviceDef";

        /// <summary>
        /// "equipmentPOST" is a leading part of "equipmentPOSTCode" and the longer POSTCode values,
        /// so a prefix test on it accepts them all. In ordinal order, "equipmentPciDef" follows the
        /// whole POST group because 'O' sorts before 'c'.
        /// </summary>
        public const string EQUIPMENT_POST= "equipmentPOST";

        public const string EQUIPMENT_POSTCODE= "equipmentPOSTCode";

        public const string EQUIPMENT_POSTCODE_CONTAINER= "equipmentPOSTCodeContainer";

        public const string EQUIPMENT_POSTCODE_DATA= "equipmentPOSTCodeData";

        public const string EQUIPMENT_POSTCODE_REPORTER= "equipmentPOSTCodeReporter";

        public const string EQUIPMENT_POSTCODE_TEMPLATE= "equipmentPOSTCodeTemplate";

        public const string EQUIPMENT_PCI_DEF= "equipmentPciDef";

        public const string EQUIPMENT_PCI_SLOT_ID_ENTRY= "equipmentPciSlotIdEntry";

        public const string EQUIPMENT_PCI_SLOT_ID_MAPPING= "equipmentPciSlotIdMapping";

        /// <summary>
        /// "equipmentPciSlotSubOEMIdEntry" becomes SUB_OEMID_ENTRY. OEM joins Id because the run of
        /// capitals ends directly in the capital I.
        /// </summary>
        public const string EQUIPMENT_PCI_SLOT_SUB_OEMID_ENTRY= "equipmentPciSlotSubOEMIdEntry";

        public const string EQUIPMENT_PFC_MMU_CAP= "equipmentPfcMmuCap";

        public const string EQUIPMENT_PHYS_DEVICES_PER_BOARD= "equipmentPhysDevicesPerBoard";

        public const string EQUIPMENT_PHYSICAL_DEF= "equipmentPhysicalDef";

        public const string EQUIPMENT_PHYSICAL_QUAL= "equipmentPhysicalQual";

        public const string EQUIPMENT_PICTURE= "equipmentPicture";

        public const string EQUIPMENT_POOL= "equipmentPool";

        public const string EQUIPMENT_POOL_POLICY_REF= "equipmentPoolPolicyRef";

        public const string EQUIPMENT_POOLABLE= "equipmentPoolable";

        public const string EQUIPMENT_POOLED= "equipmentPooled";

        public const string EQUIPMENT_POOLED_CHASSIS= "equipmentPooledChassis";

        public const string EQUIPMENT_POOLED_PHYSICAL= "equipmentPooledPhysical";

        public const string EQUIPMENT_POOLING_POLICY= "equipmentPoolingPolicy";

        public const string EQUIPMENT_PORT_CAP= "equipmentPortCap";

        public const string EQUIPMENT_PORT_GROUP_AGGREGATION_DEF= "equipmentPortGroupAggregationDef";

        public const string EQUIPMENT_PORT_GROUP_DEF= "equipmentPortGroupDef";

        public const string EQUIPMENT_PORT_GROUP_SW_COMPLEX_DEF= "equipmentPortGroupSwComplexDef";

        public const string EQUIPMENT_PORT_SW_COMPLEX_REF= "equipmentPortSwComplexRef";

        public const string EQUIPMENT_POWER_CAP_DEF= "equipmentPowerCapDef";

        public const string EQUIPMENT_PROCESSOR_UNIT_CAP_PROVIDER= "equipmentProcessorUnitCapProvider";

        public const string EQUIPMENT_PROCESSOR_UNIT_DEF= "equipmentProcessorUnitDef";

        public const string EQUIPMENT_PSU= "equipmentPsu";

        public const string EQUIPMENT_PSU_CAP_PROVIDER= "equipmentPsuCapProvider";

        public const string EQUIPMENT_PSU_DEF= "equipmentPsuDef";

        public const string EQUIPMENT_PSU_FSM= "equipmentPsuFsm";

        public const string EQUIPMENT_PSU_FSM_STAGE= "equipmentPsuFsmStage";

        public const string EQUIPMENT_PSU_FSM_TASK= "equipmentPsuFsmTask";

        public const string EQUIPMENT_PSU_INPUT_STATS= "equipmentPsuInputStats";

        public const string EQUIPMENT_PSU_INPUT_STATS_HIST= "equipmentPsuInputStatsHist";

        public const string EQUIPMENT_PSU_OUTPUT_STATS= "equipmentPsuOutputStats";

        public const string EQUIPMENT_PSU_OUTPUT_STATS_HIST= "equipmentPsuOutputStatsHist";

        public const string EQUIPMENT_PSU_STATS= "equipmentPsuStats";

        public const string EQUIPMENT_PSU_STATS_HIST= "equipmentPsuStatsHist";

        public const string EQUIPMENT_QUAL= "equipmentQual";

        public const string EQUIPMENT_QUAL_BASE= "equipmentQualBase";

        public const string EQUIPMENT_QUAL_ITEM= "equipmentQualItem";

        public const string EQUIPMENT_QUALIFIED_POLICY= "equipmentQualifiedPolicy";

        public const string EQUIPMENT_RACK_FAN_MODULE_DEF= "equipmentRackFanModuleDef";

        public const string EQUIPMENT_RACK_UNIT_CAP_PROVIDER= "equipmentRackUnitCapProvider";

        public const string EQUIPMENT_RACK_UNIT_FAN_STATS= "equipmentRackUnitFanStats";

        public const string EQUIPMENT_RACK_UNIT_FAN_STATS_HIST= "equipmentRackUnitFanStatsHist";

        public const string EQUIPMENT_RACK_UNIT_PSU_STATS= "equipmentRackUnitPsuStats";

        public const string EQUIPMENT_RACK_UNIT_PSU_STATS_HIST= "equipmentRackUnitPsuStatsHist";

        public const string EQUIPMENT_RAID_DEF= "equipmentRaidDef";

        public const string EQUIPMENT_REQUIREMENT= "equipmentRequirement";

        public const string EQUIPMENT_SECURE_BOOT= "equipmentSecureBoot";

        public const string EQUIPMENT_SECURE_CONTROLLER= "equipmentSecureController";

        public const string EQUIPMENT_SECURITY_UNIT_CAP_PROVIDER= "equipmentSecurityUnitCapProvider";

        public const string EQUIPMENT_SERVER_CORRECT_UUID_BEHAVIOR= "equipmentServerCorrectUuidBehavior";

        public const string EQUIPMENT_SERVER_FEATURE_CAP= "equipmentServerFeatureCap";

        public const string EQUIPMENT_SERVER_PORT_CAP_PROVIDER= "equipmentServerPortCapProvider";

        public const string EQUIPMENT_SERVER_UNIT_CAP_PROVIDER= "equipmentServerUnitCapProvider";

        public const string EQUIPMENT_SERVICE_DEF= "equipmentServiceDef";

        public const string EQUIPMENT_SHARED_IOMODULE= "equipmentSharedIOModule";

        public const string EQUIPMENT_SIOC_TEMP_STATS= "equipmentSiocTempStats";

        public const string EQUIPMENT_SIOC_TEMP_STATS_HIST= "equipmentSiocTempStatsHist";

        public const string EQUIPMENT_SLOT_ARRAY= "equipmentSlotArray";

        public const string EQUIPMENT_SLOT_ARRAY_REF= "equipmentSlotArrayRef";

        public const string EQUIPMENT_SLOT_ENCLOSURE= "equipmentSlotEnclosure";

        public const string EQUIPMENT_STATEFUL= "equipmentStateful";

        public const string EQUIPMENT_STATEFUL_BLADE_COMP= "equipmentStatefulBladeComp";

        public const string EQUIPMENT_STATEFUL_CH_COMP= "equipmentStatefulChComp";

        public const string EQUIPMENT_STORAGE_CONTROLLER_CONFIG= "equipmentStorageControllerConfig";

        public const string EQUIPMENT_STORAGE_CONTROLLER_SLOT_DEF= "equipmentStorageControllerSlotDef";

        public const string EQUIPMENT_STORAGE_ENC_CAP_PROVIDER= "equipmentStorageEncCapProvider";

        public const string EQUIPMENT_STORAGE_LIMIT_CAP= "equipmentStorageLimitCap";

        public const string EQUIPMENT_STORAGE_SAS_EXPANDER_CAP_PROVIDER= "equipmentStorageSasExpanderCapProvider";

        public const string EQUIPMENT_STORAGE_SAS_EXPANDER_CAP_REF= "equipmentStorageSasExpanderCapRef";

        public const string EQUIPMENT_STORAGE_SAS_EXPANDER_DEF= "equipmentStorageSasExpanderDef";

        public const string EQUIPMENT_SWITCH_CAP= "equipmentSwitchCap";

        public const string EQUIPMENT_SWITCH_CAP_PROVIDER= "equipmentSwitchCapProvider";

        public const string EQUIPMENT_SWITCH_CARD= "equipmentSwitchCard";

        public const string EQUIPMENT_SWITCH_IOCARD= "equipmentSwitchIOCard";

        public const string EQUIPMENT_SWITCH_IOCARD_CAP_PROVIDER= "equipmentSwitchIOCardCapProvider";

        public const string EQUIPMENT_SWITCH_IOCARD_FSM= "equipmentSwitchIOCardFsm";

        public const string EQUIPMENT_SWITCH_IOCARD_FSM_STAGE= "equipmentSwitchIOCardFsmStage";

        public const string EQUIPMENT_SWITCH_IOCARD_FSM_TASK= "equipmentSwitchIOCardFsmTask";

        public const string EQUIPMENT_SWITCH_TYPE_DEF= "equipmentSwitchTypeDef";

        public const string EQUIPMENT_SYSTEM_IOCONTROLLER= "equipmentSystemIOController";

        public const string EQUIPMENT_SYSTEM_IOCONTROLLER_FSM= "equipmentSystemIOControllerFsm";

        public const string EQUIPMENT_SYSTEM_IOCONTROLLER_FSM_STAGE= "equipmentSystemIOControllerFsmStage";

        public const string EQUIPMENT_SYSTEM_IOCONTROLLER_FSM_TASK= "equipmentSystemIOControllerFsmTask";

        public const string EQUIPMENT_TIER= "equipmentTier";

        public const string EQUIPMENT_TPM= "equipmentTpm";

        public const string EQUIPMENT_TPM_CAP_PROVIDER= "equipmentTpmCapProvider";

        public const string EQUIPMENT_UNIFIED_PORT_CAP_PROVIDER= "equipmentUnifiedPortCapProvider";

        public const string EQUIPMENT_UUID_FEATURE_CAP= "equipmentUuidFeatureCap";

        public const string EQUIPMENT_VERSION_CONSTRAINT= "equipmentVersionConstraint";

        public const string EQUIPMENT_XCVR= "equipmentXcvr";

        /// <summary>
        /// Values that start with ether begin here. "etherCIoEp" and "etherIntFIoEp" give CIO_EP
        /// and INT_FIO_EP by the rule that joins neighbouring capitals.
        /// </summary>
        public const string ETHER_CIO_EP= "etherCIoEp";

        public const string ETHER_CONFIG= "etherConfig";

        public const string ETHER_ERR_STATS= "etherErrStats";

        public const string ETHER_ERR_STATS_HIST= "etherErrStatsHist";

        public const string ETHER_EXTERNAL_EP= "etherExternalEp";

        public const string ETHER_EXTERNAL_PC= "etherExternalPc";

        public const string ETHER_FCOE_INTERFACE_STATS= "etherFcoeInterfaceStats";

        public const string ETHER_FCOE_INTERFACE_STATS_HIST= "etherFcoeInterfaceStatsHist";

        public const string ETHER_IF_CONFIG= "etherIfConfig";

        public const string ETHER_INT_FIO_EP= "etherIntFIoEp";

        public const string ETHER_INTERNAL_PC= "etherInternalPc";

        public const string ETHER_LOSS_STATS= "etherLossStats";

        public const string ETHER_LOSS_STATS_HIST= "etherLossStatsHist";

        public const string ETHER_NI_ERR_STATS= "etherNiErrStats";

        public const string ETHER_NI_ERR_STATS_HIST= "etherNiErrStatsHist";

        public const string ETHER_NIC_IF_CONFIG= "etherNicIfConfig";

        /// <summary>
        /// The etherPIo stem carries Fsm and FsmStage entries but no FsmTask entry.
        /// "etherPIoEndPoint" sorts before "etherPIoEp" because 'n' precedes 'p'.
        /// </summary>
        public const string ETHER_PIO= "etherPIo";

        public const string ETHER_PIO_END_POINT= "etherPIoEndPoint";

        public const string ETHER_PIO_EP= "etherPIoEp";

        public const string ETHER_PIO_FSM= "etherPIoFsm";

        public const string ETHER_PIO_FSM_STAGE= "etherPIoFsmStage";

        public const string ETHER_PAUSE_STATS= "etherPauseStats";

        public const string ETHER_PAUSE_STATS_HIST= "etherPauseStatsHist";

        public const string ETHER_PC= "etherPc";

        public const string ETHER_PORT_CHAN_ID_ELEM= "etherPortChanIdElem";

        public const string ETHER_PORT_CHAN_ID_UNIVERSE= "etherPortChanIdUniverse";

        public const string ETHER_RX_STATS= "etherRxStats";

        public const string ETHER_RX_STATS_HIST= "etherRxStatsHist";

        public const string ETHER_SERVER_INT_FIO= "etherServerIntFIo";

        public const string ETHER_SERVER_INT_FIO_FSM= "etherServerIntFIoFsm";

        public const string ETHER_SERVER_INT_FIO_FSM_STAGE= "etherServerIntFIoFsmStage";

        public const string ETHER_SERVER_INT_FIO_FSM_TASK= "etherServerIntFIoFsmTask";

        public const string ETHER_SERVER_INT_FIO_PC= "etherServerIntFIoPc";

        public const string ETHER_SERVER_INT_FIO_PC_EP= "etherServerIntFIoPcEp";

        public const string ETHER_SW_IF_CONFIG= "etherSwIfConfig";

        public const string ETHER_SWITCH_INT_FIO= "etherSwitchIntFIo";

        public const string ETHER_SWITCH_INT_FIO_PC= "etherSwitchIntFIoPc";

        public const string ETHER_SWITCH_INT_FIO_PC_EP= "etherSwitchIntFIoPcEp";

        public const string ETHER_TX_STATS= "etherTxStats";

        public const string ETHER_TX_STATS_HIST= "etherTxStatsHist";

        public const string EVENT_EP_CTRL= "eventEpCtrl";

        public const string EVENT_HOLDER= "eventHolder";

        public const string EVENT_INST= "eventInst";

        public const string EVENT_LOG= "eventLog";

        public const string EVENT_POLICY= "eventPolicy";

        public const string EVENT_RECORD= "eventRecord";

        public const string EXTMGMT_ARP_TARGETS= "extmgmtArpTargets";

        public const string EXTMGMT_GATEWAY_PING= "extmgmtGatewayPing";

        public const string EXTMGMT_IF= "extmgmtIf";

        public const string EXTMGMT_IF_MON_POLICY= "extmgmtIfMonPolicy";

        public const string EXTMGMT_MII_STATUS= "extmgmtMiiStatus";

        public const string EXTMGMT_NDISC_TARGETS= "extmgmtNdiscTargets";

        public const string EXTPOL_CLIENT= "extpolClient";

        public const string EXTPOL_CLIENT_CONT= "extpolClientCont";

        public const string EXTPOL_CONNECTOR= "extpolConnector";

        public const string EXTPOL_CONNECTOR_CONTAINER= "extpolConnectorContainer";

        public const string EXTPOL_CONTROLLER= "extpolController";

        public const string EXTPOL_CONTROLLER_CONT= "extpolControllerCont";

        public const string EXTPOL_EP= "extpolEp";

        public const string EXTPOL_EP_FSM= "extpolEpFsm";

        public const string EXTPOL_EP_FSM_STAGE= "extpolEpFsmStage";

        public const string EXTPOL_EP_FSM_TASK= "extpolEpFsmTask";

        public const string EXTPOL_PROVIDER= "extpolProvider";

        public const string EXTPOL_PROVIDER_CONT= "extpolProviderCont";

        public const string EXTPOL_PROVIDER_FSM= "extpolProviderFsm";

        public const string EXTPOL_PROVIDER_FSM_STAGE= "extpolProviderFsmStage";

        public const string EXTPOL_PROVIDER_FSM_TASK= "extpolProviderFsmTask";

        public const string EXTPOL_REGISTRY= "extpolRegistry";

        public const string EXTPOL_REGISTRY_FSM= "extpolRegistryFsm";

        public const string EXTPOL_REGISTRY_FSM_STAGE= "extpolRegistryFsmStage";

        public const string EXTPOL_REGISTRY_FSM_TASK= "extpolRegistryFsmTask";

        public const string EXTPOL_SVC= "extpolSvc";

        public const string EXTPOL_SYSTEM_CONTEXT= "extpolSystemContext";

        /// <summary>
        /// Values that start with extvmm begin here. "extvmmFNDReference" and "extvmmVMNDRef" below
        /// become FNDREFERENCE and VMNDREF because each capital run joins the next word.
        /// </summary>
        public const string EXTVMM_EP= "extvmmEp";

        public const string EXTVMM_EP_FSM= "extvmmEpFsm";

        public const string EXTVMM_EP_FSM_STAGE= "extvmmEpFsmStage";

        public const string EXTVMM_EP_FSM_TASK= "extvmmEpFsmTask";

        public const string EXTVMM_FNDREFERENCE= "extvmmFNDReference";

        public const string EXTVMM_FABRIC_NETWORK= "extvmmFabricNetwork";

        public const string EXTVMM_FABRIC_NETWORK_DEFINITION= "extvmmFabricNetworkDefinition";

        public const string EXTVMM_KEY_INST= "extvmmKeyInst";

        public const string EXTVMM_KEY_RING= "extvmmKeyRing";

        public const string EXTVMM_KEY_STORE= "extvmmKeyStore";

        public const string EXTVMM_KEY_STORE_FSM= "extvmmKeyStoreFsm";

        public const string EXTVMM_KEY_STORE_FSM_STAGE= "extvmmKeyStoreFsmStage";

        public const string EXTVMM_KEY_STORE_FSM_TASK= "extvmmKeyStoreFsmTask";

        public const string EXTVMM_MASTER_EXT_KEY= "extvmmMasterExtKey";

        public const string EXTVMM_MASTER_EXT_KEY_FSM= "extvmmMasterExtKeyFsm";

        public const string EXTVMM_MASTER_EXT_KEY_FSM_STAGE= "extvmmMasterExtKeyFsmStage";

        public const string EXTVMM_MASTER_EXT_KEY_FSM_TASK= "extvmmMasterExtKeyFsmTask";

        public const string EXTVMM_NETWORK_SETS= "extvmmNetworkSets";

        public const string EXTVMM_NETWORK_SETS_FSM= "extvmmNetworkSetsFsm";

        public const string EXTVMM_NETWORK_SETS_FSM_STAGE= "extvmmNetworkSetsFsmStage";

        public const string EXTVMM_NETWORK_SETS_FSM_TASK= "extvmmNetworkSetsFsmTask";

        public const string EXTVMM_PROVIDER= "extvmmProvider";

        public const string EXTVMM_PROVIDER_FSM= "extvmmProviderFsm";

        public const string EXTVMM_PROVIDER_FSM_STAGE= "extvmmProviderFsmStage";

        public const string EXTVMM_PROVIDER_FSM_TASK= "extvmmProviderFsmTask";

        public const string EXTVMM_SWITCH_DEL_TASK= "extvmmSwitchDelTask";

        public const string EXTVMM_SWITCH_DEL_TASK_FSM= "extvmmSwitchDelTaskFsm";

        public const string EXTVMM_SWITCH_DEL_TASK_FSM_STAGE= "extvmmSwitchDelTaskFsmStage";

        public const string EXTVMM_SWITCH_DEL_TASK_FSM_TASK= "extvmmSwitchDelTaskFsmTask";

        public const string EXTVMM_SWITCH_SET= "extvmmSwitchSet";

        public const string EXTVMM_UP_LINK_PP= "extvmmUpLinkPP";

        public const string EXTVMM_VMNDREF= "extvmmVMNDRef";

        public const string EXTVMM_VMNETWORK= "extvmmVMNetwork";

        public const string EXTVMM_VMNETWORK_DEFINITION= "extvmmVMNetworkDefinition";

        public const string EXTVMM_VMNETWORK_SETS= "extvmmVMNetworkSets";

        /// <summary>
        /// Values that start with fabric begin here. "fabricADceSwSrvEp" becomes ADCE_SW_SRV_EP and
        /// "fabricAEthEstcEp" becomes AETH_ESTC_EP, because the single capital A joins the
        /// following capital.
        /// </summary>
        public const string FABRIC_ADCE_SW_SRV_EP= "fabricADceSwSrvEp";

        public const string FABRIC_AETH_ESTC_EP= "fabricAEthEstcEp";

        public const string FABRIC_AETH_LAN_EP= "fabricAEthLanEp";

        public const string FABRIC_AFC_ESTC_EP= "fabricAFcEstcEp";

        public const string FABRIC_AFC_SAN_EP= "fabricAFcSanEp";

        public const string FABRIC_AFCOE_ESTC_EP= "fabricAFcoeEstcEp";

        public const string FABRIC_AFCOE_SAN_EP= "fabricAFcoeSanEp";

        public const string FABRIC_AVLAN= "fabricAVlan";

        public const string FABRIC_AVSAN= "fabricAVsan";

        /// <summary>
        /// "fabricBHVlan" becomes FABRIC_BHVLAN because the capitals B, H and V run together.
        /// </summary>
        public const string FABRIC_BHVLAN= "fabricBHVlan";

        public const string FABRIC_BREAKOUT= "fabricBreakout";

        public const string FABRIC_CIO_EP= "fabricCIoEp";

        public const string FABRIC_CABLING= "fabricCabling";

        public const string FABRIC_CABLING_SW= "fabricCablingSw";

        public const string FABRIC_CARTRIDGE_PH_EP= "fabricCartridgePhEp";

        public const string FABRIC_CARTRIDGE_SLOT_EP= "fabricCartridgeSlotEp";

        public const string FABRIC_CARTRIDGE_SLOT_EP_FSM= "fabricCartridgeSlotEpFsm";

        public const string FABRIC_CARTRIDGE_SLOT_EP_FSM_STAGE= "fabricCartridgeSlotEpFsmStage";

        public const string FABRIC_CARTRIDGE_SLOT_EP_FSM_TASK= "fabricCartridgeSlotEpFsmTask";

        public const string FABRIC_CDP_LINK_POLICY= "fabricCdpLinkPolicy";

        public const string FABRIC_CHANGED_OBJECT_REF= "fabricChangedObjectRef";

        public const string FABRIC_CHASSIS_EP= "fabricChassisEp";

        public const string FABRIC_CLOUD= "fabricCloud";

        public const string FABRIC_COMPUTE_EP= "fabricComputeEp";

        /// <summary>
        /// "fabricComputeMSlotEp" becomes COMPUTE_MSLOT_EP because the single capital M joins the
        /// capital S.
        /// </summary>
        public const string FABRIC_COMPUTE_MSLOT_EP= "fabricComputeMSlotEp";

        public const string FABRIC_COMPUTE_MSLOT_EP_FSM= "fabricComputeMSlotEpFsm";

        public const string FABRIC_COMPUTE_MSLOT_EP_FSM_STAGE= "fabricComputeMSlotEpFsmStage";

        public const string FABRIC_COMPUTE_MSLOT_EP_FSM_TASK= "fabricComputeMSlotEpFsmTask";

        public const string FABRIC_COMPUTE_PH_EP= "fabricComputePhEp";

        public const string FABRIC_COMPUTE_SLOT_EP= "fabricComputeSlotEp";

        public const string FABRIC_COMPUTE_SLOT_EP_FSM= "fabricComputeSlotEpFsm";

        public const string FABRIC_COMPUTE_SLOT_EP_FSM_STAGE= "fabricComputeSlotEpFsmStage";

        public const string FABRIC_COMPUTE_SLOT_EP_FSM_TASK= "fabricComputeSlotEpFsmTask";

        public const string FABRIC_DCE_SRV= "fabricDceSrv";

        public const string FABRIC_DCE_SW_SRV= "fabricDceSwSrv";

        public const string FABRIC_DCE_SW_SRV_EP= "fabricDceSwSrvEp";

        public const string FABRIC_DCE_SW_SRV_PC= "fabricDceSwSrvPc";

        public const string FABRIC_DCE_SW_SRV_PC_EP= "fabricDceSwSrvPcEp";

        public const string FABRIC_DOMAIN= "fabricDomain";

        public const string FABRIC_EP= "fabricEp";

        public const string FABRIC_EP_MGR= "fabricEpMgr";

        public const string FABRIC_EP_MGR_FSM= "fabricEpMgrFsm";

        public const string FABRIC_EP_MGR_FSM_STAGE= "fabricEpMgrFsmStage";

        public const string FABRIC_EP_MGR_FSM_TASK= "fabricEpMgrFsmTask";

        public const string FABRIC_EP_VLAN= "fabricEpVlan";

        public const string FABRIC_EP_VSAN= "fabricEpVsan";

        public const string FABRIC_EQUIPMENT_EP= "fabricEquipmentEp";

        public const string FABRIC_ESTC_EP= "fabricEstcEp";

        public const string FABRIC_ESTC_PC= "fabricEstcPc";

        public const string FABRIC_ETH_CDP_POLICY= "fabricEthCdpPolicy";

        public const string FABRIC_ETH_ESTC= "fabricEthEstc";

        public const string FABRIC_ETH_ESTC_CLOUD= "fabricEthEstcCloud";

        public const string FABRIC_ETH_ESTC_EP= "fabricEthEstcEp";

        public const string FABRIC_ETH_ESTC_PC= "fabricEthEstcPc";

        public const string FABRIC_ETH_ESTC_PC_EP= "fabricEthEstcPcEp";

        public const string FABRIC_ETH_FLOW_MON_LAN= "fabricEthFlowMonLan";

        public const string FABRIC_ETH_FLOW_MON_SRC_REF= "fabricEthFlowMonSrcRef";

        public const string FABRIC_ETH_LAN= "fabricEthLan";

        public const string FABRIC_ETH_LAN_EP= "fabricEthLanEp";

        public const string FABRIC_ETH_LAN_FLOW_MON= "fabricEthLanFlowMon";

        public const string FABRIC_ETH_LAN_FLOW_MON_COLLECTOR= "fabricEthLanFlowMonCollector";

        public const string FABRIC_ETH_LAN_FLOW_MON_EXPORTER= "fabricEthLanFlowMonExporter";

        public const string FABRIC_ETH_LAN_FLOW_MON_SRC_EP= "fabricEthLanFlowMonSrcEp";

        public const string FABRIC_ETH_LAN_FLOW_MONITOR= "fabricEthLanFlowMonitor";

        public const string FABRIC_ETH_LAN_FLOW_MONITORING= "fabricEthLanFlowMonitoring";

        public const string FABRIC_ETH_LAN_PC= "fabricEthLanPc";

        public const string FABRIC_ETH_LAN_PC_EP= "fabricEthLanPcEp";

        public const string FABRIC_ETH_LINK_POLICY= "fabricEthLinkPolicy";

        public const string FABRIC_ETH_LINK_PROFILE= "fabricEthLinkProfile";

        public const string FABRIC_ETH_MON= "fabricEthMon";

        public const string FABRIC_ETH_MON_DEST_EP= "fabricEthMonDestEp";

        public const string FABRIC_ETH_MON_FILT_EP= "fabricEthMonFiltEp";

        public const string FABRIC_ETH_MON_FILT_REF= "fabricEthMonFiltRef";

        public const string FABRIC_ETH_MON_LAN= "fabricEthMonLan";

        public const string FABRIC_ETH_MON_SRC_EP= "fabricEthMonSrcEp";

        public const string FABRIC_ETH_MON_SRC_REF= "fabricEthMonSrcRef";

        public const string FABRIC_ETH_TARGET_EP= "fabricEthTargetEp";

        public const string FABRIC_ETH_UDLD_POLICY= "fabricEthUdldPolicy";

        public const string FABRIC_ETH_VLAN_PC= "fabricEthVlanPc";

        public const string FABRIC_ETH_VLAN_PORT_EP= "fabricEthVlanPortEp";

        public const string FABRIC_EXTERNAL= "fabricExternal";

        public const string FABRIC_EXTERNAL_EP= "fabricExternalEp";

        public const string FABRIC_EXTERNAL_ESTC= "fabricExternalEstc";

        public const string FABRIC_EXTERNAL_PC= "fabricExternalPc";

        public const string FABRIC_FC_ENDPOINT= "fabricFcEndpoint";

        public const string FABRIC_FC_ESTC= "fabricFcEstc";

        public const string FABRIC_FC_ESTC_CLOUD= "fabricFcEstcCloud";

        public const string FABRIC_FC_ESTC_EP= "fabricFcEstcEp";

        public const string FABRIC_FC_MON= "fabricFcMon";

        public const string FABRIC_FC_MON_DEST_EP= "fabricFcMonDestEp";

        public const string FABRIC_FC_MON_FILT_EP= "fabricFcMonFiltEp";

        public const string FABRIC_FC_MON_FILT_REF= "fabricFcMonFiltRef";

        public const string FABRIC_FC_MON_SAN= "fabricFcMonSan";

        public const string FABRIC_FC_MON_SRC_EP= "fabricFcMonSrcEp";

        public const string FABRIC_FC_MON_SRC_REF= "fabricFcMonSrcRef";

        public const string FABRIC_FC_SAN= "fabricFcSan";

        public const string FABRIC_FC_SAN_EP= "fabricFcSanEp";

        public const string FABRIC_FC_SAN_PC= "fabricFcSanPc";

        public const string FABRIC_FC_SAN_PC_EP= "fabricFcSanPcEp";

        public const string FABRIC_FC_USER_ZONE= "fabricFcUserZone";

        public const string FABRIC_FC_VSAN_PC= "fabricFcVsanPc";

        public const string FABRIC_FC_VSAN_PORT_EP= "fabricFcVsanPortEp";

        public const string FABRIC_FC_ZONE_PROFILE= "fabricFcZoneProfile";

        public const string FABRIC_FCOE_ESTC_EP= "fabricFcoeEstcEp";

        public const string FABRIC_FCOE_SAN_EP= "fabricFcoeSanEp";

        public const string FABRIC_FCOE_SAN_PC= "fabricFcoeSanPc";

        public const string FABRIC_FCOE_SAN_PC_EP= "fabricFcoeSanPcEp";

        public const string FABRIC_FCOE_VSAN_PC= "fabricFcoeVsanPc";

        public const string FABRIC_FCOE_VSAN_PORT_EP= "fabricFcoeVsanPortEp";

        public const string FABRIC_FLOW_MON= "fabricFlowMon";

        public const string FABRIC_FLOW_MON_COLLECTOR= "fabricFlowMonCollector";

        public const string FABRIC_FLOW_MON_DEFINITION= "fabricFlowMonDefinition";

        public const string FABRIC_FLOW_MON_EXPORTER= "fabricFlowMonExporter";

        public const string FABRIC_FLOW_MON_EXPORTER_PROFILE= "fabricFlowMonExporterProfile";

        public const string FABRIC_FLOW_MON_ITEM= "fabricFlowMonItem";

        public const string FABRIC_FLOW_MON_SRC_EP= "fabricFlowMonSrcEp";

        public const string FABRIC_FLOW_MON_SRC_REF= "fabricFlowMonSrcRef";

        public const string FABRIC_FLOW_MONITOR= "fabricFlowMonitor";

        public const string FABRIC_FLOW_MONITORING_CATEGORY= "fabricFlowMonitoringCategory";

        public const string FABRIC_IF= "fabricIf";

        public const string FABRIC_INTERNAL= "fabricInternal";

        public const string FABRIC_INTERNAL_DCE_SRV= "fabricInternalDceSrv";

        public const string FABRIC_INTERNAL_EP= "fabricInternalEp";

        public const string FABRIC_INTERNAL_PC= "fabricInternalPc";

        public const string FABRIC_LACP_POLICY= "fabricLacpPolicy";

        public const string FABRIC_LAN= "fabricLan";

        public const string FABRIC_LAN_ACCESS_MGR= "fabricLanAccessMgr";

        public const string FABRIC_LAN_CLOUD= "fabricLanCloud";

        public const string FABRIC_LAN_CLOUD_FSM= "fabricLanCloudFsm";

        public const string FABRIC_LAN_CLOUD_FSM_STAGE= "fabricLanCloudFsmStage";

        public const string FABRIC_LAN_CLOUD_FSM_TASK= "fabricLanCloudFsmTask";

        public const string FABRIC_LAN_CLOUD_POLICY= "fabricLanCloudPolicy";

        public const string FABRIC_LAN_EP= "fabricLanEp";

        public const string FABRIC_LAN_FLOW_MON= "fabricLanFlowMon";

        public const string FABRIC_LAN_FLOW_MON_COLLECTOR= "fabricLanFlowMonCollector";

        public const string FABRIC_LAN_FLOW_MON_EXPORTER= "fabricLanFlowMonExporter";

        public const string FABRIC_LAN_FLOW_MON_SRC_EP= "fabricLanFlowMonSrcEp";

        public const string FABRIC_LAN_FLOW_MONITOR= "fabricLanFlowMonitor";

        public const string FABRIC_LAN_MON_CLOUD= "fabricLanMonCloud";

        public const string FABRIC_LAN_PC= "fabricLanPc";

        public const string FABRIC_LAN_PIN_GROUP= "fabricLanPinGroup";

        public const string FABRIC_LAN_PIN_TARGET= "fabricLanPinTarget";

        public const string FABRIC_LAST_ACKED_SLOT= "fabricLastAckedSlot";

        public const string FABRIC_LINK_POLICY= "fabricLinkPolicy";

        public const string FABRIC_LOCALE= "fabricLocale";

        public const string FABRIC_MON= "fabricMon";

        public const string FABRIC_MON_DEST_EP= "fabricMonDestEp";

        public const string FABRIC_MON_FILT_REF= "fabricMonFiltRef";

        public const string FABRIC_MON_SRC_EP= "fabricMonSrcEp";

        public const string FABRIC_MON_SRC_FILT_EP= "fabricMonSrcFiltEp";

        public const string FABRIC_MON_SRC_REF= "fabricMonSrcRef";

        public const string FABRIC_MULTICAST_POLICY= "fabricMulticastPolicy";

        public const string FABRIC_NET_GROUP= "fabricNetGroup";

        public const string FABRIC_NETFLOW_COLLECTOR= "fabricNetflowCollector";

        /// <summary>
        /// "fabricNetflowIPv4Addr" becomes NETFLOW_IPV4_ADDR: the split falls after the digit 4
        /// before the capital A.
        /// </summary>
        public const string FABRIC_NETFLOW_IPV4_ADDR= "fabricNetflowIPv4Addr";

        public const string FABRIC_NETFLOW_MON_EXPORTER= "fabricNetflowMonExporter";

        public const string FABRIC_NETFLOW_MON_EXPORTER_REF= "fabricNetflowMonExporterRef";

        public const string FABRIC_NETFLOW_MON_SESSION= "fabricNetflowMonSession";

        public const string FABRIC_NETFLOW_MON_SRC_EP= "fabricNetflowMonSrcEp";

        public const string FABRIC_NETFLOW_MON_SRC_REF= "fabricNetflowMonSrcRef";

        public const string FABRIC_NETFLOW_MONITOR= "fabricNetflowMonitor";

        public const string FABRIC_NETFLOW_MONITOR_REF= "fabricNetflowMonitorRef";

        public const string FABRIC_NETFLOW_TIMEOUT_POLICY= "fabricNetflowTimeoutPolicy";

        public const string FABRIC_ORG_VLAN_POLICY= "fabricOrgVlanPolicy";

        public const string FABRIC_PIO_EP= "fabricPIoEp";

        public const string FABRIC_PATH= "fabricPath";

        public const string FABRIC_PATH_CONN= "fabricPathConn";

        public const string FABRIC_PATH_EP= "fabricPathEp";

        public const string FABRIC_PIN_GROUP= "fabricPinGroup";

        public const string FABRIC_PIN_TARGET= "fabricPinTarget";

        public const string FABRIC_POOLABLE_VLAN= "fabricPoolableVlan";

        public const string FABRIC_POOLED_VLAN= "fabricPooledVlan";

        public const string FABRIC_SAN= "fabricSan";

        public const string FABRIC_SAN_CLOUD= "fabricSanCloud";

        public const string FABRIC_SAN_CLOUD_FSM= "fabricSanCloudFsm";

        public const string FABRIC_SAN_CLOUD_FSM_STAGE= "fabricSanCloudFsmStage";

        public const string FABRIC_SAN_CLOUD_FSM_TASK= "fabricSanCloudFsmTask";

        public const string FABRIC_SAN_EP= "fabricSanEp";

        public const string FABRIC_SAN_MON_CLOUD= "fabricSanMonCloud";

        public const string FABRIC_SAN_PC= "fabricSanPc";

        public const string FABRIC_SAN_PIN_GROUP= "fabricSanPinGroup";

        public const string FABRIC_SAN_PIN_TARGET= "fabricSanPinTarget";

        public const string FABRIC_SUB_GROUP= "fabricSubGroup";

        public const string FABRIC_SW_CH_EP= "fabricSwChEp";

        public const string FABRIC_SW_CH_PH_EP= "fabricSwChPhEp";

        public const string FABRIC_SW_SRV_EP= "fabricSwSrvEp";

        public const string FABRIC_SW_SRV_PC= "fabricSwSrvPc";

        public const string FABRIC_SW_SUB_GROUP= "fabricSwSubGroup";

        public const string FABRIC_TARGET_EP= "fabricTargetEp";

        public const string FABRIC_UDLD_LINK_POLICY= "fabricUdldLinkPolicy";

        public const string FABRIC_UDLD_POLICY= "fabricUdldPolicy";

        /// <summary>
        /// "fabricVCon" becomes FABRIC_VCON. "fabricVConProfile" on the next entry extends it, so a
        /// prefix test on the shorter value accepts both.
        /// </summary>
        public const string FABRIC_VCON= "fabricVCon";

        public const string FABRIC_VCON_PROFILE= "fabricVConProfile";

        public const string FABRIC_VLAN= "fabricVlan";

        public const string FABRIC_VLAN_EP= "fabricVlanEp";

        public const string FABRIC_VLAN_GROUP_REQ= "fabricVlanGroupReq";

        public const string FABRIC_VLAN_PERMIT= "fabricVlanPermit";

        public const string FABRIC_VLAN_REQ= "fabricVlanReq";

        public const string FABRIC_VNET_EP= "fabricVnetEp";

        public const string FABRIC_VNET_EP_SYNC_EP= "fabricVnetEpSyncEp";

        public const string FABRIC_VNET_EP_SYNC_EP_FSM= "fabricVnetEpSyncEpFsm";

        public const string FABRIC_VNET_EP_SYNC_EP_FSM_STAGE= "fabricVnetEpSyncEpFsmStage";

        public const string FABRIC_VNET_EP_SYNC_EP_FSM_TASK= "fabricVnetEpSyncEpFsmTask";

        public const string FABRIC_VNET_GROUP_REQ= "fabricVnetGroupReq";

        public const string FABRIC_VNET_PERMIT= "fabricVnetPermit";

        public const string FABRIC_VNET_REQ= "fabricVnetReq";

        public const string FABRIC_VSAN= "fabricVsan";

        public const string FABRIC_VSAN_EP= "fabricVsanEp";

        public const string FABRIC_VSAN_MEMBERSHIP= "fabricVsanMembership";

        public const string FABRIC_ZONE_ID_UNIVERSE= "fabricZoneIdUniverse";

        public const string FAULT_AFFECTED_CLASS= "faultAffectedClass";

        public const string FAULT_BASE_HOLDER= "faultBaseHolder";

        public const string FAULT_BASE_POLICY= "faultBasePolicy";

        public const string FAULT_HOLDER= "faultHolder";

        public const string FAULT_INST= "faultInst";

        public const string FAULT_LOCAL_TYPED_HOLDER= "faultLocalTypedHolder";

        public const string FAULT_POLICY= "faultPolicy";

        public const string FAULT_SUPPRESS_POLICY= "faultSuppressPolicy";

        public const string FAULT_SUPPRESS_POLICY_ITEM= "faultSuppressPolicyItem";

        public const string FAULT_SUPPRESS_TASK= "faultSuppressTask";

        /// <summary>
        /// Values that start with fc begin here. The fcPIo stem carries Fsm and FsmStage entries
        /// but no FsmTask entry.
        /// </summary>
        public const string FC_CONFIG= "fcConfig";

        public const string FC_ERR_STATS= "fcErrStats";

        public const string FC_ERR_STATS_HIST= "fcErrStatsHist";

        public const string FC_IF_CONFIG= "fcIfConfig";

        public const string FC_NIC_IF_CONFIG= "fcNicIfConfig";

        public const string FC_PIO= "fcPIo";

        public const string FC_PIO_FSM= "fcPIoFsm";

        public const string FC_PIO_FSM_STAGE= "fcPIoFsmStage";

        public const string FC_STATS= "fcStats";

        public const string FC_STATS_HIST= "fcStatsHist";

        public const string FC_SW_IF_CONFIG= "fcSwIfConfig";

        /// <summary>
        /// "fcpoolAddr" becomes FCPOOL_ADDR, not FC_POOL_ADDR, because the p after fc is lower
        /// case. A prefix test for "fc" still accepts these values.
        /// </summary>
        public const string FCPOOL_ADDR= "fcpoolAddr";

        public const string FCPOOL_BLOCK= "fcpoolBlock";

        public const string FCPOOL_BOOT_TARGET= "fcpoolBootTarget";

        public const string FCPOOL_FORMAT= "fcpoolFormat";

        public const string FCPOOL_INITIATOR= "fcpoolInitiator";

        public const string FCPOOL_INITIATOR_EP= "fcpoolInitiatorEp";

        public const string FCPOOL_INITIATORS= "fcpoolInitiators";

        public const string FCPOOL_POOLABLE= "fcpoolPoolable";

        public const string FCPOOL_UNIVERSE= "fcpoolUniverse";

        public const string FEATURE_BASE_REF= "featureBaseRef";

        public const string FEATURE_CONTEXT_EP= "featureContextEp";

        public const string FEATURE_DEFINITION= "featureDefinition";

        public const string FEATURE_DEFINITION_INSTANCE= "featureDefinitionInstance";

        public const string FEATURE_DEFINITION_REF= "featureDefinitionRef";

        public const string FEATURE_FRU_CAP_PROVIDER_INSTANCE= "featureFruCapProviderInstance";

        public const string FEATURE_FRU_CAP_PROVIDER_REF= "featureFruCapProviderRef";

        public const string FEATURE_PROVIDER= "featureProvider";

        public const string FEATURE_PROVIDER_INSTANCE= "featureProviderInstance";

        /// <summary>
        /// Values that start with firmware begin here. "firmwareABundleTypeCapProvider" gives
        /// ABUNDLE, and "firmwarePCHStorageConfigConstraint" further down gives PCHSTORAGE, by the
        /// same joining rule.
        /// </summary>
        public const string FIRMWARE_ABUNDLE_TYPE_CAP_PROVIDER= "firmwareABundleTypeCapProvider";

        public const string FIRMWARE_ACOMPONENT_SPEC= "firmwareAComponentSpec";

        public const string FIRMWARE_ACONSTRAINT= "firmwareAConstraint";

        public const string FIRMWARE_AEXCLUDE_COMPONENT= "firmwareAExcludeComponent";

        public const string FIRMWARE_ACK= "firmwareAck";

        public const string FIRMWARE_ACTIVITY= "firmwareActivity";

        public const string FIRMWARE_ACTIVITY_TRIGGER= "firmwareActivityTrigger";

        public const string FIRMWARE_AUTO_SYNC_POLICY= "firmwareAutoSyncPolicy";

        public const string FIRMWARE_BLADE= "firmwareBlade";

        public const string FIRMWARE_BOOT_DEFINITION= "firmwareBootDefinition";

        public const string FIRMWARE_BOOT_UNIT= "firmwareBootUnit";

        public const string FIRMWARE_BUNDLE_INFO= "firmwareBundleInfo";

        public const string FIRMWARE_BUNDLE_INFO_DIGEST= "firmwareBundleInfoDigest";

        public const string FIRMWARE_BUNDLE_TYPE= "firmwareBundleType";

        public const string FIRMWARE_BUNDLE_TYPE_CAP_PROVIDER= "firmwareBundleTypeCapProvider";

        public const string FIRMWARE_CAP_PROVIDER= "firmwareCapProvider";

        public const string FIRMWARE_CATALOG_PACK= "firmwareCatalogPack";

        public const string FIRMWARE_CATALOGUE= "firmwareCatalogue";

        public const string FIRMWARE_CHASSIS_COMPONENT_SPEC= "firmwareChassisComponentSpec";

        public const string FIRMWARE_CHASSIS_PACK= "firmwareChassisPack";

        public const string FIRMWARE_COMP_ITEM= "firmwareCompItem";

        public const string FIRMWARE_COMP_SOURCE= "firmwareCompSource";

        public const string FIRMWARE_COMP_TARGET= "firmwareCompTarget";

        public const string FIRMWARE_COMPONENT_SPEC= "firmwareComponentSpec";

        public const string FIRMWARE_COMPUTE_HOST_PACK= "firmwareComputeHostPack";

        public const string FIRMWARE_COMPUTE_MGMT_PACK= "firmwareComputeMgmtPack";

        public const string FIRMWARE_COMPUTE_PACK= "firmwareComputePack";

        public const string FIRMWARE_CONSTRAINTS= "firmwareConstraints";

        public const string FIRMWARE_DEPENDENCY= "firmwareDependency";

        public const string FIRMWARE_DIST_IMAGE= "firmwareDistImage";

        public const string FIRMWARE_DISTRIBUTABLE= "firmwareDistributable";

        public const string FIRMWARE_DISTRIBUTABLE_FSM= "firmwareDistributableFsm";

        public const string FIRMWARE_DISTRIBUTABLE_FSM_STAGE= "firmwareDistributableFsmStage";

        public const string FIRMWARE_DISTRIBUTABLE_FSM_TASK= "firmwareDistributableFsmTask";

        public const string FIRMWARE_DOWNLOADER= "firmwareDownloader";

        public const string FIRMWARE_DOWNLOADER_FSM= "firmwareDownloaderFsm";

        public const string FIRMWARE_DOWNLOADER_FSM_STAGE= "firmwareDownloaderFsmStage";

        public const string FIRMWARE_DOWNLOADER_FSM_TASK= "firmwareDownloaderFsmTask";

        public const string FIRMWARE_EXCLUDE_CHASSIS_COMPONENT= "firmwareExcludeChassisComponent";

        public const string FIRMWARE_EXCLUDE_SERVER_COMPONENT= "firmwareExcludeServerComponent";

        public const string FIRMWARE_FILE_UNIT= "firmwareFileUnit";

        public const string FIRMWARE_HOST= "firmwareHost";

        public const string FIRMWARE_HOST_PACK_MOD_IMPACT= "firmwareHostPackModImpact";

        public const string FIRMWARE_IMAGE= "firmwareImage";

        public const string FIRMWARE_IMAGE_FSM= "firmwareImageFsm";

        public const string FIRMWARE_IMAGE_FSM_STAGE= "firmwareImageFsmStage";

        public const string FIRMWARE_IMAGE_FSM_TASK= "firmwareImageFsmTask";

        public const string FIRMWARE_IMAGE_LOCK= "firmwareImageLock";

        public const string FIRMWARE_INFRA= "firmwareInfra";

        public const string FIRMWARE_INFRA_PACK= "firmwareInfraPack";

        public const string FIRMWARE_INSTALL_IMPACT= "firmwareInstallImpact";

        public const string FIRMWARE_INSTALLABLE= "firmwareInstallable";

        public const string FIRMWARE_PCHSTORAGE_CONFIG_CONSTRAINT= "firmwarePCHStorageConfigConstraint";

        public const string FIRMWARE_PACK= "firmwarePack";

        public const string FIRMWARE_PACK_ITEM= "firmwarePackItem";

        public const string FIRMWARE_PLATFORM_BUNDLE_TYPE_CAP_PROVIDER= "firmwarePlatformBundleTypeCapProvider";

        public const string FIRMWARE_PROCESSOR_TYPE_CONSTRAINT= "firmwareProcessorTypeConstraint";

        public const string FIRMWARE_RACK= "firmwareRack";

        public const string FIRMWARE_RACK_POWER_CAP_CONSTRAINT= "firmwareRackPowerCapConstraint";

        public const string FIRMWARE_RUNNING= "firmwareRunning";

        public const string FIRMWARE_SERVER_TYPE_CONSTRAINT= "firmwareServerTypeConstraint";

        public const string FIRMWARE_SPEC= "firmwareSpec";

        public const string FIRMWARE_STATUS= "firmwareStatus";

        public const string FIRMWARE_SYSTEM= "firmwareSystem";

        public const string FIRMWARE_SYSTEM_COMP_CHECK_RESULT= "firmwareSystemCompCheckResult";

        public const string FIRMWARE_SYSTEM_FSM= "firmwareSystemFsm";

        public const string FIRMWARE_SYSTEM_FSM_STAGE= "firmwareSystemFsmStage";

        public const string FIRMWARE_SYSTEM_FSM_TASK= "firmwareSystemFsmTask";

        public const string FIRMWARE_TPMCONSTRAINT= "firmwareTPMConstraint";

        public const string FIRMWARE_TYPE= "firmwareType";

        public const string FIRMWARE_UCSC_INFO= "firmwareUcscInfo";

        public const string FIRMWARE_UNIT= "firmwareUnit";

        public const string FIRMWARE_UPDATABLE= "firmwareUpdatable";

        public const string FIRMWARE_UPGRADE_CONSTRAINT= "firmwareUpgradeConstraint";

        public const string FIRMWARE_UPGRADE_DETAIL= "firmwareUpgradeDetail";

        public const string FIRMWARE_UPGRADE_INFO= "firmwareUpgradeInfo";

        public const string FIRMWARE_VIC_SLOT_CONSTRAINT= "firmwareVicSlotConstraint";

        public const string FIRMWARE_VNIC_CDN_CONSTRAINT= "firmwareVnicCdnConstraint";

        public const string FLOWCTRL_DEFINITION= "flowctrlDefinition";

        public const string FLOWCTRL_ITEM= "flowctrlItem";

        /// <summary>
        /// "fsmFsm" becomes FSM_FSM because the prefix and the first capitalised word are the same
        /// letters. The fsmStage and fsmTask entries use the words that serve as suffixes for many
        /// stems elsewhere in this list.
        /// </summary>
        public const string FSM_FSM= "fsmFsm";

        public const string FSM_STAGE= "fsmStage";

        public const string FSM_STATUS= "fsmStatus";

        public const string FSM_TASK= "fsmTask";

        public const string GMETA_CLASS= "gmetaClass";

        public const string GMETA_EP= "gmetaEp";

        public const string GMETA_HOLDER= "gmetaHolder";

        public const string GMETA_HOLDER_FSM= "gmetaHolderFsm";

        public const string GMETA_HOLDER_FSM_STAGE= "gmetaHolderFsmStage";

        public const string GMETA_HOLDER_FSM_TASK= "gmetaHolderFsmTask";

        public const string GMETA_POLICY_MAP_ELEMENT= "gmetaPolicyMapElement";

        public const string GMETA_POLICY_MAP_HOLDER= "gmetaPolicyMapHolder";

        public const string GMETA_PROP= "gmetaProp";

        public const string GRAPHICS_CARD= "graphicsCard";

        public const string GRAPHICS_CONTROLLER= "graphicsController";

        public const string HOSTIMG_POLICY= "hostimgPolicy";

        public const string HOSTIMG_TARGET= "hostimgTarget";

        /// <summary>
        /// "identIdentCtx" becomes IDENT_IDENT_CTX because the prefix and the first word repeat.
        /// The identIdentRequest and identMetaSystem stems each carry Fsm, FsmStage and FsmTask
        /// entries.
        /// </summary>
        public const string IDENT_IDENT_CTX= "identIdentCtx";

        public const string IDENT_IDENT_REQUEST= "identIdentRequest";

        public const string IDENT_IDENT_REQUEST_FSM= "identIdentRequestFsm";

        public const string IDENT_IDENT_REQUEST_FSM_STAGE= "identIdentRequestFsmStage";

        public const string IDENT_IDENT_REQUEST_FSM_TASK= "identIdentRequestFsmTask";

        public const string IDENT_META_SYSTEM= "identMetaSystem";

        public const string IDENT_META_SYSTEM_FSM= "identMetaSystemFsm";

        public const string IDENT_META_SYSTEM_FSM_STAGE= "identMetaSystemFsmStage";

        public const string IDENT_META_SYSTEM_FSM_TASK= "identMetaSystemFsmTask";

        public const string IDENT_META_VERSE= "identMetaVerse";

        public const string IDENT_REQUEST_EP= "identRequestEp";

        public const string IDENT_SYS_INFO= "identSysInfo";

        public const string IMGPROV_POLICY= "imgprovPolicy";

        public const string IMGPROV_TARGET= "imgprovTarget";

        public const string IMGSEC_KEY= "imgsecKey";

        public const string IMGSEC_POLICY= "imgsecPolicy";

        public const string INITIATOR_EP= "initiatorEp";

        public const string INITIATOR_FC_INITIATOR_EP= "initiatorFcInitiatorEp";

        public const string INITIATOR_GROUP_EP= "initiatorGroupEp";

        public const string INITIATOR_ISCSI_INITIATOR_EP= "initiatorIScsiInitiatorEp";

        public const string INITIATOR_INITIATOR_EP= "initiatorInitiatorEp";

        public const string INITIATOR_LUN_EP= "initiatorLunEp";

        public const string INITIATOR_MEMBER_EP= "initiatorMemberEp";

        public const string INITIATOR_REQUESTOR_EP= "initiatorRequestorEp";

        public const string INITIATOR_REQUESTOR_GRP_EP= "initiatorRequestorGrpEp";

        public const string INITIATOR_STORE_EP= "initiatorStoreEp";

        public const string INITIATOR_UNIT_EP= "initiatorUnitEp";

        /// <summary>
        /// "ipIPv4Dns" gives IPV4 while "ipIpV4Addr" gives IP_V4. The same letters cased
        /// differently split differently, and an ordinal comparison treats "IPv4" and "IpV4" as
        /// different text.
        /// </summary>
        public const string IP_DNS_SUFFIX= "ipDnsSuffix";

        public const string IP_IPV4_DNS= "ipIPv4Dns";

        public const string IP_IPV4_WINS_SERVER= "ipIPv4WinsServer";

        public const string IP_IP_V4_ADDR= "ipIpV4Addr";

        public const string IP_IP_V4_STATIC_ADDR= "ipIpV4StaticAddr";

        public const string IP_IP_V4_STATIC_TARGET_ADDR= "ipIpV4StaticTargetAddr";

        public const string IP_SERVICE_IF= "ipServiceIf";

        /// <summary>
        /// "ippoolAddr" becomes IPPOOL_ADDR because the prefix runs to the first capital. A prefix
        /// test for "ip" also accepts every ippool value.
        /// </summary>
        public const string IPPOOL_ADDR= "ippoolAddr";

        public const string IPPOOL_BLOCK= "ippoolBlock";

        public const string IPPOOL_IP_V6_ADDR= "ippoolIpV6Addr";

        public const string IPPOOL_IP_V6_BLOCK= "ippoolIpV6Block";

        public const string IPPOOL_IP_V6_POOLED= "ippoolIpV6Pooled";

        public const string IPPOOL_POOL= "ippoolPool";

        public const string IPPOOL_POOLABLE= "ippoolPoolable";

        public const string IPPOOL_POOLED= "ippoolPooled";

        public const string IPPOOL_UNIVERSE= "ippoolUniverse";

        public const string IQNPOOL_ABS_BLOCK= "iqnpoolAbsBlock";

        public const string IQNPOOL_ADDR= "iqnpoolAddr";

        public const string IQNPOOL_BLOCK= "iqnpoolBlock";

        public const string IQNPOOL_FORMAT= "iqnpoolFormat";

        public const string IQNPOOL_POOL= "iqnpoolPool";

        public const string IQNPOOL_POOLABLE= "iqnpoolPoolable";

        public const string IQNPOOL_POOLED= "iqnpoolPooled";

        public const string IQNPOOL_TRANSPORT_BLOCK= "iqnpoolTransportBlock";

        public const string IQNPOOL_UNIVERSE= "iqnpoolUniverse";

        public const string ISCSI_AUTH_PROFILE= "iscsiAuthProfile";

        public const string LICENSE_CAP_PROVIDER= "licenseCapProvider";

        public const string LICENSE_CONTENTS= "licenseContents";

        public const string LICENSE_DOWNLOADER= "licenseDownloader";

        public const string LICENSE_DOWNLOADER_FSM= "licenseDownloaderFsm";

        public const string LICENSE_DOWNLOADER_FSM_STAGE= "licenseDownloaderFsmStage";

        public const string LICENSE_DOWNLOADER_FSM_TASK= "licenseDownloaderFsmTask";

        public const string LICENSE_EP= "licenseEp";

        public const string LICENSE_FEATURE= "licenseFeature";

        public const string LICENSE_FEATURE_CAP_PROVIDER= "licenseFeatureCapProvider";

        public const string LICENSE_FEATURE_LINE= "licenseFeatureLine";

        public const string LICENSE_FILE= "licenseFile";

        public const string LICENSE_FILE_FSM= "licenseFileFsm";

        public const string LICENSE_FILE_FSM_STAGE= "licenseFileFsmStage";

        public const string LICENSE_FILE_FSM_TASK= "licenseFileFsmTask";

        public const string LICENSE_INSTANCE= "licenseInstance";

        public const string LICENSE_INSTANCE_FSM= "licenseInstanceFsm";

        public const string LICENSE_INSTANCE_FSM_STAGE= "licenseInstanceFsmStage";

        public const string LICENSE_INSTANCE_FSM_TASK= "licenseInstanceFsmTask";

        public const string LICENSE_PROP= "licenseProp";

        public const string LICENSE_SERVER_HOST_ID= "licenseServerHostId";

        public const string LICENSE_SOURCE= "licenseSource";

        public const string LICENSE_SOURCE_FILE= "licenseSourceFile";

        public const string LICENSE_TARGET= "licenseTarget";

        public const string LLDP_ACQUIRED= "lldpAcquired";

        /// <summary>
        /// Values that start with ls begin here. A prefix test for "ls" also accepts the lsboot,
        /// lsmaint and lstorage values below, because those prefixes start with the same two
        /// letters.
        /// </summary>
        public const string LS_AGENT_POLICY= "lsAgentPolicy";

        public const string LS_BINDING= "lsBinding";

        public const string LS_COMPUTE_BINDING= "lsComputeBinding";

        public const string LS_FC_LOCALE= "lsFcLocale";

        public const string LS_FC_ZONE= "lsFcZone";

        public const string LS_FC_ZONE_GROUP= "lsFcZoneGroup";

        public const string LS_FC_ZONE_MEMBER= "lsFcZoneMember";

        public const string LS_IDENTITY_INFO= "lsIdentityInfo";

        public const string LS_ISSUES= "lsIssues";

        public const string LS_POWER= "lsPower";

        public const string LS_REQUIREMENT= "lsRequirement";

        public const string LS_SERVER= "lsServer";

        public const string LS_SERVER_ASSOC_CTX= "lsServerAssocCtx";

        public const string LS_SERVER_EXTENSION= "lsServerExtension";

        public const string LS_SERVER_FSM= "lsServerFsm";

        public const string LS_SERVER_FSM_STAGE= "lsServerFsmStage";

        public const string LS_SERVER_FSM_TASK= "lsServerFsmTask";

        public const string LS_TIER= "lsTier";

        public const string LS_UUID_HISTORY= "lsUuidHistory";

        public const string LS_VCON_ASSIGN= "lsVConAssign";

        public const string LS_VERSION_BEH= "lsVersionBeh";

        public const string LS_ZONE_INITIATOR_MEMBER= "lsZoneInitiatorMember";

        public const string LS_ZONE_TARGET_MEMBER= "lsZoneTargetMember";

        /// <summary>
        /// In "lsbootEFIShell" and "lsbootUEFIBootParam" below, capital runs join the next word,
        /// giving EFISHELL and UEFIBOOT.
        /// </summary>
        public const string LSBOOT_ADEF= "lsbootADef";

        public const string LSBOOT_BOOT_SECURITY= "lsbootBootSecurity";

        public const string LSBOOT_CATEGORY= "lsbootCategory";

        public const string LSBOOT_DEF= "lsbootDef";

        public const string LSBOOT_DEFAULT_LOCAL_IMAGE= "lsbootDefaultLocalImage";

        public const string LSBOOT_EFISHELL= "lsbootEFIShell";

        public const string LSBOOT_EMBEDDED_LOCAL_DISK_IMAGE= "lsbootEmbeddedLocalDiskImage";

        public const string LSBOOT_EMBEDDED_LOCAL_DISK_IMAGE_PATH= "lsbootEmbeddedLocalDiskImagePath";

        public const string LSBOOT_EMBEDDED_LOCAL_LUN_IMAGE= "lsbootEmbeddedLocalLunImage";

        public const string LSBOOT_ISCSI= "lsbootIScsi";

        public const string LSBOOT_ISCSI_IMAGE_PATH= "lsbootIScsiImagePath";

        public const string LSBOOT_IMAGE= "lsbootImage";

        public const string LSBOOT_IMAGE_PATH= "lsbootImagePath";

        public const string LSBOOT_ITEM= "lsbootItem";

        public const string LSBOOT_LAN= "lsbootLan";

        public const string LSBOOT_LAN_IMAGE_PATH= "lsbootLanImagePath";

        public const string LSBOOT_LOCAL_DISK_IMAGE= "lsbootLocalDiskImage";

        public const string LSBOOT_LOCAL_DISK_IMAGE_PATH= "lsbootLocalDiskImagePath";

        public const string LSBOOT_LOCAL_HDD_IMAGE= "lsbootLocalHddImage";

        public const string LSBOOT_LOCAL_IMAGE= "lsbootLocalImage";

        public const string LSBOOT_LOCAL_LUN_IMAGE_PATH= "lsbootLocalLunImagePath";

        public const string LSBOOT_LOCAL_MEDIA_ITEM= "lsbootLocalMediaItem";

        public const string LSBOOT_LOCAL_STORAGE= "lsbootLocalStorage";

        public const string LSBOOT_POLICY= "lsbootPolicy";

        public const string LSBOOT_REMOTE_IMAGE= "lsbootRemoteImage";

        public const string LSBOOT_SAN= "lsbootSan";

        public const string LSBOOT_SAN_CAT_SAN_IMAGE= "lsbootSanCatSanImage";

        public const string LSBOOT_SAN_CAT_SAN_IMAGE_PATH= "lsbootSanCatSanImagePath";

        public const string LSBOOT_SAN_IMAGE= "lsbootSanImage";

        public const string LSBOOT_SAN_IMAGE_PATH= "lsbootSanImagePath";

        public const string LSBOOT_STORAGE= "lsbootStorage";

        public const string LSBOOT_UEFIBOOT_PARAM= "lsbootUEFIBootParam";

        public const string LSBOOT_USB_EXTERNAL_IMAGE= "lsbootUsbExternalImage";

        public const string LSBOOT_USB_FLASH_STORAGE_IMAGE= "lsbootUsbFlashStorageImage";

        public const string LSBOOT_USB_INTERNAL_IMAGE= "lsbootUsbInternalImage";

        public const string LSBOOT_VIRTUAL_MEDIA= "lsbootVirtualMedia";

        public const string LSMAINT_ACK= "lsmaintAck";

        public const string LSMAINT_MAINT_POLICY= "lsmaintMaintPolicy";

        public const string LSTORAGE_ASLOT= "lstorageASlot";

        public const string LSTORAGE_CONTROLLER_DEF= "lstorageControllerDef";

        public const string LSTORAGE_CONTROLLER_MODE_CONFIG= "lstorageControllerModeConfig";

        public const string LSTORAGE_CONTROLLER_QUALIFIER= "lstorageControllerQualifier";

        public const string LSTORAGE_CONTROLLER_REF= "lstorageControllerRef";

        public const string LSTORAGE_DAS_SCSI_LUN= "lstorageDasScsiLun";

        public const string LSTORAGE_DISK_GROUP_CONFIG= "lstorageDiskGroupConfig";

        public const string LSTORAGE_DISK_GROUP_CONFIG_DEF= "lstorageDiskGroupConfigDef";

        public const string LSTORAGE_DISK_GROUP_CONFIG_POLICY= "lstorageDiskGroupConfigPolicy";

        public const string LSTORAGE_DISK_GROUP_QUALIFIER= "lstorageDiskGroupQualifier";

        public const string LSTORAGE_DISK_SLOT= "lstorageDiskSlot";

        public const string LSTORAGE_DISK_ZONING_CONFIG= "lstorageDiskZoningConfig";

        public const string LSTORAGE_DISK_ZONING_CONFIG_DEF= "lstorageDiskZoningConfigDef";

        public const string LSTORAGE_DISK_ZONING_POLICY= "lstorageDiskZoningPolicy";

        public const string LSTORAGE_ITEM= "lstorageItem";

        public const string LSTORAGE_LOCAL_DISK_CONFIG_REF= "lstorageLocalDiskConfigRef";

        public const string LSTORAGE_LOCAL_DISK_REF= "lstorageLocalDiskRef";

        public const string LSTORAGE_PROFILE= "lstorageProfile";

        public const string LSTORAGE_PROFILE_BASE= "lstorageProfileBase";

        public const string LSTORAGE_PROFILE_BINDING= "lstorageProfileBinding";

        public const string LSTORAGE_PROFILE_BINDING_BASE= "lstorageProfileBindingBase";

        public const string LSTORAGE_PROFILE_DEF= "lstorageProfileDef";

        public const string LSTORAGE_SCSI_LUN= "lstorageScsiLun";

        public const string LSTORAGE_VIRTUAL_DRIVE_DEF= "lstorageVirtualDriveDef";

        /// <summary>
        /// Values that start with macpool begin here. Their suffixes Addr, Block, Format, Pool,
        /// Poolable, Pooled and Universe recur in the uuidpool block, and the same words appear in
        /// the fcpool, ippool and iqnpool blocks.
        /// </summary>
        public const string MACPOOL_ADDR= "macpoolAddr";

        public const string MACPOOL_BLOCK= "macpoolBlock";

        public const string MACPOOL_FORMAT= "macpoolFormat";

        public const string MACPOOL_POOL= "macpoolPool";

        public const string MACPOOL_POOLABLE= "macpoolPoolable";

        public const string MACPOOL_POOLED= "macpoolPooled";

        public const string MACPOOL_UNIVERSE= "macpoolUniverse";

        /// <summary>
        /// Values that start with memory begin here. "memoryErrorStats" has no StatsHist twin here,
        /// while "memoryRuntime" does have a Hist twin without any Stats word.
        /// </summary>
        public const string MEMORY_ARRAY= "memoryArray";

        public const string MEMORY_ARRAY_ENV_STATS= "memoryArrayEnvStats";

        public const string MEMORY_ARRAY_ENV_STATS_HIST= "memoryArrayEnvStatsHist";

        public const string MEMORY_BUFFER_UNIT= "memoryBufferUnit";

        public const string MEMORY_BUFFER_UNIT_ENV_STATS= "memoryBufferUnitEnvStats";

        public const string MEMORY_BUFFER_UNIT_ENV_STATS_HIST= "memoryBufferUnitEnvStatsHist";

        public const string MEMORY_ERROR_STATS= "memoryErrorStats";

        public const string MEMORY_QUAL= "memoryQual";

        public const string MEMORY_RUNTIME= "memoryRuntime";

        public const string MEMORY_RUNTIME_HIST= "memoryRuntimeHist";

        public const string MEMORY_UNIT= "memoryUnit";

        public const string MEMORY_UNIT_ENV_STATS= "memoryUnitEnvStats";

        public const string MEMORY_UNIT_ENV_STATS_HIST= "memoryUnitEnvStatsHist";

        /// <summary>
        /// Values that start with mgmt begin here. "mgmtASecureBoot" becomes MGMT_ASECURE_BOOT. The
        /// mgmtBackupPolicy and mgmtCfgExportPolicy stems carry Fsm and FsmStage entries but no
        /// FsmTask entry.
        /// </summary>
        public const string MGMT_ASECURE_BOOT= "mgmtASecureBoot";

        public const string MGMT_ACCESS_POLICY= "mgmtAccessPolicy";

        public const string MGMT_ACCESS_POLICY_ITEM= "mgmtAccessPolicyItem";

        public const string MGMT_ACCESS_PORT= "mgmtAccessPort";

        public const string MGMT_BACKUP= "mgmtBackup";

        public const string MGMT_BACKUP_EXPORT_EXT_POLICY= "mgmtBackupExportExtPolicy";

        public const string MGMT_BACKUP_FSM= "mgmtBackupFsm";

        public const string MGMT_BACKUP_FSM_STAGE= "mgmtBackupFsmStage";

        public const string MGMT_BACKUP_FSM_TASK= "mgmtBackupFsmTask";

        public const string MGMT_BACKUP_POLICY= "mgmtBackupPolicy";

        public const string MGMT_BACKUP_POLICY_CONFIG= "mgmtBackupPolicyConfig";

        public const string MGMT_BACKUP_POLICY_FSM= "mgmtBackupPolicyFsm";

        public const string MGMT_BACKUP_POLICY_FSM_STAGE= "mgmtBackupPolicyFsmStage";

        public const string MGMT_CFG_EXPORT_POLICY= "mgmtCfgExportPolicy";

        public const string MGMT_CFG_EXPORT_POLICY_FSM= "mgmtCfgExportPolicyFsm";

        public const string MGMT_CFG_EXPORT_POLICY_FSM_STAGE= "mgmtCfgExportPolicyFsmStage";

        public const string MGMT_GARVILIA_INTERFACE= "mgmtGarviliaInterface";

        public const string MGMT_GARVILIA_SECURE_BOOT= "mgmtGarviliaSecureBoot";

        public const string MGMT_CMC_SECURE_BOOT= "mgmtCmcSecureBoot";

        public const string MGMT_CONNECTION= "mgmtConnection";

        public const string MGMT_CONTROLLER= "mgmtController";

        public const string MGMT_CONTROLLER_FSM= "mgmtControllerFsm";

        public const string MGMT_CONTROLLER_FSM_STAGE= "mgmtControllerFsmStage";

        public const string MGMT_CONTROLLER_FSM_TASK= "mgmtControllerFsmTask";

        public const string MGMT_ENTITY= "mgmtEntity";

        public const string MGMT_EXPORT_POLICY= "mgmtExportPolicy";

        public const string MGMT_EXPORT_POLICY_FSM= "mgmtExportPolicyFsm";

        public const string MGMT_EXPORT_POLICY_FSM_STAGE= "mgmtExportPolicyFsmStage";

        public const string MGMT_EXPORT_POLICY_FSM_TASK= "mgmtExportPolicyFsmTask";

        public const string MGMT_HEALTH_ATTR= "mgmtHealthAttr";

        public const string MGMT_HEALTH_STATUS= "mgmtHealthStatus";

        public const string MGMT_IPV6_ADDR= "mgmtIPv6Addr";

        public const string MGMT_IPV6_IF_ADDR= "mgmtIPv6IfAddr";

        public const string MGMT_IPV6_IF_ADDR_FSM= "mgmtIPv6IfAddrFsm";

        public const string MGMT_IPV6_IF_ADDR_FSM_STAGE= "mgmtIPv6IfAddrFsmStage";

        public const string MGMT_IPV6_IF_ADDR_FSM_TASK= "mgmtIPv6IfAddrFsmTask";

        public const string MGMT_IPV6_IF_CONFIG= "mgmtIPv6IfConfig";

        public const string MGMT_IF= "mgmtIf";

        public const string MGMT_IF_FSM= "mgmtIfFsm";

        public const string MGMT_IF_FSM_STAGE= "mgmtIfFsmStage";

        public const string MGMT_IF_FSM_TASK= "mgmtIfFsmTask";

        public const string MGMT_IMPORTER= "mgmtImporter";

        public const string MGMT_IMPORTER_FSM= "mgmtImporterFsm";

        public const string MGMT_IMPORTER_FSM_STAGE= "mgmtImporterFsmStage";

        public const string MGMT_IMPORTER_FSM_TASK= "mgmtImporterFsmTask";

        public const string MGMT_INBAND_PROFILE= "mgmtInbandProfile";

        public const string MGMT_INT_AUTH_POLICY= "mgmtIntAuthPolicy";

        public const string MGMT_INTERFACE= "mgmtInterface";

        /// <summary>
        /// "mgmtMgmtDbState" becomes MGMT_MGMT_DB_STATE because the prefix and the first word
        /// repeat.
        /// </summary>
        public const string MGMT_MGMT_DB_STATE= "mgmtMgmtDbState";

        public const string MGMT_PMON_ENTRY= "mgmtPmonEntry";

        public const string MGMT_PROF_DERIVED_INTERFACE= "mgmtProfDerivedInterface";

        public const string MGMT_VNET= "mgmtVnet";

        /// <summary>
        /// A prefix test for "mo" also accepts the moref values that follow.
        /// </summary>
        public const string MO_TOP_PROPS= "moTopProps";

        public const string MOREF_FRU_REF= "morefFruRef";

        public const string MOREF_IMPORT_ROOT= "morefImportRoot";

        public const string MOREF_IMPORT_ROOT_FSM= "morefImportRootFsm";

        public const string MOREF_IMPORT_ROOT_FSM_STAGE= "morefImportRootFsmStage";

        public const string MOREF_IMPORT_ROOT_FSM_TASK= "morefImportRootFsmTask";

        public const string MOREF_PROP= "morefProp";

        public const string MOREF_REF= "morefRef";

        public const string NAMING_NAMED_IDENTIFIED_OBJECT= "namingNamedIdentifiedObject";

        public const string NAMING_NAMED_OBJECT= "namingNamedObject";

        /// <summary>
        /// Values that start with network begin here. "networkALanNeighborEntry" becomes
        /// ALAN_NEIGHBOR_ENTRY because the single capital A joins L. A prefix test for "network"
        /// also accepts the networkrule values below.
        /// </summary>
        public const string NETWORK_ALAN_NEIGHBOR_ENTRY= "networkALanNeighborEntry";

        public const string NETWORK_ANEIGHBOR_ENTRY= "networkANeighborEntry";

        public const string NETWORK_CIO_EP= "networkCIoEp";

        public const string NETWORK_CONN= "networkConn";

        public const string NETWORK_DOMAIN_EP= "networkDomainEp";

        public const string NETWORK_ELEMENT= "networkElement";

        public const string NETWORK_EP= "networkEp";

        public const string NETWORK_IF_EP= "networkIfEp";

        public const string NETWORK_IF_STATS= "networkIfStats";

        public const string NETWORK_LAN_NEIGHBOR_ENTRY= "networkLanNeighborEntry";

        public const string NETWORK_LAN_NEIGHBORS= "networkLanNeighbors";

        public const string NETWORK_LLDP_NEIGHBOR_ENTRY= "networkLldpNeighborEntry";

        public const string NETWORK_LLDP_NEIGHBORS= "networkLldpNeighbors";

        public const string NETWORK_OPER_LEVEL= "networkOperLevel";

        public const string NETWORK_PIO_EP= "networkPIoEp";

        public const string NETWORK_PHYS_EP= "networkPhysEp";

        public const string NETWORK_SAN_NEIGHBOR_ENTRY= "networkSanNeighborEntry";

        public const string NETWORK_SAN_NEIGHBORS= "networkSanNeighbors";

        public const string NETWORK_VNET_EP= "networkVnetEp";

        public const string NETWORKRULE_DEFINITION= "networkruleDefinition";

        public const string NETWORKRULE_ITEM= "networkruleItem";

        public const string NETWORKRULE_REQUIREMENT= "networkruleRequirement";

        public const string NFS_EP= "nfsEp";

        public const string NFS_MOUNT_DEF= "nfsMountDef";

        public const string NFS_MOUNT_DEF_FSM= "nfsMountDefFsm";

        public const string NFS_MOUNT_DEF_FSM_STAGE= "nfsMountDefFsmStage";

        public const string NFS_MOUNT_DEF_FSM_TASK= "nfsMountDefFsmTask";

        public const string NFS_MOUNT_INST= "nfsMountInst";

        public const string NFS_MOUNT_INST_FSM= "nfsMountInstFsm";

        public const string NFS_MOUNT_INST_FSM_STAGE= "nfsMountInstFsmStage";

        public const string NFS_MOUNT_INST_FSM_TASK= "nfsMountInstFsmTask";

        public const string NWCTRL_DEFINITION= "nwctrlDefinition";

        public const string OBSERVE_FILTER= "observeFilter";

        public const string OBSERVE_OBSERVED= "observeObserved";

        public const string OBSERVE_OBSERVED_CONT= "observeObservedCont";

        public const string OBSERVE_OBSERVED_FSM= "observeObservedFsm";

        public const string OBSERVE_OBSERVED_FSM_STAGE= "observeObservedFsmStage";

        public const string OBSERVE_OBSERVED_FSM_TASK= "observeObservedFsmTask";

        public const string ORG_ORG= "orgOrg";

        public const string ORG_SOURCE_MASK= "orgSourceMask";

        /// <summary>
        /// Values that start with os begin here. "osARPLinkMonitoringPolicy" becomes
        /// ARPLINK_MONITORING_POLICY because the run ARP joins Link.
        /// </summary>
        public const string OS_ARPLINK_MONITORING_POLICY= "osARPLinkMonitoringPolicy";

        public const string OS_ARPTARGET= "osARPTarget";

        public const string OS_AGENT= "osAgent";

        public const string OS_ETH_BOND_INTF= "osEthBondIntf";

        public const string OS_ETH_BOND_MODE= "osEthBondMode";

        /// <summary>
        /// Seven osEthBondMode… values extend the osEthBondMode stem. Under ordinal order they run
        /// ActiveBackup, the four Balanced forms, Broadcast, then LB, since "Balanced" sorts before
        /// "Broadcast" ('a' before 'r') and 'B' sorts before 'L'.
        /// </summary>
        public const string OS_ETH_BOND_MODE_ACTIVE_BACKUP= "osEthBondModeActiveBackup";

        public const string OS_ETH_BOND_MODE_BALANCED_ALB= "osEthBondModeBalancedALB";

        public const string OS_ETH_BOND_MODE_BALANCED_RR= "osEthBondModeBalancedRR";

        public const string OS_ETH_BOND_MODE_BALANCED_TLB= "osEthBondModeBalancedTLB";

        public const string OS_ETH_BOND_MODE_BALANCED_XOR= "osEthBondModeBalancedXOR";

        public const string OS_ETH_BOND_MODE_BROADCAST= "osEthBondModeBroadcast";

        public const string OS_ETH_BOND_MODE_LB= "osEthBondModeLB";

        public const string OS_ETH_INTF= "osEthIntf";

        public const string OS_INSTANCE= "osInstance";

        public const string OS_INTF= "osIntf";

        public const string OS_LINK_MONITORING_POLICY= "osLinkMonitoringPolicy";

        public const string OS_MII_LINK_MONITORING_POLICY= "osMiiLinkMonitoringPolicy";

        public const string OS_PRIMARY_SLAVE= "osPrimarySlave";

        public const string PCI_CARD= "pciCard";

        public const string PCI_EQUIP_SLOT= "pciEquipSlot";

        public const string PCI_UNIT= "pciUnit";

        /// <summary>
        /// Values that start with pki begin here. "pkiTP" becomes PKI_TP. The pkiEp stem carries
        /// Fsm, FsmStage and FsmTask entries.
        /// </summary>
        public const string PKI_CERT_REQ= "pkiCertReq";

        public const string PKI_DEFINITION= "pkiDefinition";

        public const string PKI_EP= "pkiEp";

        public const string PKI_EP_FSM= "pkiEpFsm";

        public const string PKI_EP_FSM_STAGE= "pkiEpFsmStage";

        public const string PKI_EP_FSM_TASK= "pkiEpFsmTask";

        public const string PKI_ITEM= "pkiItem";

        public const string PKI_KEY_RING= "pkiKeyRing";

        public const string PKI_TP= "pkiTP";

        /// <summary>
        /// Values that start with policy begin here. "policyMEp" further down becomes POLICY_MEP
        /// because the single capital M joins E.
        /// </summary>
        public const string POLICY_BINDING= "policyBinding";

        public const string POLICY_CENTRALE_SYNC= "policyCentraleSync";

        public const string POLICY_COMMUNICATION= "policyCommunication";

        public const string POLICY_CONFIG_BACKUP= "policyConfigBackup";

        public const string POLICY_CONTROL= "policyControl";

        public const string POLICY_CONTROL_EP= "policyControlEp";

        public const string POLICY_CONTROL_EP_FSM= "policyControlEpFsm";

        public const string POLICY_CONTROL_EP_FSM_STAGE= "policyControlEpFsmStage";

        public const string POLICY_CONTROL_EP_FSM_TASK= "policyControlEpFsmTask";

        public const string POLICY_CONTROLLED= "policyControlled";

        public const string POLICY_CONTROLLED_INSTANCE= "policyControlledInstance";

        public const string POLICY_CONTROLLED_TYPE= "policyControlledType";

        public const string POLICY_CONTROLLED_TYPE_FSM= "policyControlledTypeFsm";

        public const string POLICY_CONTROLLED_TYPE_FSM_STAGE= "policyControlledTypeFsmStage";

        public const string POLICY_CONTROLLED_TYPE_FSM_TASK= "policyControlledTypeFsmTask";

        public const string POLICY_DATE_TIME= "policyDateTime";

        public const string POLICY_DEFINITION= "policyDefinition";

        public const string POLICY_DIGEST= "policyDigest";

        public const string POLICY_DISCOVERY= "policyDiscovery";

        public const string POLICY_DNS= "policyDns";

        public const string POLICY_ELEMENT= "policyElement";

        public const string POLICY_EQUIPMENT= "policyEquipment";

        public const string POLICY_FAULT= "policyFault";

        public const string POLICY_HOLDER= "policyHolder";

        public const string POLICY_ID_RESOLVE_POLICY= "policyIdResolvePolicy";

        public const string POLICY_INFRA_FIRMWARE= "policyInfraFirmware";

        public const string POLICY_ITEM= "policyItem";

        public const string POLICY_LOCAL_MAP= "policyLocalMap";

        public const string POLICY_MEP= "policyMEp";

        public const string POLICY_MONITORING= "policyMonitoring";

        public const string POLICY_OBJECT= "policyObject";

        public const string POLICY_POLICY_EP= "policyPolicyEp";

        public const string POLICY_POLICY_REQUESTOR= "policyPolicyRequestor";

        public const string POLICY_POLICY_SCOPE= "policyPolicyScope";

        public const string POLICY_POLICY_SCOPE_CONT= "policyPolicyScopeCont";

        public const string POLICY_POLICY_SCOPE_CONTEXT= "policyPolicyScopeContext";

        public const string POLICY_POLICY_SCOPE_FSM= "policyPolicyScopeFsm";

        public const string POLICY_POLICY_SCOPE_FSM_STAGE= "policyPolicyScopeFsmStage";

        public const string POLICY_POLICY_SCOPE_FSM_TASK= "policyPolicyScopeFsmTask";

        public const string POLICY_PORT_CONFIG= "policyPortConfig";

        public const string POLICY_POWER_MGMT= "policyPowerMgmt";

        public const string POLICY_PSU= "policyPsu";

        public const string POLICY_REF_REQ= "policyRefReq";

        public const string POLICY_SECURITY= "policySecurity";

        public const string POLICY_STORAGE_AUTO_CONFIG= "policyStorageAutoConfig";

        public const string POLICY_SYSTEM_EP= "policySystemEp";

        public const string POOL_ELEMENT= "poolElement";

        public const string POOL_POOL= "poolPool";

        public const string POOL_POOL_MEMBER= "poolPoolMember";

        public const string POOL_POOLABLE= "poolPoolable";

        public const string POOL_UNIVERSE= "poolUniverse";

        /// <summary>
        /// Values that start with port begin here. "portIntFIo" becomes PORT_INT_FIO by the same
        /// joining rule used for the ether and fabric entries.
        /// </summary>
        public const string PORT_DOMAIN_EP= "portDomainEp";

        public const string PORT_GROUP= "portGroup";

        public const string PORT_INT_FIO= "portIntFIo";

        public const string PORT_PIO= "portPIo";

        public const string PORT_PIO_FSM= "portPIoFsm";

        public const string PORT_PIO_FSM_STAGE= "portPIoFsmStage";

        public const string PORT_PIO_FSM_TASK= "portPIoFsmTask";

        public const string PORT_PHYS_SWITCH_IO= "portPhysSwitchIo";

        public const string PORT_SERVER_INT_FIO= "portServerIntFIo";

        public const string PORT_SUB_GROUP= "portSubGroup";

        public const string PORT_SWITCH_INT_FIO= "portSwitchIntFIo";

        public const string PORT_TRUST_MODE= "portTrustMode";

        /// <summary>
        /// Values that start with power begin here. "powerABudget" becomes POWER_ABUDGET, and
        /// "powerFIMember" below becomes POWER_FIMEMBER.
        /// </summary>
        public const string POWER_ABUDGET= "powerABudget";

        public const string POWER_AGROUP= "powerAGroup";

        public const string POWER_BUDGET= "powerBudget";

        public const string POWER_CHASSIS_MEMBER= "powerChassisMember";

        public const string POWER_EP= "powerEp";

        public const string POWER_FIMEMBER= "powerFIMember";

        public const string POWER_FEX_MEMBER= "powerFexMember";

        public const string POWER_GROUP= "powerGroup";

        public const string POWER_GROUP_ADDITION_POLICY= "powerGroupAdditionPolicy";

        public const string POWER_GROUP_MEMBER= "powerGroupMember";

        public const string POWER_GROUP_QUAL= "powerGroupQual";

        public const string POWER_GROUP_STATS= "powerGroupStats";

        public const string POWER_GROUP_STATS_HIST= "powerGroupStatsHist";

        public const string POWER_MGMT_POLICY= "powerMgmtPolicy";

        public const string POWER_PLACEMENT= "powerPlacement";

        public const string POWER_POLICY= "powerPolicy";

        public const string POWER_PRIO_WGHT= "powerPrioWght";

        public const string POWER_PROFILED_POWER= "powerProfiledPower";

        public const string POWER_RACK_UNIT_MEMBER= "powerRackUnitMember";

        /// <summary>
        /// A prefix test for "proc" also accepts the processor values that follow, because
        /// "processor" begins with the same four letters.
        /// </summary>
        public const string PROC_DOER= "procDoer";

        public const string PROC_MANAGER= "procManager";

        public const string PROC_PROC_COUNTS= "procProcCounts";

        public const string PROC_PROCS= "procProcs";

        public const string PROC_PRT= "procPrt";

        public const string PROC_PRT_COUNTS= "procPrtCounts";

        public const string PROC_STIMULUS_COUNTS= "procStimulusCounts";

        public const string PROC_SVC= "procSvc";

        public const string PROC_TX_COUNTS= "procTxCounts";

        public const string PROCESSOR_COMPONENT= "processorComponent";

        public const string PROCESSOR_CORE= "processorCore";

        public const string PROCESSOR_ENV_STATS= "processorEnvStats";

        public const string PROCESSOR_ENV_STATS_HIST= "processorEnvStatsHist";

        public const string PROCESSOR_ERROR_STATS= "processorErrorStats";

        public const string PROCESSOR_QUAL= "processorQual";

        public const string PROCESSOR_RUNTIME= "processorRuntime";

        public const string PROCESSOR_RUNTIME_HIST= "processorRuntimeHist";

        public const string PROCESSOR_THREAD= "processorThread";

        public const string PROCESSOR_UNIT= "processorUnit";

        public const string PROCESSOR_UNIT_ASSOC_CTX= "processorUnitAssocCtx";

        /// <summary>
        /// A prefix test for "qos" also accepts the qosclass values below.
        /// </summary>
        public const string QOS_DEFINITION= "qosDefinition";

        public const string QOS_ITEM= "qosItem";

        public const string QOSCLASS_DEFINITION= "qosclassDefinition";

        public const string QOSCLASS_DEFINITION_FSM= "qosclassDefinitionFsm";

        public const string QOSCLASS_DEFINITION_FSM_STAGE= "qosclassDefinitionFsmStage";

        public const string QOSCLASS_DEFINITION_FSM_TASK= "qosclassDefinitionFsmTask";

        public const string QOSCLASS_ETH= "qosclassEth";

        public const string QOSCLASS_ETH_BE= "qosclassEthBE";

        public const string QOSCLASS_ETH_CLASSIFIED= "qosclassEthClassified";

        public const string QOSCLASS_FC= "qosclassFc";

        public const string QOSCLASS_ITEM= "qosclassItem";

        public const string QUERYRESULT_DEPENDENCY= "queryresultDependency";

        public const string QUERYRESULT_ITEM= "queryresultItem";

        public const string QUERYRESULT_USAGE= "queryresultUsage";

        public const string RULE_DEFINITION= "ruleDefinition";

        public const string RULE_ITEM= "ruleItem";

        public const string RULE_REQUIREMENT= "ruleRequirement";

        public const string RULE_SIZE_REQUIREMENT= "ruleSizeRequirement";

        public const string SECURITY_UNIT= "securityUnit";

        public const string SES_DISK_SLOT_EP= "sesDiskSlotEp";

        public const string SES_ENCLOSURE= "sesEnclosure";

        public const string SOL_CONFIG= "solConfig";

        public const string SOL_DEF= "solDef";

        public const string SOL_IF= "solIf";

        public const string SOL_POLICY= "solPolicy";

        /// <summary>
        /// Values that start with stats begin here. "statsThr32Definition" becomes THR32_DEFINITION
        /// because the digits join Thr and the split falls before the capital D.
        /// </summary>
        public const string STATS_COLLECTION_POLICY= "statsCollectionPolicy";

        public const string STATS_COLLECTION_POLICY_FSM= "statsCollectionPolicyFsm";

        public const string STATS_COLLECTION_POLICY_FSM_STAGE= "statsCollectionPolicyFsmStage";

        public const string STATS_COLLECTION_POLICY_FSM_TASK= "statsCollectionPolicyFsmTask";

        public const string STATS_CURR= "statsCurr";

        public const string STATS_HIST= "statsHist";

        public const string STATS_HOLDER= "statsHolder";

        public const string STATS_ITEM= "statsItem";

        public const string STATS_THR32_DEFINITION= "statsThr32Definition";

        public const string STATS_THR32_VALUE= "statsThr32Value";

        public const string STATS_THR64_DEFINITION= "statsThr64Definition";

        public const string STATS_THR64_VALUE= "statsThr64Value";

        public const string STATS_THR_FLOAT_DEFINITION= "statsThrFloatDefinition";

        public const string STATS_THR_FLOAT_VALUE= "statsThrFloatValue";

        public const string STATS_THRESHOLD_CLASS= "statsThresholdClass";

        public const string STATS_THRESHOLD_DEFINITION= "statsThresholdDefinition";

        public const string STATS_THRESHOLD_POLICY= "statsThresholdPolicy";

        public const string STATS_THRESHOLD_VALUE= "statsThresholdValue";

        /// <summary>
        /// Values that start with storage begin here. "storageADef", "storageADiskEp" and
        /// "storageALun" give ADEF, ADISK and ALUN because the single capital A joins the next
        /// capital.
        /// </summary>
        public const string STORAGE_ADEF= "storageADef";

        public const string STORAGE_ADISK_EP= "storageADiskEp";

        public const string STORAGE_ADISK_SLOT_EP= "storageADiskSlotEp";

        public const string STORAGE_ALUN= "storageALun";

        public const string STORAGE_ALUN_REF_BASE= "storageALunRefBase";

        public const string STORAGE_ASLOT= "storageASlot";

        public const string STORAGE_AUTH_KEY= "storageAuthKey";

        public const string STORAGE_CONNECTION_DEF= "storageConnectionDef";

        public const string STORAGE_CONNECTION_POLICY= "storageConnectionPolicy";

        public const string STORAGE_CONTROLLER= "storageController";

        public const string STORAGE_CONTROLLER_BASE= "storageControllerBase";

        public const string STORAGE_CONTROLLER_EP= "storageControllerEp";

        public const string STORAGE_CONTROLLER_REF= "storageControllerRef";

        public const string STORAGE_DEVICE= "storageDevice";

        public const string STORAGE_DISK_ENV_STATS= "storageDiskEnvStats";

        public const string STORAGE_DISK_ENV_STATS_HIST= "storageDiskEnvStatsHist";

        public const string STORAGE_DOMAIN_EP= "storageDomainEp";

        public const string STORAGE_DRIVE= "storageDrive";

        public const string STORAGE_EMBEDDED_STORAGE= "storageEmbeddedStorage";

        public const string STORAGE_ENCLOSURE= "storageEnclosure";

        public const string STORAGE_ENCLOSURE_CAP= "storageEnclosureCap";

        public const string STORAGE_ENCLOSURE_DISK_SLOT_EP= "storageEnclosureDiskSlotEp";

        public const string STORAGE_ENCLOSURE_FSM= "storageEnclosureFsm";

        public const string STORAGE_ENCLOSURE_FSM_STAGE= "storageEnclosureFsmStage";

        public const string STORAGE_ENCLOSURE_FSM_TASK= "storageEnclosureFsmTask";

        public const string STORAGE_ENCLOSURE_LOCAL_DISK_CONFIG= "storageEnclosureLocalDiskConfig";

        public const string STORAGE_EP= "storageEp";

        public const string STORAGE_EP_USER= "storageEpUser";

        public const string STORAGE_ETHER_IF= "storageEtherIf";

        public const string STORAGE_FC_IF= "storageFcIf";

        public const string STORAGE_FC_TARGET_EP= "storageFcTargetEp";

        public const string STORAGE_FC_TARGET_IF= "storageFcTargetIf";

        public const string STORAGE_FLEX_FLASH_CARD= "storageFlexFlashCard";

        public const string STORAGE_FLEX_FLASH_CONTROLLER= "storageFlexFlashController";

        public const string STORAGE_FLEX_FLASH_CONTROLLER_FSM= "storageFlexFlashControllerFsm";

        public const string STORAGE_FLEX_FLASH_CONTROLLER_FSM_STAGE= "storageFlexFlashControllerFsmStage";

        public const string STORAGE_FLEX_FLASH_CONTROLLER_FSM_TASK= "storageFlexFlashControllerFsmTask";

        public const string STORAGE_FLEX_FLASH_DRIVE= "storageFlexFlashDrive";

        public const string STORAGE_FLEX_FLASH_VIRTUAL_DRIVE= "storageFlexFlashVirtualDrive";

        public const string STORAGE_HDD_MOTHER_BOARD_TEMP_STATS= "storageHddMotherBoardTempStats";

        public const string STORAGE_HDD_MOTHER_BOARD_TEMP_STATS_HIST= "storageHddMotherBoardTempStatsHist";

        public const string STORAGE_ISCSI_TARGET_IF= "storageIScsiTargetIf";

        public const string STORAGE_INI_GROUP= "storageIniGroup";

        public const string STORAGE_INITIATOR= "storageInitiator";

        public const string STORAGE_ITEM= "storageItem";

        public const string STORAGE_L2_IF= "storageL2If";

        public const string STORAGE_LOCAL_DISK= "storageLocalDisk";

        public const string STORAGE_LOCAL_DISK_BASE= "storageLocalDiskBase";

        public const string STORAGE_LOCAL_DISK_CONFIG= "storageLocalDiskConfig";

        public const string STORAGE_LOCAL_DISK_CONFIG_DEF= "storageLocalDiskConfigDef";

        public const string STORAGE_LOCAL_DISK_CONFIG_POLICY= "storageLocalDiskConfigPolicy";

        public const string STORAGE_LOCAL_DISK_EP= "storageLocalDiskEp";

        public const string STORAGE_LOCAL_DISK_FSM= "storageLocalDiskFsm";

        public const string STORAGE_LOCAL_DISK_FSM_STAGE= "storageLocalDiskFsmStage";

        public const string STORAGE_LOCAL_DISK_FSM_TASK= "storageLocalDiskFsmTask";

        public const string STORAGE_LOCAL_DISK_PARTITION= "storageLocalDiskPartition";

        public const string STORAGE_LOCAL_DISK_SLOT_EP= "storageLocalDiskSlotEp";

        public const string STORAGE_LOCAL_LUN= "storageLocalLun";

        public const string STORAGE_LOGICAL= "storageLogical";

        public const string STORAGE_LUN_DISK= "storageLunDisk";

        public const string STORAGE_LUN_RESOURCE_SELECTION_LOG= "storageLunResourceSelectionLog";

        public const string STORAGE_MEZZ_FLASH_LIFE= "storageMezzFlashLife";

        public const string STORAGE_NODE_EP= "storageNodeEp";

        public const string STORAGE_NVME_STATS= "storageNvmeStats";

        public const string STORAGE_NVME_STATS_HIST= "storageNvmeStatsHist";

        public const string STORAGE_ONBOARD_DEVICE= "storageOnboardDevice";

        public const string STORAGE_OPERATION= "storageOperation";

        public const string STORAGE_PHYSICAL= "storagePhysical";

        public const string STORAGE_QUAL= "storageQual";

        public const string STORAGE_RAID_BATTERY= "storageRaidBattery";

        public const string STORAGE_SAS_EXPANDER= "storageSasExpander";

        public const string STORAGE_SAS_LINK_DESCRIPTOR= "storageSasLinkDescriptor";

        public const string STORAGE_SAS_PHY_LINK= "storageSasPhyLink";

        public const string STORAGE_SAS_PORT= "storageSasPort";

        public const string STORAGE_SAS_PORT_DESCRIPTOR= "storageSasPortDescriptor";

        public const string STORAGE_SAS_UP_LINK= "storageSasUpLink";

        public const string STORAGE_SCSI_LUN_REF= "storageScsiLunRef";

        public const string STORAGE_SYSTEM= "storageSystem";

        public const string STORAGE_SYSTEM_FSM= "storageSystemFsm";

        public const string STORAGE_SYSTEM_FSM_STAGE= "storageSystemFsmStage";

        public const string STORAGE_SYSTEM_FSM_TASK= "storageSystemFsmTask";

        public const string STORAGE_TARGET= "storageTarget";

        public const string STORAGE_TARGET_IF= "storageTargetIf";

        public const string STORAGE_TRANSPORT_IF= "storageTransportIf";

        public const string STORAGE_TRANSPORTABLE_FLASH_MODULE= "storageTransportableFlashModule";

        public const string STORAGE_UNIT= "storageUnit";

        /// <summary>
        /// "storageVDMemberEp" becomes STORAGE_VDMEMBER_EP because the run VD joins Member.
        /// </summary>
        public const string STORAGE_VDMEMBER_EP= "storageVDMemberEp";

        public const string STORAGE_VIRTUAL_DRIVE= "storageVirtualDrive";

        public const string STORAGE_VIRTUAL_DRIVE_CONTAINER= "storageVirtualDriveContainer";

        public const string STORAGE_VIRTUAL_DRIVE_EP= "storageVirtualDriveEp";

        public const string STORAGE_VIRTUAL_DRIVE_REF= "storageVirtualDriveRef";

        public const string STORAGE_VSAN_REF= "storageVsanRef";

        /// <summary>
        /// Values that start with sw begin here. A prefix test for "sw" also accepts the swat
        /// values after this block.
        /// </summary>
        public const string SW_ACCESS_DOMAIN= "swAccessDomain";

        public const string SW_ACCESS_DOMAIN_FSM= "swAccessDomainFsm";

        public const string SW_ACCESS_DOMAIN_FSM_STAGE= "swAccessDomainFsmStage";

        public const string SW_ACCESS_DOMAIN_FSM_TASK= "swAccessDomainFsmTask";

        public const string SW_ACCESS_EP= "swAccessEp";

        public const string SW_BORDER_DOMAIN= "swBorderDomain";

        public const string SW_BORDER_EP= "swBorderEp";

        public const string SW_BORDER_PC= "swBorderPc";

        public const string SW_CIO_EP= "swCIoEp";

        public const string SW_CARD_ENV_STATS= "swCardEnvStats";

        public const string SW_CARD_ENV_STATS_HIST= "swCardEnvStatsHist";

        /// <summary>
        /// "swCmclan" becomes SW_CMCLAN because only the C is upper case, so the rest of the word
        /// adds no further split.
        /// </summary>
        public const string SW_CMCLAN= "swCmclan";

        public const string SW_DOMAIN= "swDomain";

        public const string SW_ENV_STATS= "swEnvStats";

        public const string SW_ENV_STATS_HIST= "swEnvStatsHist";

        public const string SW_ESTC_EP= "swEstcEp";

        public const string SW_ETH_ESTC_EP= "swEthEstcEp";

        public const string SW_ETH_ESTC_PC= "swEthEstcPc";

        public const string SW_ETH_FLOW_MON_SESSION= "swEthFlowMonSession";

        public const string SW_ETH_LAN_BORDER= "swEthLanBorder";

        public const string SW_ETH_LAN_BORDER_FSM= "swEthLanBorderFsm";

        public const string SW_ETH_LAN_BORDER_FSM_STAGE= "swEthLanBorderFsmStage";

        public const string SW_ETH_LAN_BORDER_FSM_TASK= "swEthLanBorderFsmTask";

        public const string SW_ETH_LAN_EP= "swEthLanEp";

        public const string SW_ETH_LAN_FLOW_MON= "swEthLanFlowMon";

        public const string SW_ETH_LAN_FLOW_MON_EXPORTER= "swEthLanFlowMonExporter";

        public const string SW_ETH_LAN_FLOW_MON_FSM= "swEthLanFlowMonFsm";

        public const string SW_ETH_LAN_FLOW_MON_FSM_STAGE= "swEthLanFlowMonFsmStage";

        public const string SW_ETH_LAN_FLOW_MON_FSM_TASK= "swEthLanFlowMonFsmTask";

        public const string SW_ETH_LAN_FLOW_MONITOR= "swEthLanFlowMonitor";

        public const string SW_ETH_LAN_FLOW_RECORD_DEF= "swEthLanFlowRecordDef";

        public const string SW_ETH_LAN_MON= "swEthLanMon";

        public const string SW_ETH_LAN_PC= "swEthLanPc";

        public const string SW_ETH_MON= "swEthMon";

        public const string SW_ETH_MON_DEST_EP= "swEthMonDestEp";

        public const string SW_ETH_MON_FSM= "swEthMonFsm";

        public const string SW_ETH_MON_FSM_STAGE= "swEthMonFsmStage";

        public const string SW_ETH_MON_FSM_TASK= "swEthMonFsmTask";

        public const string SW_ETH_MON_SRC_EP= "swEthMonSrcEp";

        public const string SW_ETH_TARGET_EP= "swEthTargetEp";

        public const string SW_EXT_UTILITY= "swExtUtility";

        public const string SW_EXT_UTILITY_FSM= "swExtUtilityFsm";

        public const string SW_EXT_UTILITY_FSM_STAGE= "swExtUtilityFsmStage";

        public const string SW_EXT_UTILITY_FSM_TASK= "swExtUtilityFsmTask";

        public const string SW_FABRIC_ZONE_NS= "swFabricZoneNs";

        public const string SW_FABRIC_ZONE_NS_OVERRIDE= "swFabricZoneNsOverride";

        public const string SW_FC_ENDPOINT= "swFcEndpoint";

        public const string SW_FC_ESTC_EP= "swFcEstcEp";

        public const string SW_FC_MON= "swFcMon";

        public const string SW_FC_MON_DEST_EP= "swFcMonDestEp";

        public const string SW_FC_MON_FSM= "swFcMonFsm";

        public const string SW_FC_MON_FSM_STAGE= "swFcMonFsmStage";

        public const string SW_FC_MON_FSM_TASK= "swFcMonFsmTask";

        public const string SW_FC_MON_SRC_EP= "swFcMonSrcEp";

        public const string SW_FC_SAN_BORDER= "swFcSanBorder";

        public const string SW_FC_SAN_BORDER_FSM= "swFcSanBorderFsm";

        public const string SW_FC_SAN_BORDER_FSM_STAGE= "swFcSanBorderFsmStage";

        public const string SW_FC_SAN_BORDER_FSM_TASK= "swFcSanBorderFsmTask";

        public const string SW_FC_SAN_EP= "swFcSanEp";

        public const string SW_FC_SAN_MON= "swFcSanMon";

        public const string SW_FC_SAN_PC= "swFcSanPc";

        public const string SW_FC_SERVER_ZONE_GROUP= "swFcServerZoneGroup";

        public const string SW_FC_USER_ZONE= "swFcUserZone";

        public const string SW_FC_USER_ZONE_GROUP= "swFcUserZoneGroup";

        public const string SW_FC_ZONE= "swFcZone";

        public const string SW_FC_ZONE_MEMBER= "swFcZoneMember";

        public const string SW_FC_ZONE_SET= "swFcZoneSet";

        public const string SW_FCOE_ESTC_EP= "swFcoeEstcEp";

        public const string SW_FCOE_SAN_EP= "swFcoeSanEp";

        public const string SW_FCOE_SAN_PC= "swFcoeSanPc";

        public const string SW_FLOW_MON_EXPORTER= "swFlowMonExporter";

        public const string SW_FLOW_MONITOR= "swFlowMonitor";

        public const string SW_FLOW_RECORD_DEF= "swFlowRecordDef";

        public const string SW_IP_ROUTE= "swIpRoute";

        public const string SW_LAN_BORDER= "swLanBorder";

        public const string SW_LAN_EP= "swLanEp";

        public const string SW_LAN_MON= "swLanMon";

        public const string SW_LAN_PC= "swLanPc";

        public const string SW_MON= "swMon";

        public const string SW_MON_DEST_EP= "swMonDestEp";

        public const string SW_MON_DOMAIN= "swMonDomain";

        public const string SW_MON_SRC_EP= "swMonSrcEp";

        /// <summary>
        /// "swNFExporterRef" becomes SW_NFEXPORTER_REF, and "swVIFRef" below becomes SW_VIFREF,
        /// because each capital run joins the following word.
        /// </summary>
        public const string SW_NFEXPORTER_REF= "swNFExporterRef";

        public const string SW_NETFLOW_EXPORTER= "swNetflowExporter";

        public const string SW_NETFLOW_MON_SESSION= "swNetflowMonSession";

        public const string SW_NETFLOW_MONITOR= "swNetflowMonitor";

        public const string SW_NETFLOW_MONITOR_REF= "swNetflowMonitorRef";

        public const string SW_NETFLOW_RECORD_DEF= "swNetflowRecordDef";

        public const string SW_PIO_EP= "swPIoEp";

        public const string SW_PHYS= "swPhys";

        public const string SW_PHYS_ETHER_EP= "swPhysEtherEp";

        public const string SW_PHYS_FC_EP= "swPhysFcEp";

        public const string SW_PHYS_FSM= "swPhysFsm";

        public const string SW_PHYS_FSM_STAGE= "swPhysFsmStage";

        public const string SW_PHYS_FSM_TASK= "swPhysFsmTask";

        public const string SW_PORT_BREAKOUT= "swPortBreakout";

        public const string SW_SAN_BORDER= "swSanBorder";

        public const string SW_SAN_EP= "swSanEp";

        public const string SW_SAN_MON= "swSanMon";

        public const string SW_SAN_PC= "swSanPc";

        public const string SW_SUB_GROUP= "swSubGroup";

        public const string SW_SYSTEM_STATS= "swSystemStats";

        public const string SW_SYSTEM_STATS_HIST= "swSystemStatsHist";

        public const string SW_TARGET_EP= "swTargetEp";

        public const string SW_ULAN= "swUlan";

        public const string SW_UTILITY_DOMAIN= "swUtilityDomain";

        public const string SW_UTILITY_DOMAIN_FSM= "swUtilityDomainFsm";

        public const string SW_UTILITY_DOMAIN_FSM_STAGE= "swUtilityDomainFsmStage";

        public const string SW_UTILITY_DOMAIN_FSM_TASK= "swUtilityDomainFsmTask";

        public const string SW_VIFREF= "swVIFRef";

        public const string SW_VIRT_L3_INTF= "swVirtL3Intf";

        public const string SW_VLAN= "swVlan";

        public const string SW_VLAN_GROUP= "swVlanGroup";

        public const string SW_VLAN_PORT_NS= "swVlanPortNs";

        public const string SW_VLAN_PORT_NS_OVERRIDE= "swVlanPortNsOverride";

        public const string SW_VLAN_REF= "swVlanRef";

        public const string SW_VSAN= "swVsan";

        public const string SW_ZONE_INITIATOR_MEMBER= "swZoneInitiatorMember";

        public const string SW_ZONE_TARGET_MEMBER= "swZoneTargetMember";

        public const string SWAT_ACTION= "swatAction";

        public const string SWAT_CONDITION= "swatCondition";

        public const string SWAT_INJECTION= "swatInjection";

        public const string SWAT_RESULTSTATS= "swatResultstats";

        public const string SWAT_TARGET= "swatTarget";

        public const string SWAT_TRIGGER= "swatTrigger";

        public const string SYNTHETIC_DIRECTORY= "syntheticDirectory";

        public const string SYNTHETIC_FILE= "syntheticFile";

        public const string SYNTHETIC_FILE_SYSTEM= "syntheticFileSystem";

        public const string SYNTHETIC_FS_OBJ= "syntheticFsObj";

        public const string SYNTHETIC_FS_OBJ_FSM= "syntheticFsObjFsm";

        public const string SYNTHETIC_FS_OBJ_FSM_STAGE= "syntheticFsObjFsmStage";

        public const string SYNTHETIC_FS_OBJ_FSM_TASK= "syntheticFsObjFsmTask";

        public const string SYNTHETIC_TIME= "syntheticTime";

        /// <summary>
        /// Values that start with sysdebug begin here. "sysdebugMEpLog" below becomes
        /// SYSDEBUG_MEP_LOG. Several sysdebug stems carry Fsm, FsmStage and FsmTask entries.
        /// </summary>
        public const string SYSDEBUG_AUTO_CORE_FILE_EXPORT_TARGET= "sysdebugAutoCoreFileExportTarget";

        public const string SYSDEBUG_AUTO_CORE_FILE_EXPORT_TARGET_FSM= "sysdebugAutoCoreFileExportTargetFsm";

        public const string SYSDEBUG_AUTO_CORE_FILE_EXPORT_TARGET_FSM_STAGE= "sysdebugAutoCoreFileExportTargetFsmStage";

        public const string SYSDEBUG_AUTO_CORE_FILE_EXPORT_TARGET_FSM_TASK= "sysdebugAutoCoreFileExportTargetFsmTask";

        public const string SYSDEBUG_BACKUP_BEHAVIOR= "sysdebugBackupBehavior";

        public const string SYSDEBUG_CORE= "sysdebugCore";

        public const string SYSDEBUG_CORE_FILE_EXPORT_TARGET= "sysdebugCoreFileExportTarget";

        public const string SYSDEBUG_CORE_FILE_REPOSITORY= "sysdebugCoreFileRepository";

        public const string SYSDEBUG_CORE_FSM= "sysdebugCoreFsm";

        public const string SYSDEBUG_CORE_FSM_STAGE= "sysdebugCoreFsmStage";

        public const string SYSDEBUG_CORE_FSM_TASK= "sysdebugCoreFsmTask";

        public const string SYSDEBUG_EP= "sysdebugEp";

        public const string SYSDEBUG_EXPORTER= "sysdebugExporter";

        public const string SYSDEBUG_FILE= "sysdebugFile";

        public const string SYSDEBUG_LOG_BEHAVIOR= "sysdebugLogBehavior";

        public const string SYSDEBUG_LOG_CONTROL_DESTINATION_FILE= "sysdebugLogControlDestinationFile";

        public const string SYSDEBUG_LOG_CONTROL_DESTINATION_SYSLOG= "sysdebugLogControlDestinationSyslog";

        public const string SYSDEBUG_LOG_CONTROL_DOMAIN= "sysdebugLogControlDomain";

        public const string SYSDEBUG_LOG_CONTROL_EP= "sysdebugLogControlEp";

        public const string SYSDEBUG_LOG_CONTROL_EP_FSM= "sysdebugLogControlEpFsm";

        public const string SYSDEBUG_LOG_CONTROL_EP_FSM_STAGE= "sysdebugLogControlEpFsmStage";

        public const string SYSDEBUG_LOG_CONTROL_EP_FSM_TASK= "sysdebugLogControlEpFsmTask";

        public const string SYSDEBUG_LOG_CONTROL_MODULE= "sysdebugLogControlModule";

        public const string SYSDEBUG_LOG_EXPORT_POLICY= "sysdebugLogExportPolicy";

        public const string SYSDEBUG_LOG_EXPORT_POLICY_FSM= "sysdebugLogExportPolicyFsm";

        public const string SYSDEBUG_LOG_EXPORT_POLICY_FSM_STAGE= "sysdebugLogExportPolicyFsmStage";

        public const string SYSDEBUG_LOG_EXPORT_POLICY_FSM_TASK= "sysdebugLogExportPolicyFsmTask";

        public const string SYSDEBUG_LOG_EXPORT_STATUS= "sysdebugLogExportStatus";

        public const string SYSDEBUG_MEP_LOG= "sysdebugMEpLog";

        public const string SYSDEBUG_MEP_LOG_DEF= "sysdebugMEpLogDef";

        public const string SYSDEBUG_MEP_LOG_POLICY= "sysdebugMEpLogPolicy";

        public const string SYSDEBUG_MANUAL_CORE_FILE_EXPORT_TARGET= "sysdebugManualCoreFileExportTarget";

        public const string SYSDEBUG_MANUAL_CORE_FILE_EXPORT_TARGET_FSM= "sysdebugManualCoreFileExportTargetFsm";

        public const string SYSDEBUG_MANUAL_CORE_FILE_EXPORT_TARGET_FSM_STAGE= "sysdebugManualCoreFileExportTargetFsmStage";

        public const string SYSDEBUG_MANUAL_CORE_FILE_EXPORT_TARGET_FSM_TASK= "sysdebugManualCoreFileExportTargetFsmTask";

        public const string SYSDEBUG_REPOSITORY= "sysdebugRepository";

        public const string SYSDEBUG_TECH_SUP_FILE_REPOSITORY= "sysdebugTechSupFileRepository";

        public const string SYSDEBUG_TECH_SUPPORT= "sysdebugTechSupport";

        public const string SYSDEBUG_TECH_SUPPORT_CMD_OPT= "sysdebugTechSupportCmdOpt";

        public const string SYSDEBUG_TECH_SUPPORT_FSM= "sysdebugTechSupportFsm";

        public const string SYSDEBUG_TECH_SUPPORT_FSM_STAGE= "sysdebugTechSupportFsmStage";

        public const string SYSDEBUG_TECH_SUPPORT_FSM_TASK= "sysdebugTechSupportFsmTask";

        public const string SYSFILE_DIGEST= "sysfileDigest";

        public const string SYSFILE_EP= "sysfileEp";

        public const string SYSFILE_EXPORTER= "sysfileExporter";

        public const string SYSFILE_IMPORTER= "sysfileImporter";

        public const string SYSFILE_INSTANCE= "sysfileInstance";

        public const string SYSFILE_MUTATION= "sysfileMutation";

        public const string SYSFILE_MUTATION_FSM= "sysfileMutationFsm";

        public const string SYSFILE_MUTATION_FSM_STAGE= "sysfileMutationFsmStage";

        public const string SYSFILE_MUTATION_FSM_TASK= "sysfileMutationFsmTask";

        public const string SYSFILE_REPOSITORY= "sysfileRepository";

        public const string TOP_INFO_POLICY= "topInfoPolicy";

        public const string TOP_INFO_SYNC_POLICY= "topInfoSyncPolicy";

        public const string TOP_META_INF= "topMetaInf";

        public const string TOP_ROOT= "topRoot";

        public const string TOP_SYS_DEFAULTS= "topSysDefaults";

        public const string TOP_SYSTEM= "topSystem";

        /// <summary>
        /// Values that start with trig begin here. "trigAbsWindow", "trigBaseAbsWindow" and
        /// "trigLocalAbsWindow" share the AbsWindow ending, so only a full comparison tells them
        /// apart.
        /// </summary>
        public const string TRIG_ABS_WINDOW= "trigAbsWindow";

        public const string TRIG_ACK= "trigAck";

        public const string TRIG_BASE_ABS_WINDOW= "trigBaseAbsWindow";

        public const string TRIG_BASE_RECURR_WINDOW= "trigBaseRecurrWindow";

        public const string TRIG_BASE_SCHED= "trigBaseSched";

        public const string TRIG_CLIENT_TOKEN= "trigClientToken";

        public const string TRIG_CONF_ACK= "trigConfAck";

        public const string TRIG_INST= "trigInst";

        public const string TRIG_LOCAL_ABS_WINDOW= "trigLocalAbsWindow";

        public const string TRIG_LOCAL_SCHED= "trigLocalSched";

        public const string TRIG_META= "trigMeta";

        public const string TRIG_RECURR_WINDOW= "trigRecurrWindow";

        public const string TRIG_RES_ACK= "trigResAck";

        public const string TRIG_SCHED= "trigSched";

        public const string TRIG_SCHED_WINDOW= "trigSchedWindow";

        public const string TRIG_TEST= "trigTest";

        public const string TRIG_TOKEN= "trigToken";

        public const string TRIG_TRIGGERABLE= "trigTriggerable";

        public const string TRIG_TRIGGERED= "trigTriggered";

        public const string TRIG_WINDOW= "trigWindow";

        public const string UUIDPOOL_ADDR= "uuidpoolAddr";

        public const string UUIDPOOL_BLOCK= "uuidpoolBlock";

        public const string UUIDPOOL_FORMAT= "uuidpoolFormat";

        public const string UUIDPOOL_POOL= "uuidpoolPool";

        public const string UUIDPOOL_POOLABLE= "uuidpoolPoolable";

        public const string UUIDPOOL_POOLED= "uuidpoolPooled";

        public const string UUIDPOOL_UNIVERSE= "uuidpoolUniverse";

        public const string VERSION_APPLICATION= "versionApplication";

        public const string VERSION_EP= "versionEp";

        public const string VERSION_VERSION= "versionVersion";

        /// <summary>
        /// Values that start with vm begin here. "vmDC" is a leading part of "vmDCOrg", which
        /// becomes VM_DCORG, so a prefix test on the shorter value accepts both.
        /// </summary>
        public const string VM_ADAPTOR= "vmAdaptor";

        public const string VM_CLIENT_CONTAINER= "vmClientContainer";

        public const string VM_COMPUTE_EP= "vmComputeEp";

        public const string VM_CONT= "vmCont";

        public const string VM_DC= "vmDC";

        public const string VM_DCORG= "vmDCOrg";

        public const string VM_DIR_CONT= "vmDirCont";

        public const string VM_EP= "vmEp";

        public const string VM_HBA= "vmHba";

        public const string VM_HV= "vmHv";

        public const string VM_INSTANCE= "vmInstance";

        public const string VM_LIFE_CYCLE_POLICY= "vmLifeCyclePolicy";

        public const string VM_LIFE_CYCLE_POLICY_FSM= "vmLifeCyclePolicyFsm";

        public const string VM_LIFE_CYCLE_POLICY_FSM_STAGE= "vmLifeCyclePolicyFsmStage";

        public const string VM_LIFE_CYCLE_POLICY_FSM_TASK= "vmLifeCyclePolicyFsmTask";

        public const string VM_NIC= "vmNic";

        public const string VM_ORG= "vmOrg";

        public const string VM_SWITCH= "vmSwitch";

        public const string VM_VIF= "vmVif";

        public const string VM_VIRTUAL= "vmVirtual";

        public const string VM_VLAN= "vmVlan";

        public const string VM_VNIC_PROF_CL= "vmVnicProfCl";

        public const string VM_VNIC_PROF_INST= "vmVnicProfInst";

        public const string VM_VSAN= "vmVsan";

        /// <summary>
        /// Values that start with vnic begin here. "vnicABeh", "vnicAEtherIf" and "vnicAFcIf"
        /// become ABEH, AETHER_IF and AFC_IF because the single capital A joins the next capital.
        /// </summary>
        public const string VNIC_ABEH= "vnicABeh";

        public const string VNIC_AETHER_IF= "vnicAEtherIf";

        public const string VNIC_AFC_IF= "vnicAFcIf";

        public const string VNIC_AGROUP= "vnicAGroup";

        public const string VNIC_AIPC_IF= "vnicAIpcIf";

        public const string VNIC_ASCSI_IF= "vnicAScsiIf";

        public const string VNIC_BOOT_IP_POLICY= "vnicBootIpPolicy";

        public const string VNIC_BOOT_TARGET= "vnicBootTarget";

        public const string VNIC_CON_POLICY_REF= "vnicConPolicyRef";

        public const string VNIC_CON_REQ= "vnicConReq";

        public const string VNIC_CONN_DEF= "vnicConnDef";

        public const string VNIC_CONNECTION= "vnicConnection";

        public const string VNIC_DEF_BEH= "vnicDefBeh";

        public const string VNIC_DYNAMIC_CON= "vnicDynamicCon";

        public const string VNIC_DYNAMIC_CON_POLICY= "vnicDynamicConPolicy";

        public const string VNIC_DYNAMIC_CON_POLICY_REF= "vnicDynamicConPolicyRef";

        public const string VNIC_DYNAMIC_CON_REQ= "vnicDynamicConReq";

        public const string VNIC_DYNAMIC_ID_UNIVERSE= "vnicDynamicIdUniverse";

        public const string VNIC_DYNAMIC_PROVIDER= "vnicDynamicProvider";

        public const string VNIC_DYNAMIC_PROVIDER_EP= "vnicDynamicProviderEp";

        public const string VNIC_ETH_CONFIG= "vnicEthConfig";

        public const string VNIC_ETH_LIF= "vnicEthLif";

        public const string VNIC_ETHER= "vnicEther";

        public const string VNIC_ETHER_BASE= "vnicEtherBase";

        public const string VNIC_ETHER_BASE_IF= "vnicEtherBaseIf";

        public const string VNIC_ETHER_IF= "vnicEtherIf";

        public const string VNIC_FC= "vnicFc";

        public const string VNIC_FC_BASE= "vnicFcBase";

        public const string VNIC_FC_GROUP_DEF= "vnicFcGroupDef";

        public const string VNIC_FC_GROUP_TEMPL= "vnicFcGroupTempl";

        public const string VNIC_FC_IF= "vnicFcIf";

        public const string VNIC_FC_LIF= "vnicFcLif";

        public const string VNIC_FC_NODE= "vnicFcNode";

        public const string VNIC_FC_OEIF= "vnicFcOEIf";

        /// <summary>
        /// "vnicIPIf" becomes VNIC_IPIF. The vnicIPv4… values below give IPV4, while the vnicIpV4…
        /// values give IP_V4, so the two casings of the same letters produce different name
        /// segments.
        /// </summary>
        public const string VNIC_IPIF= "vnicIPIf";

        public const string VNIC_IPV4_DHCP= "vnicIPv4Dhcp";

        public const string VNIC_IPV4_DNS= "vnicIPv4Dns";

        public const string VNIC_IPV4_IF= "vnicIPv4If";

        public const string VNIC_IPV4_ISCSI_ADDR= "vnicIPv4IscsiAddr";

        public const string VNIC_IPV4_POOLED_ISCSI_ADDR= "vnicIPv4PooledIscsiAddr";

        public const string VNIC_IPV4_STATIC_ROUTE= "vnicIPv4StaticRoute";

        public const string VNIC_IPV6_IF= "vnicIPv6If";

        /// <summary>
        /// The vnicIScsi values all begin with "vnicIScsi", so a prefix test on VNIC_ISCSI accepts
        /// every one of them. "vnicIScsiLCP" becomes ISCSI_LCP.
        /// </summary>
        public const string VNIC_ISCSI= "vnicIScsi";

        public const string VNIC_ISCSI_AUTO_TARGET_IF= "vnicIScsiAutoTargetIf";

        public const string VNIC_ISCSI_BASE= "vnicIScsiBase";

        public const string VNIC_ISCSI_BOOT_PARAMS= "vnicIScsiBootParams";

        public const string VNIC_ISCSI_BOOT_VNIC= "vnicIScsiBootVnic";

        public const string VNIC_ISCSI_CONFIG= "vnicIScsiConfig";

        public const string VNIC_ISCSI_INIT_AUTO_CONFIG_POLICY= "vnicIScsiInitAutoConfigPolicy";

        public const string VNIC_ISCSI_LCP= "vnicIScsiLCP";

        public const string VNIC_ISCSI_NODE= "vnicIScsiNode";

        public const string VNIC_ISCSI_STATIC_TARGET_IF= "vnicIScsiStaticTargetIf";

        public const string VNIC_ISCSI_TARGET_IF= "vnicIScsiTargetIf";

        public const string VNIC_IF= "vnicIf";

        public const string VNIC_IF_ROLE= "vnicIfRole";

        public const string VNIC_INITIATOR_AUTO_CONFIG_POLICY= "vnicInitiatorAutoConfigPolicy";

        public const string VNIC_INTERNAL_PROFILE= "vnicInternalProfile";

        public const string VNIC_IP_ADDR= "vnicIpAddr";

        public const string VNIC_IP_V4_ADDR= "vnicIpV4Addr";

        public const string VNIC_IP_V4_ADDR_CONF= "vnicIpV4AddrConf";

        public const string VNIC_IP_V4_ADDR_EXPL_CONF= "vnicIpV4AddrExplConf";

        public const string VNIC_IP_V4_HISTORY= "vnicIpV4History";

        public const string VNIC_IP_V4_MGMT_POOLED_ADDR= "vnicIpV4MgmtPooledAddr";

        public const string VNIC_IP_V4_POOLED_ADDR= "vnicIpV4PooledAddr";

        public const string VNIC_IP_V4_PROF_DERIVED_ADDR= "vnicIpV4ProfDerivedAddr";

        public const string VNIC_IP_V4_STATIC_ADDR= "vnicIpV4StaticAddr";

        public const string VNIC_IP_V6_ADDR= "vnicIpV6Addr";

        public const string VNIC_IP_V6_ADDR_CONF= "vnicIpV6AddrConf";

        public const string VNIC_IP_V6_ADDR_EXPL_CONF= "vnicIpV6AddrExplConf";

        public const string VNIC_IP_V6_HISTORY= "vnicIpV6History";

        public const string VNIC_IP_V6_MGMT_POOLED_ADDR= "vnicIpV6MgmtPooledAddr";

        public const string VNIC_IP_V6_STATIC_ADDR= "vnicIpV6StaticAddr";

        public const string VNIC_IPC= "vnicIpc";

        public const string VNIC_IPC_IF= "vnicIpcIf";

        public const string VNIC_IQN_HISTORY= "vnicIqnHistory";

        public const string VNIC_L2_IF= "vnicL2If";

        public const string VNIC_L2_LIF= "vnicL2Lif";

        public const string VNIC_L3_IF= "vnicL3If";

        public const string VNIC_LAN_CONN_POLICY= "vnicLanConnPolicy";

        public const string VNIC_LAN_CONN_TEMPL= "vnicLanConnTempl";

        public const string VNIC_LIF_VLAN= "vnicLifVlan";

        public const string VNIC_LIF_VSAN= "vnicLifVsan";

        public const string VNIC_LUN= "vnicLun";

        public const string VNIC_MAC_HISTORY= "vnicMacHistory";

        public const string VNIC_NIC_CONN= "vnicNicConn";

        /// <summary>
        /// "vnicOProfileAlias" becomes OPROFILE_ALIAS, and "vnicVProfileAlias" below becomes
        /// VPROFILE_ALIAS, because the single capital joins Profile.
        /// </summary>
        public const string VNIC_OPROFILE_ALIAS= "vnicOProfileAlias";

        public const string VNIC_PROFILE= "vnicProfile";

        public const string VNIC_PROFILE_ALIAS= "vnicProfileAlias";

        public const string VNIC_PROFILE_REF= "vnicProfileRef";

        public const string VNIC_PROFILE_SET= "vnicProfileSet";

        public const string VNIC_PROFILE_SET_FSM= "vnicProfileSetFsm";

        public const string VNIC_PROFILE_SET_FSM_STAGE= "vnicProfileSetFsmStage";

        public const string VNIC_PROFILE_SET_FSM_TASK= "vnicProfileSetFsmTask";

        public const string VNIC_RACK_SERVER_DISCOVERY_PROFILE= "vnicRackServerDiscoveryProfile";

        public const string VNIC_SAN_CONN_POLICY= "vnicSanConnPolicy";

        public const string VNIC_SAN_CONN_TEMPL= "vnicSanConnTempl";

        public const string VNIC_SCSI= "vnicScsi";

        public const string VNIC_SCSI_IF= "vnicScsiIf";

        public const string VNIC_TEMPL= "vnicTempl";

        public const string VNIC_USNIC_CON_POLICY= "vnicUsnicConPolicy";

        public const string VNIC_USNIC_CON_POLICY_REF= "vnicUsnicConPolicyRef";

        public const string VNIC_USNIC_CON_REQ= "vnicUsnicConReq";

        public const string VNIC_VPROFILE_ALIAS= "vnicVProfileAlias";

        public const string VNIC_VHBA_BEH_POLICY= "vnicVhbaBehPolicy";

        public const string VNIC_VLAN= "vnicVlan";

        public const string VNIC_VMQ_CON_POLICY= "vnicVmqConPolicy";

        public const string VNIC_VMQ_CON_POLICY_REF= "vnicVmqConPolicyRef";

        public const string VNIC_VMQ_CON_REQ= "vnicVmqConReq";

        public const string VNIC_VNIC= "vnicVnic";

        public const string VNIC_VNIC_BEH_POLICY= "vnicVnicBehPolicy";

        public const string VNIC_WWNN_HISTORY= "vnicWwnnHistory";

        /// <summary>
        /// "vnicWwnnHistory" and "vnicWwpnHistory" differ in a single letter, so a case-sensitive
        /// full comparison is what separates them.
        /// </summary>
        public const string VNIC_WWPN_HISTORY= "vnicWwpnHistory";
    }
}
