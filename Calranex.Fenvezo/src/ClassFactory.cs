/*
 * Builds a new object for a class-name string and returns it as Calranex.Ucs.Core.UcsBase. The one
 * static method, CreateObject, runs a single string switch: each case label is a key that calls
 * one type's parameterless constructor. Any name with no label reaches the default branch, which
 * builds a FenvezoGenericMo and passes it the unmatched name. The factory holds no state and needs
 * no setup or call order, so every call stands alone and yields a fresh instance. Supporting
 * another class means adding one case label with its constructor call.
 */
using Calranex.Ucs.Core;
 
namespace Calranex.Fenvezo
{
  /// <summary>
  /// Declared static, so it cannot be instantiated and holds only the one method. It has no fields,
  /// so CreateObject reads and writes no shared state of its own, and calls from several threads do
  /// not interact through this class. Anything the called constructors do lies in those types, not
  /// here.
  /// </summary>
  public static class ClassFactory
  {
    /// <summary>
    /// Gets its result by matching className against the case labels and constructing the one type
    /// tied to the matching label. Nothing is cached, so two calls with the same name give two
    /// separate objects. The return type is the base class, so a caller that needs members of the
    /// concrete type must cast, as in (AaaLogin)ClassFactory.CreateObject("aaaLogin"). A null
    /// className matches no constant label and reaches default, which hands null to the
    /// FenvezoGenericMo constructor. An empty string likewise matches no label and ends in default.
    /// </summary>
    public static Calranex.Ucs.Core.UcsBase CreateObject(string className)
    {
      // A C# switch on a string compares the whole value with ordinal, case-sensitive equality.
      // There is no prefix, substring or case-insensitive matching: "aaaLogin" matches, while
      // "AaaLogin", "aaalogin" or "aaaLogin " with a trailing space each fall through to default.
      // The compiler rejects two identical labels, so every key maps to exactly one type. The
      // order of the cases has no effect on which one runs, so a new case can go anywhere, though
      // the list mostly keeps alphabetical order.
      switch (className)
      {
        // These two keys start with a capital letter, unlike the keys around them. The lower-case
        // spellings "method" and "methodSet" match no label and produce a FenvezoGenericMo
        // instead. They are also unrelated to the "methodResolveVessel" and "methodVessel" keys
        // further down, since a name must equal a label character for character.
        case "Method": 
          return new Method();
        case "MethodSet": 
          return new MethodSet();
        // Keys from here to aaaWebLogin share the aaa prefix, and each is its type name with the
        // first letter lowered: "aaaAuthRealm" builds AaaAuthRealm. The prefix means nothing to
        // the switch; it only groups related keys in the text.
        case "aaaAuthRealm": 
          return new AaaAuthRealm();
        // AaaAuthRealm has an Fsm key and an FsmStage key here but no FsmTask key, so
        // "aaaAuthRealmFsmTask" ends in the default branch. The separate aaaRealmFsm keys further
        // down do include an FsmTask. Each Fsm-related name needs its own case.
        case "aaaAuthRealmFsm": 
          return new AaaAuthRealmFsm();
        case "aaaAuthRealmFsmStage": 
          return new AaaAuthRealmFsmStage();
        case "aaaChangeSelfPassword": 
          return new AaaChangeSelfPassword();
        case "aaaCheckComputeAuthToken": 
          return new AaaCheckComputeAuthToken();
        case "aaaCheckComputeExtAccess": 
          return new AaaCheckComputeExtAccess();
        // This key sits between aaaCheckComputeExtAccess and aaaConsoleAuth, out of alphabetical
        // order. Case order does not affect matching, so it behaves exactly as it would anywhere
        // else, but someone looking for a key should search for it rather than rely on where it
        // ought to be.
        case "aaaGarviliaSession": 
          return new AaaGarviliaSession();
        case "aaaConsoleAuth": 
          return new AaaConsoleAuth();
        case "aaaDefaultAuth": 
          return new AaaDefaultAuth();
        case "aaaDomain": 
          return new AaaDomain();
        case "aaaDomainAuth": 
          return new AaaDomainAuth();
        case "aaaEpAuthProfile": 
          return new AaaEpAuthProfile();
        // There is no plain aaaEp key. aaaEpFsm, aaaEpFsmStage and aaaEpFsmTask stand beside
        // aaaEpAuthProfile, aaaEpLogin and aaaEpUser as six unrelated exact keys, and "aaaEp" on
        // its own falls to default.
        case "aaaEpFsm": 
          return new AaaEpFsm();
        case "aaaEpFsmStage": 
          return new AaaEpFsmStage();
        case "aaaEpFsmTask": 
          return new AaaEpFsmTask();
        case "aaaEpLogin": 
          return new AaaEpLogin();
        case "aaaEpUser": 
          return new AaaEpUser();
        // Abbreviated keys like this one must be passed exactly as written. The switch does no
        // expansion or normalising, so a spelled-out form of the same words reaches the default
        // branch.
        case "aaaExtMgmtCutThruTkn": 
          return new AaaExtMgmtCutThruTkn();
        case "aaaGetAuthTokenClient": 
          return new AaaGetAuthTokenClient();
        case "aaaGetKVMLaunchUrl": 
          return new AaaGetKVMLaunchUrl();
        case "aaaGetNComputeAuthTokenByDn": 
          return new AaaGetNComputeAuthTokenByDn();
        case "aaaKeepAlive": 
          return new AaaKeepAlive();
        // The Ldap, Radius and TacacsPlus runs below share one shape: an Ep key, its Fsm and
        // FsmStage keys, and a Provider key. Ldap adds Group and GroupRule. To the switch,
        // "aaaLdapGroup" and "aaaLdapGroupRule" are unrelated; neither acts as a fallback for the
        // other.
        case "aaaLdapEp": 
          return new AaaLdapEp();
        case "aaaLdapEpFsm": 
          return new AaaLdapEpFsm();
        case "aaaLdapEpFsmStage": 
          return new AaaLdapEpFsmStage();
        case "aaaLdapGroup": 
          return new AaaLdapGroup();
        case "aaaLdapGroupRule": 
          return new AaaLdapGroupRule();
        case "aaaLdapProvider": 
          return new AaaLdapProvider();
        case "aaaLocalMgmtCmdLog": 
          return new AaaLocalMgmtCmdLog();
        case "aaaLocale": 
          return new AaaLocale();
        case "aaaLog": 
          return new AaaLog();
        case "aaaLogin": 
          return new AaaLogin();
        case "aaaLogout": 
          return new AaaLogout();
        // Capitals inside a key, such as the LR here and in aaaSessionLR below, are part of both
        // the key and the type name, so "aaaModLr" would not match.
        case "aaaModLR": 
          return new AaaModLR();
        case "aaaOrg": 
          return new AaaOrg();
        case "aaaPreLoginBanner": 
          return new AaaPreLoginBanner();
        case "aaaProviderGroup": 
          return new AaaProviderGroup();
        case "aaaProviderRef": 
          return new AaaProviderRef();
        case "aaaPwdProfile": 
          return new AaaPwdProfile();
        case "aaaRadiusEp": 
          return new AaaRadiusEp();
        case "aaaRadiusEpFsm": 
          return new AaaRadiusEpFsm();
        case "aaaRadiusEpFsmStage": 
          return new AaaRadiusEpFsmStage();
        case "aaaRadiusProvider": 
          return new AaaRadiusProvider();
        case "aaaRealmFsm": 
          return new AaaRealmFsm();
        case "aaaRealmFsmStage": 
          return new AaaRealmFsmStage();
        case "aaaRealmFsmTask": 
          return new AaaRealmFsmTask();
        // aaaRefresh and the later aaaTokenRefresh are separate keys that build separate types.
        // The switch draws no link between keys that share a word.
        case "aaaRefresh": 
          return new AaaRefresh();
        case "aaaRemoteUser": 
          return new AaaRemoteUser();
        case "aaaRole": 
          return new AaaRole();
        // Four keys begin with aaaSession. Because the whole string is matched, a name is never
        // trimmed back to its longest matching label: "aaaSessionInfoX" becomes a
        // FenvezoGenericMo, not an AaaSessionInfo.
        case "aaaSession": 
          return new AaaSession();
        case "aaaSessionInfo": 
          return new AaaSessionInfo();
        case "aaaSessionInfoTable": 
          return new AaaSessionInfoTable();
        case "aaaSessionLR": 
          return new AaaSessionLR();
        case "aaaShellLogin": 
          return new AaaShellLogin();
        case "aaaSshAuth": 
          return new AaaSshAuth();
        case "aaaTacacsPlusEp": 
          return new AaaTacacsPlusEp();
        case "aaaTacacsPlusEpFsm": 
          return new AaaTacacsPlusEpFsm();
        case "aaaTacacsPlusEpFsmStage": 
          return new AaaTacacsPlusEpFsmStage();
        case "aaaTacacsPlusProvider": 
          return new AaaTacacsPlusProvider();
        case "aaaTokenLogin": 
          return new AaaTokenLogin();
        case "aaaTokenRefresh": 
          return new AaaTokenRefresh();
        // aaaUserEp has Fsm, FsmStage and FsmTask keys, while aaaUser, aaaUserData, aaaUserLocale
        // and aaaUserRole stand alone. aaaUserRole and the earlier aaaRole build two different
        // types.
        case "aaaUser": 
          return new AaaUser();
        case "aaaUserData": 
          return new AaaUserData();
        case "aaaUserEp": 
          return new AaaUserEp();
        case "aaaUserEpFsm": 
          return new AaaUserEpFsm();
        case "aaaUserEpFsmStage": 
          return new AaaUserEpFsmStage();
        case "aaaUserEpFsmTask": 
          return new AaaUserEpFsmTask();
        case "aaaUserLocale": 
          return new AaaUserLocale();
        case "aaaUserRole": 
          return new AaaUserRole();
        case "aaaWebLogin": 
          return new AaaWebLogin();
        // Keys from here to adaptorVsan share the adaptor prefix and follow the same rule, first
        // letter raised and the rest unchanged. So "adaptorEthRoCEProfile" builds
        // AdaptorEthRoCEProfile with its mixed capitals intact.
        case "adaptorCapQual": 
          return new AdaptorCapQual();
        case "adaptorCapSpec": 
          return new AdaptorCapSpec();
        case "adaptorDiagCap": 
          return new AdaptorDiagCap();
        case "adaptorDynamicConfigCap": 
          return new AdaptorDynamicConfigCap();
        case "adaptorEthAdvFilterProfile": 
          return new AdaptorEthAdvFilterProfile();
        case "adaptorEthArfsProfile": 
          return new AdaptorEthArfsProfile();
        case "adaptorEthCompQueueProfile": 
          return new AdaptorEthCompQueueProfile();
        case "adaptorEthFailoverProfile": 
          return new AdaptorEthFailoverProfile();
        case "adaptorEthInterruptProfile": 
          return new AdaptorEthInterruptProfile();
        case "adaptorEthInterruptScalingProfile": 
          return new AdaptorEthInterruptScalingProfile();
        case "adaptorEthNVGREProfile": 
          return new AdaptorEthNVGREProfile();
        case "adaptorEthOffloadProfile": 
          return new AdaptorEthOffloadProfile();
        // Stats keys in this run come in pairs: a plain key and the same key with Hist appended,
        // such as adaptorEthPortErrStats and adaptorEthPortErrStatsHist. Each builds its own type.
        // The Hist form is not derived from the plain one, so a new pair needs two cases.
        case "adaptorEthPortBySizeLargeStats": 
          return new AdaptorEthPortBySizeLargeStats();
        case "adaptorEthPortBySizeLargeStatsHist": 
          return new AdaptorEthPortBySizeLargeStatsHist();
        case "adaptorEthPortBySizeSmallStats": 
          return new AdaptorEthPortBySizeSmallStats();
        case "adaptorEthPortBySizeSmallStatsHist": 
          return new AdaptorEthPortBySizeSmallStatsHist();
        case "adaptorEthPortErrStats": 
          return new AdaptorEthPortErrStats();
        case "adaptorEthPortErrStatsHist": 
          return new AdaptorEthPortErrStatsHist();
        case "adaptorEthPortMcastStats": 
          return new AdaptorEthPortMcastStats();
        case "adaptorEthPortMcastStatsHist": 
          return new AdaptorEthPortMcastStatsHist();
        case "adaptorEthPortOutsizedStats": 
          return new AdaptorEthPortOutsizedStats();
        case "adaptorEthPortOutsizedStatsHist": 
          return new AdaptorEthPortOutsizedStatsHist();
        case "adaptorEthPortStats": 
          return new AdaptorEthPortStats();
        case "adaptorEthPortStatsHist": 
          return new AdaptorEthPortStatsHist();
        case "adaptorEthRecvQueueProfile": 
          return new AdaptorEthRecvQueueProfile();
        case "adaptorEthRoCEProfile": 
          return new AdaptorEthRoCEProfile();
        case "adaptorEthVxLANProfile": 
          return new AdaptorEthVxLANProfile();
        case "adaptorEthWorkQueueProfile": 
          return new AdaptorEthWorkQueueProfile();
        // adaptorEtherIfStats spells Ether where the keys above spell Eth. The two spellings are
        // different keys, and swapping one for the other sends the lookup to default.
        case "adaptorEtherIfStats": 
          return new AdaptorEtherIfStats();
        case "adaptorEtherIfStatsHist": 
          return new AdaptorEtherIfStatsHist();
        // adaptorExtEthIf has a full Fsm, FsmStage and FsmTask set plus Pc and PcEp keys.
        // "adaptorExtEthIfPcEp" is a key of its own and does not depend on "adaptorExtEthIfPc"
        // matching first.
        case "adaptorExtEthIf": 
          return new AdaptorExtEthIf();
        case "adaptorExtEthIfFsm": 
          return new AdaptorExtEthIfFsm();
        case "adaptorExtEthIfFsmStage": 
          return new AdaptorExtEthIfFsmStage();
        case "adaptorExtEthIfFsmTask": 
          return new AdaptorExtEthIfFsmTask();
        case "adaptorExtEthIfPc": 
          return new AdaptorExtEthIfPc();
        case "adaptorExtEthIfPcEp": 
          return new AdaptorExtEthIfPcEp();
        // adaptorExtIpV6RssHashProfile differs from adaptorIpV6RssHashProfile, further down, only
        // by the Ext part. Both are valid keys that give different types, so a caller who drops or
        // adds Ext gets a different object, not an error.
        case "adaptorExtIpV6RssHashProfile": 
          return new AdaptorExtIpV6RssHashProfile();
        case "adaptorFamilyTypeDef": 
          return new AdaptorFamilyTypeDef();
        case "adaptorFcCdbWorkQueueProfile": 
          return new AdaptorFcCdbWorkQueueProfile();
        case "adaptorFcErrorRecoveryProfile": 
          return new AdaptorFcErrorRecoveryProfile();
        case "adaptorFcFnicProfile": 
          return new AdaptorFcFnicProfile();
        // The FcIf keys here form three Stats/StatsHist pairs: EventStats, FC4Stats and
        // FrameStats. FC4 stays upper case in both the key and the type, and adaptorFcPortStats
        // below has a Hist partner as well.
        case "adaptorFcIfEventStats": 
          return new AdaptorFcIfEventStats();
        case "adaptorFcIfEventStatsHist": 
          return new AdaptorFcIfEventStatsHist();
        case "adaptorFcIfFC4Stats": 
          return new AdaptorFcIfFC4Stats();
        case "adaptorFcIfFC4StatsHist": 
          return new AdaptorFcIfFC4StatsHist();
        case "adaptorFcIfFrameStats": 
          return new AdaptorFcIfFrameStats();
        case "adaptorFcIfFrameStatsHist": 
          return new AdaptorFcIfFrameStatsHist();
        case "adaptorFcInterruptProfile": 
          return new AdaptorFcInterruptProfile();
        // adaptorFcOEIf is a different key from vnicFcOEIf near the end of the switch; the prefix
        // alone decides which type is built.
        case "adaptorFcOEIf": 
          return new AdaptorFcOEIf();
        case "adaptorFcPortFLogiProfile": 
          return new AdaptorFcPortFLogiProfile();
        case "adaptorFcPortPLogiProfile": 
          return new AdaptorFcPortPLogiProfile();
        case "adaptorFcPortProfile": 
          return new AdaptorFcPortProfile();
        case "adaptorFcPortStats": 
          return new AdaptorFcPortStats();
        case "adaptorFcPortStatsHist": 
          return new AdaptorFcPortStatsHist();
        case "adaptorFcRecvQueueProfile": 
          return new AdaptorFcRecvQueueProfile();
        case "adaptorFcWorkQueueProfile": 
          return new AdaptorFcWorkQueueProfile();
        case "adaptorFruCapProvider": 
          return new AdaptorFruCapProvider();
        case "adaptorFruCapRef": 
          return new AdaptorFruCapRef();
        case "adaptorFwCapProvider": 
          return new AdaptorFwCapProvider();
        // adaptorHostEthIf and adaptorHostFcIf are laid out in parallel, each with Fsm, FsmStage,
        // FsmTask and Profile keys. adaptorHostIscsiIf has a Profile key but no Fsm keys, so
        // Fsm-style names built on it fall to default.
        case "adaptorHostEthIf": 
          return new AdaptorHostEthIf();
        case "adaptorHostEthIfFsm": 
          return new AdaptorHostEthIfFsm();
        case "adaptorHostEthIfFsmStage": 
          return new AdaptorHostEthIfFsmStage();
        case "adaptorHostEthIfFsmTask": 
          return new AdaptorHostEthIfFsmTask();
        case "adaptorHostEthIfProfile": 
          return new AdaptorHostEthIfProfile();
        case "adaptorHostFcIf": 
          return new AdaptorHostFcIf();
        case "adaptorHostFcIfFsm": 
          return new AdaptorHostFcIfFsm();
        case "adaptorHostFcIfFsmStage": 
          return new AdaptorHostFcIfFsmStage();
        case "adaptorHostFcIfFsmTask": 
          return new AdaptorHostFcIfFsmTask();
        case "adaptorHostFcIfProfile": 
          return new AdaptorHostFcIfProfile();
        case "adaptorHostIfConfig": 
          return new AdaptorHostIfConfig();
        case "adaptorHostIscsiIf": 
          return new AdaptorHostIscsiIf();
        case "adaptorHostIscsiIfProfile": 
          return new AdaptorHostIscsiIfProfile();
        case "adaptorHostMgmtCap": 
          return new AdaptorHostMgmtCap();
        case "adaptorHostPort": 
          return new AdaptorHostPort();
        case "adaptorHostPortCap": 
          return new AdaptorHostPortCap();
        case "adaptorHostScsiIf": 
          return new AdaptorHostScsiIf();
        case "adaptorHostScsiLunRef": 
          return new AdaptorHostScsiLunRef();
        case "adaptorHostServiceEthIf": 
          return new AdaptorHostServiceEthIf();
        // The three HwAddrCap keys spell their middle word as Vnic, eth and fc.
        // "adaptorHostethHwAddrCap" matches only with lower-case eth; "adaptorHostEthHwAddrCap"
        // yields a FenvezoGenericMo.
        case "adaptorHostVnicHwAddrCap": 
          return new AdaptorHostVnicHwAddrCap();
        case "adaptorHostethHwAddrCap": 
          return new AdaptorHostethHwAddrCap();
        case "adaptorHostfcHwAddrCap": 
          return new AdaptorHostfcHwAddrCap();
        // adaptorIScsiCap writes IScsi with a capital S, while adaptorIscsiAuth, adaptorIscsiProt
        // and adaptorIscsiTargetIf write Iscsi. A key typed with the other casing does not match.
        case "adaptorIScsiCap": 
          return new AdaptorIScsiCap();
        case "adaptorIpV4RssHashProfile": 
          return new AdaptorIpV4RssHashProfile();
        case "adaptorIpV6RssHashProfile": 
          return new AdaptorIpV6RssHashProfile();
        case "adaptorIscsiAuth": 
          return new AdaptorIscsiAuth();
        case "adaptorIscsiProt": 
          return new AdaptorIscsiProt();
        case "adaptorIscsiTargetIf": 
          return new AdaptorIscsiTargetIf();
        case "adaptorLanCap": 
          return new AdaptorLanCap();
        case "adaptorLldpCap": 
          return new AdaptorLldpCap();
        // This run holds thirteen Stats/StatsHist pairs, twenty-six keys in all, each pair
        // differing only by the Hist suffix. Every member is matched on its own, so removing one
        // member of a pair leaves the other working.
        case "adaptorMenloBaseErrorStats": 
          return new AdaptorMenloBaseErrorStats();
        case "adaptorMenloBaseErrorStatsHist": 
          return new AdaptorMenloBaseErrorStatsHist();
        case "adaptorMenloDcePortStats": 
          return new AdaptorMenloDcePortStats();
        case "adaptorMenloDcePortStatsHist": 
          return new AdaptorMenloDcePortStatsHist();
        case "adaptorMenloEthErrorStats": 
          return new AdaptorMenloEthErrorStats();
        case "adaptorMenloEthErrorStatsHist": 
          return new AdaptorMenloEthErrorStatsHist();
        case "adaptorMenloEthStats": 
          return new AdaptorMenloEthStats();
        case "adaptorMenloEthStatsHist": 
          return new AdaptorMenloEthStatsHist();
        case "adaptorMenloFcErrorStats": 
          return new AdaptorMenloFcErrorStats();
        case "adaptorMenloFcErrorStatsHist": 
          return new AdaptorMenloFcErrorStatsHist();
        case "adaptorMenloFcStats": 
          return new AdaptorMenloFcStats();
        case "adaptorMenloFcStatsHist": 
          return new AdaptorMenloFcStatsHist();
        case "adaptorMenloHostPortStats": 
          return new AdaptorMenloHostPortStats();
        case "adaptorMenloHostPortStatsHist": 
          return new AdaptorMenloHostPortStatsHist();
        case "adaptorMenloMcpuErrorStats": 
          return new AdaptorMenloMcpuErrorStats();
        case "adaptorMenloMcpuErrorStatsHist": 
          return new AdaptorMenloMcpuErrorStatsHist();
        case "adaptorMenloMcpuStats": 
          return new AdaptorMenloMcpuStats();
        case "adaptorMenloMcpuStatsHist": 
          return new AdaptorMenloMcpuStatsHist();
        case "adaptorMenloNetEgStats": 
          return new AdaptorMenloNetEgStats();
        case "adaptorMenloNetEgStatsHist": 
          return new AdaptorMenloNetEgStatsHist();
        case "adaptorMenloNetInStats": 
          return new AdaptorMenloNetInStats();
        case "adaptorMenloNetInStatsHist": 
          return new AdaptorMenloNetInStatsHist();
        case "adaptorMenloQErrorStats": 
          return new AdaptorMenloQErrorStats();
        case "adaptorMenloQErrorStatsHist": 
          return new AdaptorMenloQErrorStatsHist();
        case "adaptorMenloQStats": 
          return new AdaptorMenloQStats();
        case "adaptorMenloQStatsHist": 
          return new AdaptorMenloQStatsHist();
        // From here the adaptor keys are mostly single names. adaptorUplinkPortStats has no Hist
        // partner and "adaptorUplinkPortStatsHist" falls to default, whereas adaptorVnicStats
        // below does have one.
        case "adaptorMgmtVnicEthConfig": 
          return new AdaptorMgmtVnicEthConfig();
        case "adaptorNwMgmtCap": 
          return new AdaptorNwMgmtCap();
        case "adaptorNwStatsMgmtCap": 
          return new AdaptorNwStatsMgmtCap();
        case "adaptorProtocolProfile": 
          return new AdaptorProtocolProfile();
        case "adaptorQual": 
          return new AdaptorQual();
        case "adaptorRnicCapSpec": 
          return new AdaptorRnicCapSpec();
        case "adaptorRssProfile": 
          return new AdaptorRssProfile();
        case "adaptorSanCap": 
          return new AdaptorSanCap();
        case "adaptorUnit": 
          return new AdaptorUnit();
        case "adaptorUnitAssocCtx": 
          return new AdaptorUnitAssocCtx();
        case "adaptorUnitExtn": 
          return new AdaptorUnitExtn();
        case "adaptorUplinkHwAddrCap": 
          return new AdaptorUplinkHwAddrCap();
        case "adaptorUplinkPortStats": 
          return new AdaptorUplinkPortStats();
        case "adaptorUsnicConnDef": 
          return new AdaptorUsnicConnDef();
        case "adaptorVlan": 
          return new AdaptorVlan();
        case "adaptorVnicStats": 
          return new AdaptorVnicStats();
        case "adaptorVnicStatsHist": 
          return new AdaptorVnicStatsHist();
        case "adaptorVsan": 
          return new AdaptorVsan();
        // allbits is the first of the short filter keys, which break the prefix pattern: the type
        // name is the key with its first letter raised plus a Filter suffix. So "allbits" builds
        // AllbitsFilter and "and" builds AndFilter. The other keys of this kind appear at their
        // alphabetical places: bw, eq, filter, ge, gt, le, lt, ne, not, observe, or and wcard.
        case "allbits": 
          return new AllbitsFilter();
        case "and": 
          return new AndFilter();
        case "anybit": 
          return new AnybitFilter();
        // Keys from here to apeVirtualMediaBoot share the ape prefix. Many read like operations,
        // such as apeGetIpFromSerial or apeSetMcStats, but the factory treats them like any other
        // key and only constructs the type; any further work happens in that type's own code.
        case "apeAttribute": 
          return new ApeAttribute();
        case "apeBootPnuOs": 
          return new ApeBootPnuOs();
        // apeConfigureCMCLIF keeps its run of capitals, and only that exact spelling matches.
        case "apeConfigureCMCLIF": 
          return new ApeConfigureCMCLIF();
        case "apeControllerChassis": 
          return new ApeControllerChassis();
        case "apeControllerEeprom": 
          return new ApeControllerEeprom();
        case "apeControllerManager": 
          return new ApeControllerManager();
        case "apeCreateHVVnic": 
          return new ApeCreateHVVnic();
        case "apeCreateSfish": 
          return new ApeCreateSfish();
        case "apeCreateVMVnic": 
          return new ApeCreateVMVnic();
        case "apeDcosAgManager": 
          return new ApeDcosAgManager();
        case "apeDeleteHVVnic": 
          return new ApeDeleteHVVnic();
        case "apeDeleteSfish": 
          return new ApeDeleteSfish();
        case "apeDeleteVMVnic": 
          return new ApeDeleteVMVnic();
        case "apeFru": 
          return new ApeFru();
        case "apeGetAdaptorConnectivity": 
          return new ApeGetAdaptorConnectivity();
        case "apeGetApeFirmwareActiveSide": 
          return new ApeGetApeFirmwareActiveSide();
        case "apeGetInventoryFromStorageRegistrar": 
          return new ApeGetInventoryFromStorageRegistrar();
        case "apeGetIpFromSerial": 
          return new ApeGetIpFromSerial();
        case "apeGetMcStats": 
          return new ApeGetMcStats();
        case "apeGetNextId": 
          return new ApeGetNextId();
        case "apeGetPnuOSInventory": 
          return new ApeGetPnuOSInventory();
        case "apeGetServerFromIp": 
          return new ApeGetServerFromIp();
        case "apeGetSwitchApeFru": 
          return new ApeGetSwitchApeFru();
        case "apeHostAgent": 
          return new ApeHostAgent();
        case "apeInjectStimuli": 
          return new ApeInjectStimuli();
        // The three apeInsertNew keys and the four apeIssue keys below are separate cases.
        // apeIssueAdaptorId has no apeInsertNew counterpart, so "apeInsertNewAdaptor" reaches the
        // default branch.
        case "apeInsertNewChassis": 
          return new ApeInsertNewChassis();
        case "apeInsertNewFex": 
          return new ApeInsertNewFex();
        case "apeInsertNewRack": 
          return new ApeInsertNewRack();
        case "apeIssueAdaptorId": 
          return new ApeIssueAdaptorId();
        case "apeIssueChassisId": 
          return new ApeIssueChassisId();
        case "apeIssueFexId": 
          return new ApeIssueFexId();
        case "apeIssueRackId": 
          return new ApeIssueRackId();
        case "apeLANBoot": 
          return new ApeLANBoot();
        case "apeLocalDiskBoot": 
          return new ApeLocalDiskBoot();
        case "apeManager": 
          return new ApeManager();
        // apeMc starts a run of longer keys, apeMcGet through apeMcTable. apeMcGetAttribute and
        // apeMcGetAttributeData are distinct, as are apeMcGetParam and apeMcSetParam, and the
        // shorter key is never chosen for a longer name.
        case "apeMc": 
          return new ApeMc();
        case "apeMcGet": 
          return new ApeMcGet();
        case "apeMcGetAttribute": 
          return new ApeMcGetAttribute();
        case "apeMcGetAttributeData": 
          return new ApeMcGetAttributeData();
        case "apeMcGetBiosTokens": 
          return new ApeMcGetBiosTokens();
        case "apeMcGetFru": 
          return new ApeMcGetFru();
        case "apeMcGetParam": 
          return new ApeMcGetParam();
        case "apeMcGetReading": 
          return new ApeMcGetReading();
        case "apeMcGetSdr": 
          return new ApeMcGetSdr();
        case "apeMcGetSmbios": 
          return new ApeMcGetSmbios();
        case "apeMcSet": 
          return new ApeMcSet();
        case "apeMcSetAttributeData": 
          return new ApeMcSetAttributeData();
        case "apeMcSetParam": 
          return new ApeMcSetParam();
        case "apeMcStats": 
          return new ApeMcStats();
        case "apeMcTable": 
          return new ApeMcTable();
        // The groups at apeMenlo and apePalo share one shape: a base key, a Vnic key and a
        // VnicStats key. They are unrelated to the similarly named adaptor stats keys above.
        case "apeMenlo": 
          return new ApeMenlo();
        case "apeMenloVnic": 
          return new ApeMenloVnic();
        case "apeMenloVnicStats": 
          return new ApeMenloVnicStats();
        case "apeMuxOffline": 
          return new ApeMuxOffline();
        case "apeNicAgManager": 
          return new ApeNicAgManager();
        case "apePalo": 
          return new ApePalo();
        case "apePaloVnic": 
          return new ApePaloVnic();
        case "apePaloVnicStats": 
          return new ApePaloVnicStats();
        case "apeParam": 
          return new ApeParam();
        case "apeReading": 
          return new ApeReading();
        case "apeRemoveDevice": 
          return new ApeRemoveDevice();
        case "apeSANBoot": 
          return new ApeSANBoot();
        case "apeSdr": 
          return new ApeSdr();
        // apeSetAdaptorFirmwareVersion and the other apeSet keys are separate from the apeGet keys
        // earlier; apeSetMcStats and apeGetMcStats, for instance, build different types.
        case "apeSetAdaptorFirmwareVersion": 
          return new ApeSetAdaptorFirmwareVersion();
        case "apeSetApeSensorReading": 
          return new ApeSetApeSensorReading();
        case "apeSetFlexFlashControllerFirmwareVersion": 
          return new ApeSetFlexFlashControllerFirmwareVersion();
        case "apeSetFlexFlashControllerState": 
          return new ApeSetFlexFlashControllerState();
        case "apeSetFlexFlashVirtualRaidInformation": 
          return new ApeSetFlexFlashVirtualRaidInformation();
        case "apeSetMcStats": 
          return new ApeSetMcStats();
        case "apeSetServerLifeCycle": 
          return new ApeSetServerLifeCycle();
        case "apeSetSwitchInventory": 
          return new ApeSetSwitchInventory();
        case "apeSetVmediaMounts": 
          return new ApeSetVmediaMounts();
        case "apeSwitchFirmwareInv": 
          return new ApeSwitchFirmwareInv();
        case "apeTriggerSwInv": 
          return new ApeTriggerSwInv();
        // apeUpdateApeFirmwareActiveSide pairs by name with apeGetApeFirmwareActiveSide near the
        // top of the ape run, but each is matched on its own.
        case "apeUpdateApeFirmwareActiveSide": 
          return new ApeUpdateApeFirmwareActiveSide();
        case "apeUpdateApeFirmwareParamTable": 
          return new ApeUpdateApeFirmwareParamTable();
        case "apeUpdateBIOSFirmwareVersion": 
          return new ApeUpdateBIOSFirmwareVersion();
        case "apeUpdateStorageCtlrFirmwareVersion": 
          return new ApeUpdateStorageCtlrFirmwareVersion();
        case "apeVirtualMediaBoot": 
          return new ApeVirtualMediaBoot();
        // Keys from here to biosVfWorkloadConfiguration share the bios prefix. Most begin biosVf
        // and name one setting each, and each builds its type with the first letter raised:
        // "biosVfQuietBoot" gives BiosVfQuietBoot.
        case "biosBOT": 
          return new BiosBOT();
        // biosBootDev and biosBootDevGrp are two keys; the longer one is not reached through the
        // shorter.
        case "biosBootDev": 
          return new BiosBootDev();
        case "biosBootDevGrp": 
          return new BiosBootDevGrp();
        case "biosFeatureRef": 
          return new BiosFeatureRef();
        case "biosParameterRef": 
          return new BiosParameterRef();
        case "biosRef": 
          return new BiosRef();
        case "biosSettingRef": 
          return new BiosSettingRef();
        case "biosSettings": 
          return new BiosSettings();
        case "biosUnit": 
          return new BiosUnit();
        case "biosVIdentityParams": 
          return new BiosVIdentityParams();
        case "biosVProfile": 
          return new BiosVProfile();
        // Acronyms and digits stay exactly as written in both key and type, as with ACPI10 here
        // and DDR3 and FRB2 below. A key like "biosVfAcpi10Support" would not match.
        case "biosVfACPI10Support": 
          return new BiosVfACPI10Support();
        case "biosVfASPMSupport": 
          return new BiosVfASPMSupport();
        case "biosVfAllUSBDevices": 
          return new BiosVfAllUSBDevices();
        case "biosVfAltitude": 
          return new BiosVfAltitude();
        case "biosVfAssertNMIOnPERR": 
          return new BiosVfAssertNMIOnPERR();
        case "biosVfAssertNMIOnSERR": 
          return new BiosVfAssertNMIOnSERR();
        case "biosVfBootOptionRetry": 
          return new BiosVfBootOptionRetry();
        case "biosVfCPUHardwarePowerManagement": 
          return new BiosVfCPUHardwarePowerManagement();
        case "biosVfCPUPerformance": 
          return new BiosVfCPUPerformance();
        case "biosVfCPUPowerManagement": 
          return new BiosVfCPUPowerManagement();
        case "biosVfConsistentDeviceNameControl": 
          return new BiosVfConsistentDeviceNameControl();
        case "biosVfConsoleRedirection": 
          return new BiosVfConsoleRedirection();
        case "biosVfCoreMultiProcessing": 
          return new BiosVfCoreMultiProcessing();
        case "biosVfDDR3VoltageSelection": 
          return new BiosVfDDR3VoltageSelection();
        case "biosVfDRAMClockThrottling": 
          return new BiosVfDRAMClockThrottling();
        case "biosVfDirectCacheAccess": 
          return new BiosVfDirectCacheAccess();
        case "biosVfDramRefreshRate": 
          return new BiosVfDramRefreshRate();
        case "biosVfEnergyPerformanceTuning": 
          return new BiosVfEnergyPerformanceTuning();
        case "biosVfEnhancedIntelSpeedStepTech": 
          return new BiosVfEnhancedIntelSpeedStepTech();
        case "biosVfEnhancedPowerCappingSupport": 
          return new BiosVfEnhancedPowerCappingSupport();
        case "biosVfExecuteDisableBit": 
          return new BiosVfExecuteDisableBit();
        case "biosVfFRB2Timer": 
          return new BiosVfFRB2Timer();
        case "biosVfFrequencyFloorOverride": 
          return new BiosVfFrequencyFloorOverride();
        case "biosVfFrontPanelLockout": 
          return new BiosVfFrontPanelLockout();
        // The IOE and SB option-ROM keys differ only by a slot word and number, such as Slot1 and
        // Slot2 or NVMe1 and NVMe2. Each is its own case, so a number with no key, such as
        // "biosVfIOESlot3OptionROM", falls to default.
        case "biosVfIOEMezz1OptionROM": 
          return new BiosVfIOEMezz1OptionROM();
        case "biosVfIOENVMe1OptionROM": 
          return new BiosVfIOENVMe1OptionROM();
        case "biosVfIOENVMe2OptionROM": 
          return new BiosVfIOENVMe2OptionROM();
        case "biosVfIOESlot1OptionROM": 
          return new BiosVfIOESlot1OptionROM();
        case "biosVfIOESlot2OptionROM": 
          return new BiosVfIOESlot2OptionROM();
        case "biosVfIntegratedGraphics": 
          return new BiosVfIntegratedGraphics();
        case "biosVfIntegratedGraphicsApertureSize": 
          return new BiosVfIntegratedGraphicsApertureSize();
        case "biosVfIntelEntrySASRAIDModule": 
          return new BiosVfIntelEntrySASRAIDModule();
        case "biosVfIntelHyperThreadingTech": 
          return new BiosVfIntelHyperThreadingTech();
        case "biosVfIntelTrustedExecutionTechnology": 
          return new BiosVfIntelTrustedExecutionTechnology();
        case "biosVfIntelTurboBoostTech": 
          return new BiosVfIntelTurboBoostTech();
        case "biosVfIntelVTForDirectedIO": 
          return new BiosVfIntelVTForDirectedIO();
        case "biosVfIntelVirtualizationTechnology": 
          return new BiosVfIntelVirtualizationTechnology();
        case "biosVfInterleaveConfiguration": 
          return new BiosVfInterleaveConfiguration();
        case "biosVfLocalX2Apic": 
          return new BiosVfLocalX2Apic();
        case "biosVfLvDIMMSupport": 
          return new BiosVfLvDIMMSupport();
        case "biosVfMaxVariableMTRRSetting": 
          return new BiosVfMaxVariableMTRRSetting();
        case "biosVfMaximumMemoryBelow4GB": 
          return new BiosVfMaximumMemoryBelow4GB();
        case "biosVfMemoryMappedIOAbove4GB": 
          return new BiosVfMemoryMappedIOAbove4GB();
        case "biosVfMirroringMode": 
          return new BiosVfMirroringMode();
        case "biosVfNUMAOptimized": 
          return new BiosVfNUMAOptimized();
        // biosVfOSBootWatchdogTimer, biosVfOSBootWatchdogTimerPolicy and
        // biosVfOSBootWatchdogTimerTimeout are three distinct keys; the longer names are not
        // looked up through the shorter one.
        case "biosVfOSBootWatchdogTimer": 
          return new BiosVfOSBootWatchdogTimer();
        case "biosVfOSBootWatchdogTimerPolicy": 
          return new BiosVfOSBootWatchdogTimerPolicy();
        case "biosVfOSBootWatchdogTimerTimeout": 
          return new BiosVfOSBootWatchdogTimerTimeout();
        case "biosVfOnboardGraphics": 
          return new BiosVfOnboardGraphics();
        case "biosVfOnboardSATAController": 
          return new BiosVfOnboardSATAController();
        case "biosVfOnboardStorage": 
          return new BiosVfOnboardStorage();
        case "biosVfOptionROMEnable": 
          return new BiosVfOptionROMEnable();
        case "biosVfOptionROMLoad": 
          return new BiosVfOptionROMLoad();
        case "biosVfOutOfBandManagement": 
          return new BiosVfOutOfBandManagement();
        case "biosVfPCHSATAMode": 
          return new BiosVfPCHSATAMode();
        case "biosVfPCILOMPortsConfiguration": 
          return new BiosVfPCILOMPortsConfiguration();
        case "biosVfPCIROMCLP": 
          return new BiosVfPCIROMCLP();
        case "biosVfPCISlotLinkSpeed": 
          return new BiosVfPCISlotLinkSpeed();
        case "biosVfPCISlotOptionROMEnable": 
          return new BiosVfPCISlotOptionROMEnable();
        case "biosVfPOSTErrorPause": 
          return new BiosVfPOSTErrorPause();
        case "biosVfPSTATECoordination": 
          return new BiosVfPSTATECoordination();
        case "biosVfPackageCStateLimit": 
          return new BiosVfPackageCStateLimit();
        case "biosVfProcessorC1E": 
          return new BiosVfProcessorC1E();
        // The C-state report keys exist for C3, C6 and C7. A report key for any other number has
        // no case and lands in default.
        case "biosVfProcessorC3Report": 
          return new BiosVfProcessorC3Report();
        case "biosVfProcessorC6Report": 
          return new BiosVfProcessorC6Report();
        case "biosVfProcessorC7Report": 
          return new BiosVfProcessorC7Report();
        case "biosVfProcessorCMCI": 
          return new BiosVfProcessorCMCI();
        case "biosVfProcessorCState": 
          return new BiosVfProcessorCState();
        case "biosVfProcessorEnergyConfiguration": 
          return new BiosVfProcessorEnergyConfiguration();
        case "biosVfProcessorPrefetchConfig": 
          return new BiosVfProcessorPrefetchConfig();
        case "biosVfQPILinkFrequencySelect": 
          return new BiosVfQPILinkFrequencySelect();
        case "biosVfQPISnoopMode": 
          return new BiosVfQPISnoopMode();
        case "biosVfQuietBoot": 
          return new BiosVfQuietBoot();
        case "biosVfRedirectionAfterBIOSPOST": 
          return new BiosVfRedirectionAfterBIOSPOST();
        case "biosVfResumeOnACPowerLoss": 
          return new BiosVfResumeOnACPowerLoss();
        case "biosVfSBMezz1OptionROM": 
          return new BiosVfSBMezz1OptionROM();
        case "biosVfSBNVMe1OptionROM": 
          return new BiosVfSBNVMe1OptionROM();
        case "biosVfSIOC1OptionROM": 
          return new BiosVfSIOC1OptionROM();
        case "biosVfSIOC2OptionROM": 
          return new BiosVfSIOC2OptionROM();
        case "biosVfScrubPolicies": 
          return new BiosVfScrubPolicies();
        case "biosVfSelectMemoryRASConfiguration": 
          return new BiosVfSelectMemoryRASConfiguration();
        case "biosVfSerialPortAEnable": 
          return new BiosVfSerialPortAEnable();
        case "biosVfSparingMode": 
          return new BiosVfSparingMode();
        case "biosVfSriovConfig": 
          return new BiosVfSriovConfig();
        case "biosVfTPMPendingOperation": 
          return new BiosVfTPMPendingOperation();
        case "biosVfTPMSupport": 
          return new BiosVfTPMSupport();
        case "biosVfTrustedPlatformModule": 
          return new BiosVfTrustedPlatformModule();
        // These two keys have an all-capitals word in the middle. Matching is case-sensitive, so
        // the word must be in capitals exactly as written, and the type names repeat it unchanged.
        case "biosVfFENVEZOBootModeControl": 
          return new BiosVfFENVEZOBootModeControl();
        case "biosVfFENVEZOBootOrderRuleControl": 
          return new BiosVfFENVEZOBootOrderRuleControl();
        case "biosVfUEFIOSUseLegacyVideo": 
          return new BiosVfUEFIOSUseLegacyVideo();
        case "biosVfUSBBootConfig": 
          return new BiosVfUSBBootConfig();
        case "biosVfUSBConfiguration": 
          return new BiosVfUSBConfiguration();
        case "biosVfUSBFrontPanelAccessLock": 
          return new BiosVfUSBFrontPanelAccessLock();
        case "biosVfUSBPortConfiguration": 
          return new BiosVfUSBPortConfiguration();
        case "biosVfUSBSystemIdlePowerOptimizingSetting": 
          return new BiosVfUSBSystemIdlePowerOptimizingSetting();
        case "biosVfVGAPriority": 
          return new BiosVfVGAPriority();
        case "biosVfWorkloadConfiguration": 
          return new BiosVfWorkloadConfiguration();
        // SEL stays upper case in both key and type, so "bmcSelCounter" does not match.
        case "bmcSELCounter": 
          return new BmcSELCounter();
        // bw is another short filter key: it builds BwFilter, adding the Filter suffix as the
        // other filter keys do.
        case "bw": 
          return new BwFilter();
        // The callhome keys include callhomeEp with its Fsm, FsmStage and FsmTask keys, plus
        // single keys such as callhomeDest and callhomeSmtp. None of them relies on another case
        // having matched first.
        case "callhomeAnonymousReporting": 
          return new CallhomeAnonymousReporting();
        case "callhomeDest": 
          return new CallhomeDest();
        case "callhomeEp": 
          return new CallhomeEp();
        case "callhomeEpFsm": 
          return new CallhomeEpFsm();
        case "callhomeEpFsmStage": 
          return new CallhomeEpFsmStage();
        case "callhomeEpFsmTask": 
          return new CallhomeEpFsmTask();
        case "callhomePeriodicSystemInventory": 
          return new CallhomePeriodicSystemInventory();
        case "callhomePolicy": 
          return new CallhomePolicy();
        case "callhomeProfile": 
          return new CallhomeProfile();
        case "callhomeSmtp": 
          return new CallhomeSmtp();
        case "callhomeSource": 
          return new CallhomeSource();
        case "callhomeTestAlert": 
          return new CallhomeTestAlert();
        // Three capability keys each carry a full Fsm, FsmStage and FsmTask set: Catalogue,
        // MgmtExtension and Updater. The limit keys (Feature, Network, Storage, System) have none.
        case "capabilityCatalogue": 
          return new CapabilityCatalogue();
        case "capabilityCatalogueFsm": 
          return new CapabilityCatalogueFsm();
        case "capabilityCatalogueFsmStage": 
          return new CapabilityCatalogueFsmStage();
        case "capabilityCatalogueFsmTask": 
          return new CapabilityCatalogueFsmTask();
        case "capabilityEp": 
          return new CapabilityEp();
        case "capabilityFeatureLimits": 
          return new CapabilityFeatureLimits();
        case "capabilityMgmtExtension": 
          return new CapabilityMgmtExtension();
        case "capabilityMgmtExtensionFsm": 
          return new CapabilityMgmtExtensionFsm();
        case "capabilityMgmtExtensionFsmStage": 
          return new CapabilityMgmtExtensionFsmStage();
        case "capabilityMgmtExtensionFsmTask": 
          return new CapabilityMgmtExtensionFsmTask();
        case "capabilityNetworkLimits": 
          return new CapabilityNetworkLimits();
        case "capabilityStorageLimits": 
          return new CapabilityStorageLimits();
        case "capabilitySystemLimits": 
          return new CapabilitySystemLimits();
        // capabilityUpdate and capabilityUpdater differ by one trailing letter and build different
        // types. A slip in that last letter selects the other class, or the default for any other
        // spelling.
        case "capabilityUpdate": 
          return new CapabilityUpdate();
        case "capabilityUpdater": 
          return new CapabilityUpdater();
        case "capabilityUpdaterFsm": 
          return new CapabilityUpdaterFsm();
        case "capabilityUpdaterFsmStage": 
          return new CapabilityUpdaterFsmStage();
        case "capabilityUpdaterFsmTask": 
          return new CapabilityUpdaterFsmTask();
        // changeChangedObjectRef and fabricChangedObjectRef, further down, share a tail but are
        // separate keys with separate types.
        case "changeChangedObjectRef": 
          return new ChangeChangedObjectRef();
        // The cimcvmedia keys are lower case up to the first inner word, and their types raise
        // only the first letter, as in CimcvmediaActualMountEntry.
        case "cimcvmediaActualMountEntry": 
          return new CimcvmediaActualMountEntry();
        case "cimcvmediaActualMountList": 
          return new CimcvmediaActualMountList();
        case "cimcvmediaConfigMountEntry": 
          return new CimcvmediaConfigMountEntry();
        case "cimcvmediaExtMgmtRuleEntry": 
          return new CimcvmediaExtMgmtRuleEntry();
        case "cimcvmediaMountConfigDef": 
          return new CimcvmediaMountConfigDef();
        case "cimcvmediaMountConfigPolicy": 
          return new CimcvmediaMountConfigPolicy();
        // classId and classIdSet, like dn/dnSet and id/idSet below, pair a single key with a Set
        // key. Each builds its own type, and none carries a group prefix the way most keys do.
        case "classId": 
          return new ClassId();
        case "classIdSet": 
          return new ClassIdSet();
        // clitestTypeTest, clitestTypeTest2 and clitestTypeTestChild are three exact keys; the
        // trailing digit is part of the key.
        case "clitestTypeTest": 
          return new ClitestTypeTest();
        case "clitestTypeTest2": 
          return new ClitestTypeTest2();
        case "clitestTypeTestChild": 
          return new ClitestTypeTestChild();
        // This first comm key is placed before commCimxml, out of alphabetical order, which has no
        // effect on matching. The comm keys run on to commXmlClConnPolicy.
        case "commGarviliaWebService": 
          return new CommGarviliaWebService();
        case "commCimxml": 
          return new CommCimxml();
        case "commDateTime": 
          return new CommDateTime();
        case "commDns": 
          return new CommDns();
        case "commDnsProvider": 
          return new CommDnsProvider();
        case "commEvtChannel": 
          return new CommEvtChannel();
        // commHttp and commHttps differ by a single letter and are separate keys with separate
        // types.
        case "commHttp": 
          return new CommHttp();
        case "commHttps": 
          return new CommHttps();
        case "commLocale": 
          return new CommLocale();
        case "commNtpProvider": 
          return new CommNtpProvider();
        case "commShellSvcLimits": 
          return new CommShellSvcLimits();
        case "commSmashCLP": 
          return new CommSmashCLP();
        // commSnmp, commSnmpTrap and commSnmpUser are three keys; a name with any other suffix
        // after commSnmp goes to default.
        case "commSnmp": 
          return new CommSnmp();
        case "commSnmpTrap": 
          return new CommSnmpTrap();
        case "commSnmpUser": 
          return new CommSnmpUser();
        case "commSsh": 
          return new CommSsh();
        case "commSvcEp": 
          return new CommSvcEp();
        // commSvcEp has its own Fsm, FsmStage and FsmTask keys, while commSvcPolicy beside it has
        // none.
        case "commSvcEpFsm": 
          return new CommSvcEpFsm();
        case "commSvcEpFsmStage": 
          return new CommSvcEpFsmStage();
        case "commSvcEpFsmTask": 
          return new CommSvcEpFsmTask();
        case "commSvcPolicy": 
          return new CommSvcPolicy();
        // commSyslog heads five related keys, Client, Console, File, Monitor and Source, and each
        // must be named in full.
        case "commSyslog": 
          return new CommSyslog();
        case "commSyslogClient": 
          return new CommSyslogClient();
        case "commSyslogConsole": 
          return new CommSyslogConsole();
        case "commSyslogFile": 
          return new CommSyslogFile();
        case "commSyslogMonitor": 
          return new CommSyslogMonitor();
        case "commSyslogSource": 
          return new CommSyslogSource();
        case "commTelnet": 
          return new CommTelnet();
        case "commWebChannel": 
          return new CommWebChannel();
        case "commWebSvcLimits": 
          return new CommWebSvcLimits();
        case "commWsman": 
          return new CommWsman();
        case "commXmlClConnPolicy": 
          return new CommXmlClConnPolicy();
        // Keys from here to computeSlotQual share the compute prefix. computeBlade,
        // computeRackUnit, computeServerUnit and computeServerDiscPolicy each come with Fsm,
        // FsmStage and FsmTask keys.
        case "computeAutoconfigPolicy": 
          return new ComputeAutoconfigPolicy();
        case "computeBlade": 
          return new ComputeBlade();
        case "computeBladeDiscPolicy": 
          return new ComputeBladeDiscPolicy();
        case "computeBladeEp": 
          return new ComputeBladeEp();
        case "computeBladeFsm": 
          return new ComputeBladeFsm();
        case "computeBladeFsmStage": 
          return new ComputeBladeFsmStage();
        case "computeBladeFsmTask": 
          return new ComputeBladeFsmTask();
        case "computeBladeInheritPolicy": 
          return new ComputeBladeInheritPolicy();
        case "computeBoard": 
          return new ComputeBoard();
        case "computeBoardConnector": 
          return new ComputeBoardConnector();
        case "computeBoardController": 
          return new ComputeBoardController();
        case "computeCartridge": 
          return new ComputeCartridge();
        case "computeChassisConnPolicy": 
          return new ComputeChassisConnPolicy();
        case "computeChassisDiscPolicy": 
          return new ComputeChassisDiscPolicy();
        case "computeChassisQual": 
          return new ComputeChassisQual();
        case "computeConstraintDef": 
          return new ComputeConstraintDef();
        case "computeDefaults": 
          return new ComputeDefaults();
        case "computeExtBoard": 
          return new ComputeExtBoard();
        case "computeFactoryResetOperation": 
          return new ComputeFactoryResetOperation();
        case "computeFwSyncAck": 
          return new ComputeFwSyncAck();
        case "computeGetInventory": 
          return new ComputeGetInventory();
        case "computeHealthLedSensorAlarm": 
          return new ComputeHealthLedSensorAlarm();
        case "computeIOHub": 
          return new ComputeIOHub();
        // computeIOHubEnvStats and the Mb stats keys below come as Stats/StatsHist pairs, each
        // matched separately.
        case "computeIOHubEnvStats": 
          return new ComputeIOHubEnvStats();
        case "computeIOHubEnvStatsHist": 
          return new ComputeIOHubEnvStatsHist();
        case "computeInstanceIdQual": 
          return new ComputeInstanceIdQual();
        case "computeKvmMgmtPolicy": 
          return new ComputeKvmMgmtPolicy();
        case "computeMbPowerStats": 
          return new ComputeMbPowerStats();
        case "computeMbPowerStatsHist": 
          return new ComputeMbPowerStatsHist();
        case "computeMbTempStats": 
          return new ComputeMbTempStats();
        case "computeMbTempStatsHist": 
          return new ComputeMbTempStatsHist();
        case "computeMemoryConfigPolicy": 
          return new ComputeMemoryConfigPolicy();
        case "computeMemoryConfiguration": 
          return new ComputeMemoryConfiguration();
        case "computeMemoryUnitConstraintDef": 
          return new ComputeMemoryUnitConstraintDef();
        // The PCIe keys write PCIe, while computePciCap and computePciSlotScanDef write Pci. A
        // caller must use the casing each key uses.
        case "computePCIeFatalCompletionStats": 
          return new ComputePCIeFatalCompletionStats();
        case "computePCIeFatalProtocolStats": 
          return new ComputePCIeFatalProtocolStats();
        case "computePCIeFatalReceiveStats": 
          return new ComputePCIeFatalReceiveStats();
        case "computePCIeFatalStats": 
          return new ComputePCIeFatalStats();
        case "computePciCap": 
          return new ComputePciCap();
        case "computePciSlotScanDef": 
          return new ComputePciSlotScanDef();
        case "computePhysicalAssocCtx": 
          return new ComputePhysicalAssocCtx();
        // computePhysicalFsm, computePhysicalFsmStage and computePhysicalFsmTask have no plain
        // computePhysical key beside them, so a bare "computePhysical" goes to default.
        case "computePhysicalFsm": 
          return new ComputePhysicalFsm();
        case "computePhysicalFsmStage": 
          return new ComputePhysicalFsmStage();
        case "computePhysicalFsmTask": 
          return new ComputePhysicalFsmTask();
        case "computePhysicalQual": 
          return new ComputePhysicalQual();
        case "computePlatform": 
          return new ComputePlatform();
        case "computePnuOSImage": 
          return new ComputePnuOSImage();
        case "computePool": 
          return new ComputePool();
        case "computePoolPolicyRef": 
          return new ComputePoolPolicyRef();
        case "computePoolable": 
          return new ComputePoolable();
        // computePooledEnclosureComputeSlot, computePooledRackUnit and computePooledSlot are three
        // separate keys; computePooledSlot does not stand in for the other two.
        case "computePooledEnclosureComputeSlot": 
          return new ComputePooledEnclosureComputeSlot();
        case "computePooledRackUnit": 
          return new ComputePooledRackUnit();
        case "computePooledSlot": 
          return new ComputePooledSlot();
        case "computePoolingPolicy": 
          return new ComputePoolingPolicy();
        case "computePowerSyncDef": 
          return new ComputePowerSyncDef();
        case "computePowerSyncPolicy": 
          return new ComputePowerSyncPolicy();
        case "computePsuControl": 
          return new ComputePsuControl();
        case "computePsuPolicy": 
          return new ComputePsuPolicy();
        case "computeQual": 
          return new ComputeQual();
        case "computeRackQual": 
          return new ComputeRackQual();
        case "computeRackUnit": 
          return new ComputeRackUnit();
        case "computeRackUnitFsm": 
          return new ComputeRackUnitFsm();
        case "computeRackUnitFsmStage": 
          return new ComputeRackUnitFsmStage();
        case "computeRackUnitFsmTask": 
          return new ComputeRackUnitFsmTask();
        case "computeRackUnitMbTempStats": 
          return new ComputeRackUnitMbTempStats();
        case "computeRackUnitMbTempStatsHist": 
          return new ComputeRackUnitMbTempStatsHist();
        case "computeRtcBattery": 
          return new ComputeRtcBattery();
        case "computeScrubPolicy": 
          return new ComputeScrubPolicy();
        case "computeServerDiscPolicy": 
          return new ComputeServerDiscPolicy();
        case "computeServerDiscPolicyFsm": 
          return new ComputeServerDiscPolicyFsm();
        case "computeServerDiscPolicyFsmStage": 
          return new ComputeServerDiscPolicyFsmStage();
        case "computeServerDiscPolicyFsmTask": 
          return new ComputeServerDiscPolicyFsmTask();
        case "computeServerMgmtPolicy": 
          return new ComputeServerMgmtPolicy();
        case "computeServerTypeCap": 
          return new ComputeServerTypeCap();
        case "computeServerUnit": 
          return new ComputeServerUnit();
        case "computeServerUnitFsm": 
          return new ComputeServerUnitFsm();
        case "computeServerUnitFsmStage": 
          return new ComputeServerUnitFsmStage();
        case "computeServerUnitFsmTask": 
          return new ComputeServerUnitFsmTask();
        case "computeSlotQual": 
          return new ComputeSlotQual();
        // Keys from here to configSorter share the config prefix. Many name lookups, such as
        // configResolveDn or configResolveClass, but the factory only builds the matching type for
        // each.
        case "configCheckCompatibility": 
          return new ConfigCheckCompatibility();
        case "configCheckConformance": 
          return new ConfigCheckConformance();
        case "configCheckFirmwareUpdatable": 
          return new ConfigCheckFirmwareUpdatable();
        case "configConfFiltered": 
          return new ConfigConfFiltered();
        case "configConfMo": 
          return new ConfigConfMo();
        case "configConfMoGroup": 
          return new ConfigConfMoGroup();
        case "configConfMos": 
          return new ConfigConfMos();
        case "configConfRename": 
          return new ConfigConfRename();
        case "configConfig": 
          return new ConfigConfig();
        case "configCountClass": 
          return new ConfigCountClass();
        case "configEstimateConfMos": 
          return new ConfigEstimateConfMos();
        case "configEstimateImpact": 
          return new ConfigEstimateImpact();
        case "configFindDependencies": 
          return new ConfigFindDependencies();
        case "configFindDnsByClassId": 
          return new ConfigFindDnsByClassId();
        case "configFindHostPackDependencies": 
          return new ConfigFindHostPackDependencies();
        case "configFindPermitted": 
          return new ConfigFindPermitted();
        case "configGetEstimateImpact": 
          return new ConfigGetEstimateImpact();
        case "configGetRemotePolicies": 
          return new ConfigGetRemotePolicies();
        case "configGetXmlFile": 
          return new ConfigGetXmlFile();
        case "configGetXmlFileStr": 
          return new ConfigGetXmlFileStr();
        case "configImpact": 
          return new ConfigImpact();
        case "configInstallAllImpact": 
          return new ConfigInstallAllImpact();
        case "configManagedEpImpactResponse": 
          return new ConfigManagedEpImpactResponse();
        case "configMap": 
          return new ConfigMap();
        case "configMoChangeEvent": 
          return new ConfigMoChangeEvent();
        case "configRefreshIdentity": 
          return new ConfigRefreshIdentity();
        case "configReleaseResolveContext": 
          return new ConfigReleaseResolveContext();
        case "configRenewResolveContext": 
          return new ConfigRenewResolveContext();
        case "configResolveChildren": 
          return new ConfigResolveChildren();
        // configResolveChildren, configResolveClass and configResolveClasses each have a Sorted
        // variant. The Sorted key is its own case and does not reuse the unsorted type.
        case "configResolveChildrenSorted": 
          return new ConfigResolveChildrenSorted();
        case "configResolveClass": 
          return new ConfigResolveClass();
        case "configResolveClassSorted": 
          return new ConfigResolveClassSorted();
        case "configResolveClasses": 
          return new ConfigResolveClasses();
        case "configResolveClassesSorted": 
          return new ConfigResolveClassesSorted();
        case "configResolveContext": 
          return new ConfigResolveContext();
        // configResolveDn and configResolveDns differ only by a final s and map to different
        // types, as configResolveClass and configResolveClasses do above.
        case "configResolveDn": 
          return new ConfigResolveDn();
        case "configResolveDns": 
          return new ConfigResolveDns();
        case "configResolveParent": 
          return new ConfigResolveParent();
        case "configScope": 
          return new ConfigScope();
        case "configSet": 
          return new ConfigSet();
        case "configSorter": 
          return new ConfigSorter();
        // controllerPreferedVersionHolder is matched with the spelling written here, and any other
        // spelling of it does not match.
        case "controllerHaController": 
          return new ControllerHaController();
        case "controllerOperationalVersionHolder": 
          return new ControllerOperationalVersionHolder();
        case "controllerPreferedVersionHolder": 
          return new ControllerPreferedVersionHolder();
        // cpmaintAck and cpmaintMaintPolicy have lsmaint counterparts further down with the same
        // tails; the prefix picks the type.
        case "cpmaintAck": 
          return new CpmaintAck();
        case "cpmaintMaintPolicy": 
          return new CpmaintMaintPolicy();
        // The dcx keys are single names; dcxVIf and dcxVifEp differ in casing as well as length,
        // and each matches only as written.
        case "dcxFcoeVifEp": 
          return new DcxFcoeVifEp();
        case "dcxNs": 
          return new DcxNs();
        case "dcxUniverse": 
          return new DcxUniverse();
        case "dcxVIf": 
          return new DcxVIf();
        case "dcxVc": 
          return new DcxVc();
        case "dcxVifEp": 
          return new DcxVifEp();
        case "dhcpAcquired": 
          return new DhcpAcquired();
        case "dhcpInst": 
          return new DhcpInst();
        case "dhcpLease": 
          return new DhcpLease();
        case "diagBladeTest": 
          return new DiagBladeTest();
        case "diagNetworkTest": 
          return new DiagNetworkTest();
        case "diagRslt": 
          return new DiagRslt();
        case "diagRunPolicy": 
          return new DiagRunPolicy();
        case "diagSrvCapProvider": 
          return new DiagSrvCapProvider();
        case "diagSrvCtrl": 
          return new DiagSrvCtrl();
        // dn is a short key but not a filter key: it builds Dn with no Filter suffix. The short
        // keys do not share one rule; each is fixed by its own case.
        case "dn": 
          return new Dn();
        case "dnSet": 
          return new DnSet();
        // The domain keys form four matching triples, Feature, FeatureCont and Param, for
        // Environment, Network, Server and Storage. Another area would need three new cases.
        case "domainEnvironmentFeature": 
          return new DomainEnvironmentFeature();
        case "domainEnvironmentFeatureCont": 
          return new DomainEnvironmentFeatureCont();
        case "domainEnvironmentParam": 
          return new DomainEnvironmentParam();
        case "domainNetworkFeature": 
          return new DomainNetworkFeature();
        case "domainNetworkFeatureCont": 
          return new DomainNetworkFeatureCont();
        case "domainNetworkParam": 
          return new DomainNetworkParam();
        case "domainServerFeature": 
          return new DomainServerFeature();
        case "domainServerFeatureCont": 
          return new DomainServerFeatureCont();
        case "domainServerParam": 
          return new DomainServerParam();
        case "domainStorageFeature": 
          return new DomainStorageFeature();
        case "domainStorageFeatureCont": 
          return new DomainStorageFeatureCont();
        case "domainStorageParam": 
          return new DomainStorageParam();
        case "dpsecMac": 
          return new DpsecMac();
        // dupeScope and dupeScopeResult are separate keys, so looking up the result name never
        // returns a DupeScope.
        case "dupeScope": 
          return new DupeScope();
        case "dupeScopeResult": 
          return new DupeScopeResult();
        // epqosDefinition and epqosDefinitionDelTask each carry their own Fsm, FsmStage and
        // FsmTask keys, six in all, and each is matched on its own.
        case "epqosDefinition": 
          return new EpqosDefinition();
        case "epqosDefinitionDelTask": 
          return new EpqosDefinitionDelTask();
        case "epqosDefinitionDelTaskFsm": 
          return new EpqosDefinitionDelTaskFsm();
        case "epqosDefinitionDelTaskFsmStage": 
          return new EpqosDefinitionDelTaskFsmStage();
        case "epqosDefinitionDelTaskFsmTask": 
          return new EpqosDefinitionDelTaskFsmTask();
        case "epqosDefinitionFsm": 
          return new EpqosDefinitionFsm();
        case "epqosDefinitionFsmStage": 
          return new EpqosDefinitionFsmStage();
        case "epqosDefinitionFsmTask": 
          return new EpqosDefinitionFsmTask();
        case "epqosEgress": 
          return new EpqosEgress();
        // eq is a filter key and builds EqFilter. It has nothing to do with the equipment keys
        // that follow, even though they begin with the same two letters, because the whole string
        // is matched.
        case "eq": 
          return new EqFilter();
        // Keys from here to equipmentXcvr share the equipment prefix and form the largest group in
        // the switch. Naming follows the usual rule: "equipmentChassis" builds EquipmentChassis.
        case "equipmentAdaptorConnDef": 
          return new EquipmentAdaptorConnDef();
        case "equipmentAdaptorDef": 
          return new EquipmentAdaptorDef();
        case "equipmentAdvancedBootOrder": 
          return new EquipmentAdvancedBootOrder();
        case "equipmentAutoconfigPolicy": 
          return new EquipmentAutoconfigPolicy();
        case "equipmentBaseBoardCapProvider": 
          return new EquipmentBaseBoardCapProvider();
        case "equipmentBeaconCapProvider": 
          return new EquipmentBeaconCapProvider();
        // equipmentBeaconLed here and equipmentLocatorLed below each have Fsm, FsmStage and
        // FsmTask keys, while equipmentHealthLed and equipmentIndicatorLed have none.
        case "equipmentBeaconLed": 
          return new EquipmentBeaconLed();
        case "equipmentBeaconLedFsm": 
          return new EquipmentBeaconLedFsm();
        case "equipmentBeaconLedFsmStage": 
          return new EquipmentBeaconLedFsmStage();
        case "equipmentBeaconLedFsmTask": 
          return new EquipmentBeaconLedFsmTask();
        case "equipmentBinding": 
          return new EquipmentBinding();
        case "equipmentBiosDef": 
          return new EquipmentBiosDef();
        case "equipmentBladeAGLibrary": 
          return new EquipmentBladeAGLibrary();
        case "equipmentBladeAggregationCapRef": 
          return new EquipmentBladeAggregationCapRef();
        case "equipmentBladeBiosCapProvider": 
          return new EquipmentBladeBiosCapProvider();
        case "equipmentBladeCapProvider": 
          return new EquipmentBladeCapProvider();
        case "equipmentBladeCapProviderTypeDef": 
          return new EquipmentBladeCapProviderTypeDef();
        case "equipmentBladeConnDef": 
          return new EquipmentBladeConnDef();
        case "equipmentBladeIOMConnDef": 
          return new EquipmentBladeIOMConnDef();
        case "equipmentBladeSwitchConnDef": 
          return new EquipmentBladeSwitchConnDef();
        case "equipmentBoardControllerDef": 
          return new EquipmentBoardControllerDef();
        case "equipmentBootDeviceConstraints": 
          return new EquipmentBootDeviceConstraints();
        case "equipmentBreakoutCap": 
          return new EquipmentBreakoutCap();
        case "equipmentCapModSpec": 
          return new EquipmentCapModSpec();
        case "equipmentCatalogCapProvider": 
          return new EquipmentCatalogCapProvider();
        // equipmentChassis and equipmentChassisProfile each carry an AssocCtx key and a full Fsm
        // set. "equipmentChassisProfileFsm" is not read as equipmentChassis plus a suffix; it is a
        // key of its own.
        case "equipmentChassis": 
          return new EquipmentChassis();
        case "equipmentChassisAssocCtx": 
          return new EquipmentChassisAssocCtx();
        case "equipmentChassisCapProvider": 
          return new EquipmentChassisCapProvider();
        case "equipmentChassisFsm": 
          return new EquipmentChassisFsm();
        case "equipmentChassisFsmStage": 
          return new EquipmentChassisFsmStage();
        case "equipmentChassisFsmTask": 
          return new EquipmentChassisFsmTask();
        case "equipmentChassisInheritPolicy": 
          return new EquipmentChassisInheritPolicy();
        case "equipmentChassisIssues": 
          return new EquipmentChassisIssues();
        case "equipmentChassisProfile": 
          return new EquipmentChassisProfile();
        case "equipmentChassisProfileAssocCtx": 
          return new EquipmentChassisProfileAssocCtx();
        case "equipmentChassisProfileFsm": 
          return new EquipmentChassisProfileFsm();
        case "equipmentChassisProfileFsmStage": 
          return new EquipmentChassisProfileFsmStage();
        case "equipmentChassisProfileFsmTask": 
          return new EquipmentChassisProfileFsmTask();
        case "equipmentChassisQual": 
          return new EquipmentChassisQual();
        case "equipmentChassisStats": 
          return new EquipmentChassisStats();
        case "equipmentChassisStatsHist": 
          return new EquipmentChassisStatsHist();
        // The next two keys break alphabetical order within the equipment run, following
        // equipmentChassisStatsHist. This has no effect on matching.
        case "equipmentGarviliaVmedia": 
          return new EquipmentGarviliaVmedia();
        case "equipmentCalranexOsOpenGate": 
          return new EquipmentCalranexOsOpenGate();
        case "equipmentClone": 
          return new EquipmentClone();
        case "equipmentDbgPluginCapProvider": 
          return new EquipmentDbgPluginCapProvider();
        case "equipmentDimmEntry": 
          return new EquipmentDimmEntry();
        case "equipmentDimmMapping": 
          return new EquipmentDimmMapping();
        case "equipmentDiscoveryCap": 
          return new EquipmentDiscoveryCap();
        case "equipmentDowngradeConstraint": 
          return new EquipmentDowngradeConstraint();
        case "equipmentEmbeddedStorageDef": 
          return new EquipmentEmbeddedStorageDef();
        case "equipmentFan": 
          return new EquipmentFan();
        case "equipmentFanModule": 
          return new EquipmentFanModule();
        case "equipmentFanModuleCapProvider": 
          return new EquipmentFanModuleCapProvider();
        case "equipmentFanModuleDef": 
          return new EquipmentFanModuleDef();
        case "equipmentFanModuleStats": 
          return new EquipmentFanModuleStats();
        case "equipmentFanModuleStatsHist": 
          return new EquipmentFanModuleStatsHist();
        case "equipmentFanStats": 
          return new EquipmentFanStats();
        case "equipmentFanStatsHist": 
          return new EquipmentFanStatsHist();
        // equipmentFex has an Fsm set and four Stats/StatsHist pairs: EnvStats, PowerSummary,
        // PsuInputStats and SystemStats. equipmentFexPsuInputStats is separate from the
        // equipmentPsuInputStats key further down.
        case "equipmentFex": 
          return new EquipmentFex();
        case "equipmentFexCapProvider": 
          return new EquipmentFexCapProvider();
        case "equipmentFexEnvStats": 
          return new EquipmentFexEnvStats();
        case "equipmentFexEnvStatsHist": 
          return new EquipmentFexEnvStatsHist();
        case "equipmentFexFsm": 
          return new EquipmentFexFsm();
        case "equipmentFexFsmStage": 
          return new EquipmentFexFsmStage();
        case "equipmentFexFsmTask": 
          return new EquipmentFexFsmTask();
        case "equipmentFexPowerSummary": 
          return new EquipmentFexPowerSummary();
        case "equipmentFexPowerSummaryHist": 
          return new EquipmentFexPowerSummaryHist();
        case "equipmentFexPsuInputStats": 
          return new EquipmentFexPsuInputStats();
        case "equipmentFexPsuInputStatsHist": 
          return new EquipmentFexPsuInputStatsHist();
        case "equipmentFexSystemStats": 
          return new EquipmentFexSystemStats();
        case "equipmentFexSystemStatsHist": 
          return new EquipmentFexSystemStatsHist();
        case "equipmentFirmwareConstraint": 
          return new EquipmentFirmwareConstraint();
        case "equipmentFlashLife": 
          return new EquipmentFlashLife();
        case "equipmentFruVariant": 
          return new EquipmentFruVariant();
        case "equipmentGemCapProvider": 
          return new EquipmentGemCapProvider();
        case "equipmentGemPortCap": 
          return new EquipmentGemPortCap();
        case "equipmentGraphicsCardCapProvider": 
          return new EquipmentGraphicsCardCapProvider();
        case "equipmentGraphicsCardCapRef": 
          return new EquipmentGraphicsCardCapRef();
        case "equipmentHDDFaultMonDef": 
          return new EquipmentHDDFaultMonDef();
        case "equipmentHealthLed": 
          return new EquipmentHealthLed();
        case "equipmentHostIfCapProvider": 
          return new EquipmentHostIfCapProvider();
        case "equipmentHwCapDerivativeProvider": 
          return new EquipmentHwCapDerivativeProvider();
        case "equipmentHwRevisionModifier": 
          return new EquipmentHwRevisionModifier();
        // equipmentIOCard has two Fsm sets, one under equipmentIOCardBaseFsm and one under
        // equipmentIOCardFsm. These are six separate keys and types, and the Base form is not a
        // fallback for the other.
        case "equipmentIOCard": 
          return new EquipmentIOCard();
        case "equipmentIOCardBaseFsm": 
          return new EquipmentIOCardBaseFsm();
        case "equipmentIOCardBaseFsmStage": 
          return new EquipmentIOCardBaseFsmStage();
        case "equipmentIOCardBaseFsmTask": 
          return new EquipmentIOCardBaseFsmTask();
        case "equipmentIOCardCapProvider": 
          return new EquipmentIOCardCapProvider();
        case "equipmentIOCardFsm": 
          return new EquipmentIOCardFsm();
        case "equipmentIOCardFsmStage": 
          return new EquipmentIOCardFsmStage();
        case "equipmentIOCardFsmTask": 
          return new EquipmentIOCardFsmTask();
        case "equipmentIOCardStats": 
          return new EquipmentIOCardStats();
        case "equipmentIOCardStatsHist": 
          return new EquipmentIOCardStatsHist();
        case "equipmentIOCardTypeDef": 
          return new EquipmentIOCardTypeDef();
        case "equipmentIOExpander": 
          return new EquipmentIOExpander();
        case "equipmentIOExpanderCapProvider": 
          return new EquipmentIOExpanderCapProvider();
        case "equipmentInbandMgmtCap": 
          return new EquipmentInbandMgmtCap();
        case "equipmentIndicatorLed": 
          return new EquipmentIndicatorLed();
        // equipmentInstantiateNNamedTemplate, equipmentInstantiateNTemplate and
        // equipmentInstantiateTemplate are three keys. The lsInstantiate keys further down use the
        // same tails under the ls prefix and build different types, as do the Requirement,
        // ResolveTemplates, Templatise and Tier keys.
        case "equipmentInstantiateNNamedTemplate": 
          return new EquipmentInstantiateNNamedTemplate();
        case "equipmentInstantiateNTemplate": 
          return new EquipmentInstantiateNTemplate();
        case "equipmentInstantiateTemplate": 
          return new EquipmentInstantiateTemplate();
        case "equipmentKvmMgmtCap": 
          return new EquipmentKvmMgmtCap();
        // The local-disk keys split into CapProvider, ControllerCapProvider, ControllerCapRef,
        // ControllerDef, ControllerTypeDef and Def. Because they share long prefixes, a mistyped
        // tail can match a neighbour rather than fail.
        case "equipmentLocalDiskCapProvider": 
          return new EquipmentLocalDiskCapProvider();
        case "equipmentLocalDiskControllerCapProvider": 
          return new EquipmentLocalDiskControllerCapProvider();
        case "equipmentLocalDiskControllerCapRef": 
          return new EquipmentLocalDiskControllerCapRef();
        case "equipmentLocalDiskControllerDef": 
          return new EquipmentLocalDiskControllerDef();
        case "equipmentLocalDiskControllerTypeDef": 
          return new EquipmentLocalDiskControllerTypeDef();
        case "equipmentLocalDiskDef": 
          return new EquipmentLocalDiskDef();
        case "equipmentLocatorLed": 
          return new EquipmentLocatorLed();
        case "equipmentLocatorLedFsm": 
          return new EquipmentLocatorLedFsm();
        case "equipmentLocatorLedFsmStage": 
          return new EquipmentLocatorLedFsmStage();
        case "equipmentLocatorLedFsmTask": 
          return new EquipmentLocatorLedFsmTask();
        case "equipmentManufacturingDef": 
          return new EquipmentManufacturingDef();
        case "equipmentMemoryUnitCapProvider": 
          return new EquipmentMemoryUnitCapProvider();
        case "equipmentMemoryUnitDiscoveryModifierDef": 
          return new EquipmentMemoryUnitDiscoveryModifierDef();
        case "equipmentMgmtCapProvider": 
          return new EquipmentMgmtCapProvider();
        case "equipmentMgmtExtCapProvider": 
          return new EquipmentMgmtExtCapProvider();
        case "equipmentNetworkElementFanStats": 
          return new EquipmentNetworkElementFanStats();
        case "equipmentNetworkElementFanStatsHist": 
          return new EquipmentNetworkElementFanStatsHist();
        case "equipmentNonCopperPassiveCap": 
          return new EquipmentNonCopperPassiveCap();
        case "equipmentOnboardDeviceDef": 
          return new EquipmentOnboardDeviceDef();
        // equipmentPOST and its three longer keys keep POST in capitals, so "equipmentPost" would
        // not match.
        case "equipmentPOST": 
          return new EquipmentPOST();
        case "equipmentPOSTCode": 
          return new EquipmentPOSTCode();
        case "equipmentPOSTCodeReporter": 
          return new EquipmentPOSTCodeReporter();
        case "equipmentPOSTCodeTemplate": 
          return new EquipmentPOSTCodeTemplate();
        case "equipmentPciDef": 
          return new EquipmentPciDef();
        case "equipmentPciSlotIdEntry": 
          return new EquipmentPciSlotIdEntry();
        case "equipmentPciSlotIdMapping": 
          return new EquipmentPciSlotIdMapping();
        case "equipmentPciSlotSubOEMIdEntry": 
          return new EquipmentPciSlotSubOEMIdEntry();
        case "equipmentPfcMmuCap": 
          return new EquipmentPfcMmuCap();
        case "equipmentPhysDevicesPerBoard": 
          return new EquipmentPhysDevicesPerBoard();
        case "equipmentPhysicalDef": 
          return new EquipmentPhysicalDef();
        case "equipmentPhysicalQual": 
          return new EquipmentPhysicalQual();
        case "equipmentPicture": 
          return new EquipmentPicture();
        // This run matches the compute pool keys, Pool, PoolPolicyRef, Poolable, a Pooled key and
        // PoolingPolicy, under a different prefix; the prefix alone decides which type is built.
        case "equipmentPool": 
          return new EquipmentPool();
        case "equipmentPoolPolicyRef": 
          return new EquipmentPoolPolicyRef();
        case "equipmentPoolable": 
          return new EquipmentPoolable();
        case "equipmentPooledChassis": 
          return new EquipmentPooledChassis();
        case "equipmentPoolingPolicy": 
          return new EquipmentPoolingPolicy();
        case "equipmentPortCap": 
          return new EquipmentPortCap();
        case "equipmentPortGroupAggregationDef": 
          return new EquipmentPortGroupAggregationDef();
        case "equipmentPortGroupDef": 
          return new EquipmentPortGroupDef();
        case "equipmentPortGroupSwComplexDef": 
          return new EquipmentPortGroupSwComplexDef();
        case "equipmentPortSwComplexRef": 
          return new EquipmentPortSwComplexRef();
        case "equipmentPowerCapDef": 
          return new EquipmentPowerCapDef();
        case "equipmentProcessorUnitCapProvider": 
          return new EquipmentProcessorUnitCapProvider();
        case "equipmentProcessorUnitDef": 
          return new EquipmentProcessorUnitDef();
        // equipmentPsu carries an Fsm set and three Stats/StatsHist pairs: InputStats, OutputStats
        // and plain Stats. equipmentRackUnitPsuStats further on is a different key again.
        case "equipmentPsu": 
          return new EquipmentPsu();
        case "equipmentPsuCapProvider": 
          return new EquipmentPsuCapProvider();
        case "equipmentPsuDef": 
          return new EquipmentPsuDef();
        case "equipmentPsuFsm": 
          return new EquipmentPsuFsm();
        case "equipmentPsuFsmStage": 
          return new EquipmentPsuFsmStage();
        case "equipmentPsuFsmTask": 
          return new EquipmentPsuFsmTask();
        case "equipmentPsuInputStats": 
          return new EquipmentPsuInputStats();
        case "equipmentPsuInputStatsHist": 
          return new EquipmentPsuInputStatsHist();
        case "equipmentPsuOutputStats": 
          return new EquipmentPsuOutputStats();
        case "equipmentPsuOutputStatsHist": 
          return new EquipmentPsuOutputStatsHist();
        case "equipmentPsuStats": 
          return new EquipmentPsuStats();
        case "equipmentPsuStatsHist": 
          return new EquipmentPsuStatsHist();
        case "equipmentQual": 
          return new EquipmentQual();
        case "equipmentRackFanModuleDef": 
          return new EquipmentRackFanModuleDef();
        case "equipmentRackUnitCapProvider": 
          return new EquipmentRackUnitCapProvider();
        case "equipmentRackUnitFanStats": 
          return new EquipmentRackUnitFanStats();
        case "equipmentRackUnitFanStatsHist": 
          return new EquipmentRackUnitFanStatsHist();
        case "equipmentRackUnitPsuStats": 
          return new EquipmentRackUnitPsuStats();
        case "equipmentRackUnitPsuStatsHist": 
          return new EquipmentRackUnitPsuStatsHist();
        case "equipmentRaidDef": 
          return new EquipmentRaidDef();
        case "equipmentRequirement": 
          return new EquipmentRequirement();
        case "equipmentResolveTemplates": 
          return new EquipmentResolveTemplates();
        case "equipmentSecureBoot": 
          return new EquipmentSecureBoot();
        case "equipmentSecurityUnitCapProvider": 
          return new EquipmentSecurityUnitCapProvider();
        case "equipmentServerCorrectUuidBehavior": 
          return new EquipmentServerCorrectUuidBehavior();
        case "equipmentServerFeatureCap": 
          return new EquipmentServerFeatureCap();
        case "equipmentServerPortCapProvider": 
          return new EquipmentServerPortCapProvider();
        case "equipmentServerUnitCapProvider": 
          return new EquipmentServerUnitCapProvider();
        case "equipmentServiceDef": 
          return new EquipmentServiceDef();
        case "equipmentSharedIOModule": 
          return new EquipmentSharedIOModule();
        case "equipmentSiocTempStats": 
          return new EquipmentSiocTempStats();
        case "equipmentSiocTempStatsHist": 
          return new EquipmentSiocTempStatsHist();
        case "equipmentSlotArray": 
          return new EquipmentSlotArray();
        case "equipmentSlotArrayRef": 
          return new EquipmentSlotArrayRef();
        case "equipmentStorageControllerConfig": 
          return new EquipmentStorageControllerConfig();
        case "equipmentStorageControllerSlotDef": 
          return new EquipmentStorageControllerSlotDef();
        case "equipmentStorageEncCapProvider": 
          return new EquipmentStorageEncCapProvider();
        case "equipmentStorageLimitCap": 
          return new EquipmentStorageLimitCap();
        case "equipmentStorageSasExpanderCapProvider": 
          return new EquipmentStorageSasExpanderCapProvider();
        case "equipmentStorageSasExpanderCapRef": 
          return new EquipmentStorageSasExpanderCapRef();
        case "equipmentStorageSasExpanderDef": 
          return new EquipmentStorageSasExpanderDef();
        // equipmentSwitchCap and equipmentSwitchCapProvider are separate keys, and
        // equipmentSwitchIOCard below has its own Fsm set apart from equipmentIOCard's.
        case "equipmentSwitchCap": 
          return new EquipmentSwitchCap();
        case "equipmentSwitchCapProvider": 
          return new EquipmentSwitchCapProvider();
        case "equipmentSwitchCard": 
          return new EquipmentSwitchCard();
        case "equipmentSwitchIOCard": 
          return new EquipmentSwitchIOCard();
        case "equipmentSwitchIOCardCapProvider": 
          return new EquipmentSwitchIOCardCapProvider();
        case "equipmentSwitchIOCardFsm": 
          return new EquipmentSwitchIOCardFsm();
        case "equipmentSwitchIOCardFsmStage": 
          return new EquipmentSwitchIOCardFsmStage();
        case "equipmentSwitchIOCardFsmTask": 
          return new EquipmentSwitchIOCardFsmTask();
        case "equipmentSwitchTypeDef": 
          return new EquipmentSwitchTypeDef();
        // equipmentSystemIOController has a full Fsm, FsmStage and FsmTask set, each member a
        // separate case.
        case "equipmentSystemIOController": 
          return new EquipmentSystemIOController();
        case "equipmentSystemIOControllerFsm": 
          return new EquipmentSystemIOControllerFsm();
        case "equipmentSystemIOControllerFsmStage": 
          return new EquipmentSystemIOControllerFsmStage();
        case "equipmentSystemIOControllerFsmTask": 
          return new EquipmentSystemIOControllerFsmTask();
        case "equipmentTemplatise": 
          return new EquipmentTemplatise();
        case "equipmentTier": 
          return new EquipmentTier();
        case "equipmentTpm": 
          return new EquipmentTpm();
        case "equipmentTpmCapProvider": 
          return new EquipmentTpmCapProvider();
        case "equipmentUnifiedPortCapProvider": 
          return new EquipmentUnifiedPortCapProvider();
        case "equipmentUuidFeatureCap": 
          return new EquipmentUuidFeatureCap();
        case "equipmentVersionConstraint": 
          return new EquipmentVersionConstraint();
        // The ether keys mix seven Stats/StatsHist pairs (Err, FcoeInterface, Loss, NiErr, Pause,
        // Rx, Tx) with interface and configuration keys.
        case "equipmentXcvr": 
          return new EquipmentXcvr();
        case "etherErrStats": 
          return new EtherErrStats();
        case "etherErrStatsHist": 
          return new EtherErrStatsHist();
        case "etherFcoeInterfaceStats": 
          return new EtherFcoeInterfaceStats();
        case "etherFcoeInterfaceStatsHist": 
          return new EtherFcoeInterfaceStatsHist();
        case "etherLossStats": 
          return new EtherLossStats();
        case "etherLossStatsHist": 
          return new EtherLossStatsHist();
        case "etherNiErrStats": 
          return new EtherNiErrStats();
        case "etherNiErrStatsHist": 
          return new EtherNiErrStatsHist();
        case "etherNicIfConfig": 
          return new EtherNicIfConfig();
        // etherPIo has Fsm and FsmStage keys but no FsmTask key, and fcPIo later has the same two.
        // portPIoFsm further down has an FsmTask key, but there is no plain "portPIo" key. Each
        // name without a case ends in the default branch.
        case "etherPIo": 
          return new EtherPIo();
        case "etherPIoEndPoint": 
          return new EtherPIoEndPoint();
        case "etherPIoFsm": 
          return new EtherPIoFsm();
        case "etherPIoFsmStage": 
          return new EtherPIoFsmStage();
        case "etherPauseStats": 
          return new EtherPauseStats();
        case "etherPauseStatsHist": 
          return new EtherPauseStatsHist();
        case "etherPortChanIdElem": 
          return new EtherPortChanIdElem();
        case "etherPortChanIdUniverse": 
          return new EtherPortChanIdUniverse();
        case "etherRxStats": 
          return new EtherRxStats();
        case "etherRxStatsHist": 
          return new EtherRxStatsHist();
        // etherServerIntFIo has a full Fsm set plus Pc and PcEp keys, while etherSwitchIntFIo
        // below has Pc and PcEp but no Fsm keys.
        case "etherServerIntFIo": 
          return new EtherServerIntFIo();
        case "etherServerIntFIoFsm": 
          return new EtherServerIntFIoFsm();
        case "etherServerIntFIoFsmStage": 
          return new EtherServerIntFIoFsmStage();
        case "etherServerIntFIoFsmTask": 
          return new EtherServerIntFIoFsmTask();
        case "etherServerIntFIoPc": 
          return new EtherServerIntFIoPc();
        case "etherServerIntFIoPcEp": 
          return new EtherServerIntFIoPcEp();
        case "etherSwIfConfig": 
          return new EtherSwIfConfig();
        case "etherSwitchIntFIo": 
          return new EtherSwitchIntFIo();
        case "etherSwitchIntFIoPc": 
          return new EtherSwitchIntFIoPc();
        case "etherSwitchIntFIoPcEp": 
          return new EtherSwitchIntFIoPcEp();
        case "etherTxStats": 
          return new EtherTxStats();
        case "etherTxStatsHist": 
          return new EtherTxStatsHist();
        case "eventEpCtrl": 
          return new EventEpCtrl();
        case "eventHolder": 
          return new EventHolder();
        case "eventInst": 
          return new EventInst();
        case "eventLog": 
          return new EventLog();
        case "eventPolicy": 
          return new EventPolicy();
        case "eventRecord": 
          return new EventRecord();
        // eventRegisterEventChannel and eventRegisterEventChannelResp are separate keys, as are
        // eventSubscribe and eventUnsubscribe. eventUnRegisterEventChannel has a capital R while
        // eventUnsubscribe has a lower-case s, and only the casing written matches.
        case "eventRegisterEventChannel": 
          return new EventRegisterEventChannel();
        case "eventRegisterEventChannelResp": 
          return new EventRegisterEventChannelResp();
        case "eventSendEvent": 
          return new EventSendEvent();
        case "eventSendHeartbeat": 
          return new EventSendHeartbeat();
        case "eventSubscribe": 
          return new EventSubscribe();
        case "eventUnRegisterEventChannel": 
          return new EventUnRegisterEventChannel();
        case "eventUnsubscribe": 
          return new EventUnsubscribe();
        // The extmgmt keys are six single names; extmgmtIf and extmgmtIfMonPolicy are distinct
        // despite the shared start.
        case "extmgmtArpTargets": 
          return new ExtmgmtArpTargets();
        case "extmgmtGatewayPing": 
          return new ExtmgmtGatewayPing();
        case "extmgmtIf": 
          return new ExtmgmtIf();
        case "extmgmtIfMonPolicy": 
          return new ExtmgmtIfMonPolicy();
        case "extmgmtMiiStatus": 
          return new ExtmgmtMiiStatus();
        case "extmgmtNdiscTargets": 
          return new ExtmgmtNdiscTargets();
        // extpolClient, extpolController and extpolProvider each have a Cont key. extpolEp,
        // extpolProvider and extpolRegistry each have a full Fsm set.
        case "extpolClient": 
          return new ExtpolClient();
        case "extpolClientCont": 
          return new ExtpolClientCont();
        case "extpolController": 
          return new ExtpolController();
        case "extpolControllerCont": 
          return new ExtpolControllerCont();
        case "extpolEp": 
          return new ExtpolEp();
        case "extpolEpFsm": 
          return new ExtpolEpFsm();
        case "extpolEpFsmStage": 
          return new ExtpolEpFsmStage();
        case "extpolEpFsmTask": 
          return new ExtpolEpFsmTask();
        case "extpolProvider": 
          return new ExtpolProvider();
        case "extpolProviderCont": 
          return new ExtpolProviderCont();
        case "extpolProviderFsm": 
          return new ExtpolProviderFsm();
        case "extpolProviderFsmStage": 
          return new ExtpolProviderFsmStage();
        case "extpolProviderFsmTask": 
          return new ExtpolProviderFsmTask();
        case "extpolRegistry": 
          return new ExtpolRegistry();
        case "extpolRegistryFsm": 
          return new ExtpolRegistryFsm();
        case "extpolRegistryFsmStage": 
          return new ExtpolRegistryFsmStage();
        case "extpolRegistryFsmTask": 
          return new ExtpolRegistryFsmTask();
        case "extpolSystemContext": 
          return new ExtpolSystemContext();
        // extvmm has six Fsm sets: under Ep, KeyStore, MasterExtKey, NetworkSets, Provider and
        // SwitchDelTask. Each of the eighteen Fsm-related keys is its own case.
        case "extvmmEp": 
          return new ExtvmmEp();
        case "extvmmEpFsm": 
          return new ExtvmmEpFsm();
        case "extvmmEpFsmStage": 
          return new ExtvmmEpFsmStage();
        case "extvmmEpFsmTask": 
          return new ExtvmmEpFsmTask();
        case "extvmmFNDReference": 
          return new ExtvmmFNDReference();
        case "extvmmFabricNetwork": 
          return new ExtvmmFabricNetwork();
        case "extvmmFabricNetworkDefinition": 
          return new ExtvmmFabricNetworkDefinition();
        case "extvmmKeyInst": 
          return new ExtvmmKeyInst();
        case "extvmmKeyRing": 
          return new ExtvmmKeyRing();
        case "extvmmKeyStore": 
          return new ExtvmmKeyStore();
        case "extvmmKeyStoreFsm": 
          return new ExtvmmKeyStoreFsm();
        case "extvmmKeyStoreFsmStage": 
          return new ExtvmmKeyStoreFsmStage();
        case "extvmmKeyStoreFsmTask": 
          return new ExtvmmKeyStoreFsmTask();
        case "extvmmMasterExtKey": 
          return new ExtvmmMasterExtKey();
        case "extvmmMasterExtKeyFsm": 
          return new ExtvmmMasterExtKeyFsm();
        case "extvmmMasterExtKeyFsmStage": 
          return new ExtvmmMasterExtKeyFsmStage();
        case "extvmmMasterExtKeyFsmTask": 
          return new ExtvmmMasterExtKeyFsmTask();
        // extvmmNetworkSets and extvmmVMNetworkSets below are separate keys; only the first has
        // Fsm keys.
        case "extvmmNetworkSets": 
          return new ExtvmmNetworkSets();
        case "extvmmNetworkSetsFsm": 
          return new ExtvmmNetworkSetsFsm();
        case "extvmmNetworkSetsFsmStage": 
          return new ExtvmmNetworkSetsFsmStage();
        case "extvmmNetworkSetsFsmTask": 
          return new ExtvmmNetworkSetsFsmTask();
        case "extvmmProvider": 
          return new ExtvmmProvider();
        case "extvmmProviderFsm": 
          return new ExtvmmProviderFsm();
        case "extvmmProviderFsmStage": 
          return new ExtvmmProviderFsmStage();
        case "extvmmProviderFsmTask": 
          return new ExtvmmProviderFsmTask();
        case "extvmmSwitchDelTask": 
          return new ExtvmmSwitchDelTask();
        case "extvmmSwitchDelTaskFsm": 
          return new ExtvmmSwitchDelTaskFsm();
        case "extvmmSwitchDelTaskFsmStage": 
          return new ExtvmmSwitchDelTaskFsmStage();
        case "extvmmSwitchDelTaskFsmTask": 
          return new ExtvmmSwitchDelTaskFsmTask();
        case "extvmmSwitchSet": 
          return new ExtvmmSwitchSet();
        case "extvmmUpLinkPP": 
          return new ExtvmmUpLinkPP();
        case "extvmmVMNDRef": 
          return new ExtvmmVMNDRef();
        case "extvmmVMNetwork": 
          return new ExtvmmVMNetwork();
        case "extvmmVMNetworkDefinition": 
          return new ExtvmmVMNetworkDefinition();
        case "extvmmVMNetworkSets": 
          return new ExtvmmVMNetworkSets();
        // Keys from here to fabricZoneIdUniverse share the fabric prefix. Fsm sets appear under
        // CartridgeSlotEp, ComputeMSlotEp, ComputeSlotEp, EpMgr, LanCloud, SanCloud and
        // VnetEpSyncEp.
        case "fabricBHVlan": 
          return new FabricBHVlan();
        case "fabricBreakout": 
          return new FabricBreakout();
        case "fabricCabling": 
          return new FabricCabling();
        case "fabricCablingSw": 
          return new FabricCablingSw();
        case "fabricCartridgePhEp": 
          return new FabricCartridgePhEp();
        case "fabricCartridgeSlotEp": 
          return new FabricCartridgeSlotEp();
        case "fabricCartridgeSlotEpFsm": 
          return new FabricCartridgeSlotEpFsm();
        case "fabricCartridgeSlotEpFsmStage": 
          return new FabricCartridgeSlotEpFsmStage();
        case "fabricCartridgeSlotEpFsmTask": 
          return new FabricCartridgeSlotEpFsmTask();
        case "fabricCdpLinkPolicy": 
          return new FabricCdpLinkPolicy();
        case "fabricChangedObjectRef": 
          return new FabricChangedObjectRef();
        case "fabricChassisEp": 
          return new FabricChassisEp();
        // fabricComputeMSlotEp and fabricComputeSlotEp differ by one letter, and each has its own
        // Fsm set, so dropping the M selects the other family of types.
        case "fabricComputeMSlotEp": 
          return new FabricComputeMSlotEp();
        case "fabricComputeMSlotEpFsm": 
          return new FabricComputeMSlotEpFsm();
        case "fabricComputeMSlotEpFsmStage": 
          return new FabricComputeMSlotEpFsmStage();
        case "fabricComputeMSlotEpFsmTask": 
          return new FabricComputeMSlotEpFsmTask();
        case "fabricComputePhEp": 
          return new FabricComputePhEp();
        case "fabricComputeSlotEp": 
          return new FabricComputeSlotEp();
        case "fabricComputeSlotEpFsm": 
          return new FabricComputeSlotEpFsm();
        case "fabricComputeSlotEpFsmStage": 
          return new FabricComputeSlotEpFsmStage();
        case "fabricComputeSlotEpFsmTask": 
          return new FabricComputeSlotEpFsmTask();
        case "fabricDceSrv": 
          return new FabricDceSrv();
        case "fabricDceSwSrv": 
          return new FabricDceSwSrv();
        case "fabricDceSwSrvEp": 
          return new FabricDceSwSrvEp();
        case "fabricDceSwSrvPc": 
          return new FabricDceSwSrvPc();
        case "fabricDceSwSrvPcEp": 
          return new FabricDceSwSrvPcEp();
        case "fabricEp": 
          return new FabricEp();
        case "fabricEpMgr": 
          return new FabricEpMgr();
        case "fabricEpMgrFsm": 
          return new FabricEpMgrFsm();
        case "fabricEpMgrFsmStage": 
          return new FabricEpMgrFsmStage();
        case "fabricEpMgrFsmTask": 
          return new FabricEpMgrFsmTask();
        // The fabricEthEstc keys (base, Cloud, Ep, Pc, PcEp) parallel the fabricFcEstc keys below,
        // which have base, Cloud and Ep only.
        case "fabricEthEstc": 
          return new FabricEthEstc();
        case "fabricEthEstcCloud": 
          return new FabricEthEstcCloud();
        case "fabricEthEstcEp": 
          return new FabricEthEstcEp();
        case "fabricEthEstcPc": 
          return new FabricEthEstcPc();
        case "fabricEthEstcPcEp": 
          return new FabricEthEstcPcEp();
        case "fabricEthFlowMonLan": 
          return new FabricEthFlowMonLan();
        case "fabricEthLan": 
          return new FabricEthLan();
        case "fabricEthLanEp": 
          return new FabricEthLanEp();
        case "fabricEthLanFlowMonitoring": 
          return new FabricEthLanFlowMonitoring();
        case "fabricEthLanPc": 
          return new FabricEthLanPc();
        case "fabricEthLanPcEp": 
          return new FabricEthLanPcEp();
        case "fabricEthLinkProfile": 
          return new FabricEthLinkProfile();
        // The fabricEthMon keys and the fabricFcMon keys further down share tails (DestEp, FiltEp,
        // FiltRef, SrcEp, SrcRef), but each prefix gives its own types.
        case "fabricEthMon": 
          return new FabricEthMon();
        case "fabricEthMonDestEp": 
          return new FabricEthMonDestEp();
        case "fabricEthMonFiltEp": 
          return new FabricEthMonFiltEp();
        case "fabricEthMonFiltRef": 
          return new FabricEthMonFiltRef();
        case "fabricEthMonLan": 
          return new FabricEthMonLan();
        case "fabricEthMonSrcEp": 
          return new FabricEthMonSrcEp();
        case "fabricEthMonSrcRef": 
          return new FabricEthMonSrcRef();
        case "fabricEthTargetEp": 
          return new FabricEthTargetEp();
        case "fabricEthVlanPc": 
          return new FabricEthVlanPc();
        case "fabricEthVlanPortEp": 
          return new FabricEthVlanPortEp();
        // The fc-side fabric keys start here; fabricFcEndpoint spells out Endpoint while most keys
        // use Ep, and only the spelling shown matches.
        case "fabricFcEndpoint": 
          return new FabricFcEndpoint();
        case "fabricFcEstc": 
          return new FabricFcEstc();
        case "fabricFcEstcCloud": 
          return new FabricFcEstcCloud();
        case "fabricFcEstcEp": 
          return new FabricFcEstcEp();
        case "fabricFcMon": 
          return new FabricFcMon();
        case "fabricFcMonDestEp": 
          return new FabricFcMonDestEp();
        case "fabricFcMonFiltEp": 
          return new FabricFcMonFiltEp();
        case "fabricFcMonFiltRef": 
          return new FabricFcMonFiltRef();
        case "fabricFcMonSan": 
          return new FabricFcMonSan();
        case "fabricFcMonSrcEp": 
          return new FabricFcMonSrcEp();
        case "fabricFcMonSrcRef": 
          return new FabricFcMonSrcRef();
        case "fabricFcSan": 
          return new FabricFcSan();
        case "fabricFcSanEp": 
          return new FabricFcSanEp();
        case "fabricFcSanPc": 
          return new FabricFcSanPc();
        case "fabricFcSanPcEp": 
          return new FabricFcSanPcEp();
        case "fabricFcUserZone": 
          return new FabricFcUserZone();
        case "fabricFcVsanPc": 
          return new FabricFcVsanPc();
        case "fabricFcVsanPortEp": 
          return new FabricFcVsanPortEp();
        case "fabricFcZoneProfile": 
          return new FabricFcZoneProfile();
        // The Fcoe keys match the Fc keys above (EstcEp, SanEp, SanPc, SanPcEp, VsanPc,
        // VsanPortEp) with Fcoe in place of Fc. A caller passing the Fc form gets the Fc type.
        case "fabricFcoeEstcEp": 
          return new FabricFcoeEstcEp();
        case "fabricFcoeSanEp": 
          return new FabricFcoeSanEp();
        case "fabricFcoeSanPc": 
          return new FabricFcoeSanPc();
        case "fabricFcoeSanPcEp": 
          return new FabricFcoeSanPcEp();
        case "fabricFcoeVsanPc": 
          return new FabricFcoeVsanPc();
        case "fabricFcoeVsanPortEp": 
          return new FabricFcoeVsanPortEp();
        case "fabricFlowMonDefinition": 
          return new FabricFlowMonDefinition();
        case "fabricFlowMonExporterProfile": 
          return new FabricFlowMonExporterProfile();
        case "fabricIf": 
          return new FabricIf();
        case "fabricLacpPolicy": 
          return new FabricLacpPolicy();
        case "fabricLanAccessMgr": 
          return new FabricLanAccessMgr();
        case "fabricLanCloud": 
          return new FabricLanCloud();
        case "fabricLanCloudFsm": 
          return new FabricLanCloudFsm();
        case "fabricLanCloudFsmStage": 
          return new FabricLanCloudFsmStage();
        case "fabricLanCloudFsmTask": 
          return new FabricLanCloudFsmTask();
        case "fabricLanCloudPolicy": 
          return new FabricLanCloudPolicy();
        case "fabricLanMonCloud": 
          return new FabricLanMonCloud();
        case "fabricLanPinGroup": 
          return new FabricLanPinGroup();
        case "fabricLanPinTarget": 
          return new FabricLanPinTarget();
        case "fabricLastAckedSlot": 
          return new FabricLastAckedSlot();
        case "fabricLocale": 
          return new FabricLocale();
        case "fabricMulticastPolicy": 
          return new FabricMulticastPolicy();
        case "fabricNetGroup": 
          return new FabricNetGroup();
        // The netflow keys include Monitor and MonitorRef, MonExporter and MonExporterRef,
        // MonSrcEp and MonSrcRef. The Ref forms are separate types.
        case "fabricNetflowCollector": 
          return new FabricNetflowCollector();
        case "fabricNetflowIPv4Addr": 
          return new FabricNetflowIPv4Addr();
        case "fabricNetflowMonExporter": 
          return new FabricNetflowMonExporter();
        case "fabricNetflowMonExporterRef": 
          return new FabricNetflowMonExporterRef();
        case "fabricNetflowMonSession": 
          return new FabricNetflowMonSession();
        case "fabricNetflowMonSrcEp": 
          return new FabricNetflowMonSrcEp();
        case "fabricNetflowMonSrcRef": 
          return new FabricNetflowMonSrcRef();
        case "fabricNetflowMonitor": 
          return new FabricNetflowMonitor();
        case "fabricNetflowMonitorRef": 
          return new FabricNetflowMonitorRef();
        case "fabricNetflowTimeoutPolicy": 
          return new FabricNetflowTimeoutPolicy();
        case "fabricOrgVlanPolicy": 
          return new FabricOrgVlanPolicy();
        case "fabricPath": 
          return new FabricPath();
        case "fabricPathConn": 
          return new FabricPathConn();
        case "fabricPathEp": 
          return new FabricPathEp();
        case "fabricPoolableVlan": 
          return new FabricPoolableVlan();
        case "fabricPooledVlan": 
          return new FabricPooledVlan();
        case "fabricSanCloud": 
          return new FabricSanCloud();
        case "fabricSanCloudFsm": 
          return new FabricSanCloudFsm();
        case "fabricSanCloudFsmStage": 
          return new FabricSanCloudFsmStage();
        case "fabricSanCloudFsmTask": 
          return new FabricSanCloudFsmTask();
        case "fabricSanMonCloud": 
          return new FabricSanMonCloud();
        case "fabricSanPinGroup": 
          return new FabricSanPinGroup();
        case "fabricSanPinTarget": 
          return new FabricSanPinTarget();
        case "fabricSubGroup": 
          return new FabricSubGroup();
        case "fabricSwChPhEp": 
          return new FabricSwChPhEp();
        case "fabricSwSubGroup": 
          return new FabricSwSubGroup();
        case "fabricUdldLinkPolicy": 
          return new FabricUdldLinkPolicy();
        case "fabricUdldPolicy": 
          return new FabricUdldPolicy();
        // fabricVCon and fabricVConProfile keep the capital C, and lsVConAssign further down
        // follows the same casing.
        case "fabricVCon": 
          return new FabricVCon();
        case "fabricVConProfile": 
          return new FabricVConProfile();
        case "fabricVlan": 
          return new FabricVlan();
        case "fabricVlanEp": 
          return new FabricVlanEp();
        case "fabricVlanGroupReq": 
          return new FabricVlanGroupReq();
        case "fabricVlanPermit": 
          return new FabricVlanPermit();
        case "fabricVlanReq": 
          return new FabricVlanReq();
        case "fabricVnetEpSyncEp": 
          return new FabricVnetEpSyncEp();
        case "fabricVnetEpSyncEpFsm": 
          return new FabricVnetEpSyncEpFsm();
        case "fabricVnetEpSyncEpFsmStage": 
          return new FabricVnetEpSyncEpFsmStage();
        case "fabricVnetEpSyncEpFsmTask": 
          return new FabricVnetEpSyncEpFsmTask();
        case "fabricVsan": 
          return new FabricVsan();
        case "fabricVsanEp": 
          return new FabricVsanEp();
        case "fabricVsanMembership": 
          return new FabricVsanMembership();
        case "fabricZoneIdUniverse": 
          return new FabricZoneIdUniverse();
        // faultAckFault and faultAckFaults differ only by a final s and build different types.
        case "faultAckFault": 
          return new FaultAckFault();
        case "faultAckFaults": 
          return new FaultAckFaults();
        case "faultAffectedClass": 
          return new FaultAffectedClass();
        case "faultHolder": 
          return new FaultHolder();
        case "faultInst": 
          return new FaultInst();
        case "faultLocalTypedHolder": 
          return new FaultLocalTypedHolder();
        case "faultPolicy": 
          return new FaultPolicy();
        case "faultResolveFault": 
          return new FaultResolveFault();
        case "faultSuppressPolicy": 
          return new FaultSuppressPolicy();
        case "faultSuppressPolicyItem": 
          return new FaultSuppressPolicyItem();
        case "faultSuppressTask": 
          return new FaultSuppressTask();
        // The fc keys here hold two Stats/StatsHist pairs and separate NicIfConfig and SwIfConfig
        // keys, matching the ether keys of the same names.
        case "fcErrStats": 
          return new FcErrStats();
        case "fcErrStatsHist": 
          return new FcErrStatsHist();
        case "fcNicIfConfig": 
          return new FcNicIfConfig();
        case "fcPIo": 
          return new FcPIo();
        case "fcPIoFsm": 
          return new FcPIoFsm();
        case "fcPIoFsmStage": 
          return new FcPIoFsmStage();
        case "fcStats": 
          return new FcStats();
        case "fcStatsHist": 
          return new FcStatsHist();
        case "fcSwIfConfig": 
          return new FcSwIfConfig();
        // The fcpool keys have no fcpoolPool or fcpoolPooled key, unlike the ippool, iqnpool,
        // macpool and uuidpool groups further down, so "fcpoolPool" falls to default.
        // fcpoolInitiator, fcpoolInitiatorEp and fcpoolInitiators are three separate keys.
        case "fcpoolAddr": 
          return new FcpoolAddr();
        case "fcpoolBlock": 
          return new FcpoolBlock();
        case "fcpoolBootTarget": 
          return new FcpoolBootTarget();
        case "fcpoolFormat": 
          return new FcpoolFormat();
        case "fcpoolInitiator": 
          return new FcpoolInitiator();
        case "fcpoolInitiatorEp": 
          return new FcpoolInitiatorEp();
        case "fcpoolInitiators": 
          return new FcpoolInitiators();
        case "fcpoolPoolable": 
          return new FcpoolPoolable();
        case "fcpoolUniverse": 
          return new FcpoolUniverse();
        // The feature keys pair Instance and Ref forms, such as featureDefinitionInstance and
        // featureDefinitionRef; each is a distinct case.
        case "featureContextEp": 
          return new FeatureContextEp();
        case "featureDefinition": 
          return new FeatureDefinition();
        case "featureDefinitionInstance": 
          return new FeatureDefinitionInstance();
        case "featureDefinitionRef": 
          return new FeatureDefinitionRef();
        case "featureFruCapProviderInstance": 
          return new FeatureFruCapProviderInstance();
        case "featureFruCapProviderRef": 
          return new FeatureFruCapProviderRef();
        case "featureProvider": 
          return new FeatureProvider();
        case "featureProviderInstance": 
          return new FeatureProviderInstance();
        // filter is a key in its own right and builds FilterFilter, the Filter suffix added as for
        // the other filter keys. "Filter" with a capital F does not match.
        case "filter": 
          return new FilterFilter();
        // Keys from here to firmwareVnicCdnConstraint share the firmware prefix. Fsm sets appear
        // under Distributable, Downloader, Image and System.
        case "firmwareAck": 
          return new FirmwareAck();
        case "firmwareActivity": 
          return new FirmwareActivity();
        case "firmwareActivityTrigger": 
          return new FirmwareActivityTrigger();
        case "firmwareAutoSyncPolicy": 
          return new FirmwareAutoSyncPolicy();
        case "firmwareBlade": 
          return new FirmwareBlade();
        case "firmwareBootDefinition": 
          return new FirmwareBootDefinition();
        case "firmwareBootUnit": 
          return new FirmwareBootUnit();
        case "firmwareBundleInfo": 
          return new FirmwareBundleInfo();
        case "firmwareBundleInfoDigest": 
          return new FirmwareBundleInfoDigest();
        case "firmwareBundleType": 
          return new FirmwareBundleType();
        case "firmwareBundleTypeCapProvider": 
          return new FirmwareBundleTypeCapProvider();
        case "firmwareCatalogPack": 
          return new FirmwareCatalogPack();
        case "firmwareCatalogue": 
          return new FirmwareCatalogue();
        case "firmwareChassisComponentSpec": 
          return new FirmwareChassisComponentSpec();
        case "firmwareChassisPack": 
          return new FirmwareChassisPack();
        case "firmwareCompSource": 
          return new FirmwareCompSource();
        case "firmwareCompTarget": 
          return new FirmwareCompTarget();
        case "firmwareComponentSpec": 
          return new FirmwareComponentSpec();
        case "firmwareComputeHostPack": 
          return new FirmwareComputeHostPack();
        case "firmwareComputeMgmtPack": 
          return new FirmwareComputeMgmtPack();
        case "firmwareConstraints": 
          return new FirmwareConstraints();
        case "firmwareDependency": 
          return new FirmwareDependency();
        case "firmwareDistImage": 
          return new FirmwareDistImage();
        case "firmwareDistributable": 
          return new FirmwareDistributable();
        // firmwareDistImage and firmwareDistributable share a start but are unrelated keys; only
        // the second has Fsm keys.
        case "firmwareDistributableFsm": 
          return new FirmwareDistributableFsm();
        case "firmwareDistributableFsmStage": 
          return new FirmwareDistributableFsmStage();
        case "firmwareDistributableFsmTask": 
          return new FirmwareDistributableFsmTask();
        case "firmwareDownloader": 
          return new FirmwareDownloader();
        case "firmwareDownloaderFsm": 
          return new FirmwareDownloaderFsm();
        case "firmwareDownloaderFsmStage": 
          return new FirmwareDownloaderFsmStage();
        case "firmwareDownloaderFsmTask": 
          return new FirmwareDownloaderFsmTask();
        case "firmwareExcludeChassisComponent": 
          return new FirmwareExcludeChassisComponent();
        case "firmwareExcludeServerComponent": 
          return new FirmwareExcludeServerComponent();
        case "firmwareFileUnit": 
          return new FirmwareFileUnit();
        case "firmwareHost": 
          return new FirmwareHost();
        case "firmwareHostPackModImpact": 
          return new FirmwareHostPackModImpact();
        case "firmwareImage": 
          return new FirmwareImage();
        case "firmwareImageFsm": 
          return new FirmwareImageFsm();
        case "firmwareImageFsmStage": 
          return new FirmwareImageFsmStage();
        case "firmwareImageFsmTask": 
          return new FirmwareImageFsmTask();
        case "firmwareImageLock": 
          return new FirmwareImageLock();
        case "firmwareInfra": 
          return new FirmwareInfra();
        case "firmwareInfraPack": 
          return new FirmwareInfraPack();
        case "firmwareInstallImpact": 
          return new FirmwareInstallImpact();
        case "firmwareInstallable": 
          return new FirmwareInstallable();
        case "firmwarePCHStorageConfigConstraint": 
          return new FirmwarePCHStorageConfigConstraint();
        case "firmwarePackItem": 
          return new FirmwarePackItem();
        case "firmwarePlatformBundleTypeCapProvider": 
          return new FirmwarePlatformBundleTypeCapProvider();
        case "firmwareProcessorTypeConstraint": 
          return new FirmwareProcessorTypeConstraint();
        case "firmwareRack": 
          return new FirmwareRack();
        case "firmwareRackPowerCapConstraint": 
          return new FirmwareRackPowerCapConstraint();
        case "firmwareRunning": 
          return new FirmwareRunning();
        case "firmwareServerTypeConstraint": 
          return new FirmwareServerTypeConstraint();
        case "firmwareSpec": 
          return new FirmwareSpec();
        case "firmwareStatus": 
          return new FirmwareStatus();
        case "firmwareSystem": 
          return new FirmwareSystem();
        case "firmwareSystemCompCheckResult": 
          return new FirmwareSystemCompCheckResult();
        case "firmwareSystemFsm": 
          return new FirmwareSystemFsm();
        case "firmwareSystemFsmStage": 
          return new FirmwareSystemFsmStage();
        case "firmwareSystemFsmTask": 
          return new FirmwareSystemFsmTask();
        // The Constraint keys in this run, such as firmwareTPMConstraint, are each separate; there
        // is no general firmwareConstraint key, only firmwareConstraints with an s above.
        case "firmwareTPMConstraint": 
          return new FirmwareTPMConstraint();
        case "firmwareType": 
          return new FirmwareType();
        case "firmwareUcscInfo": 
          return new FirmwareUcscInfo();
        case "firmwareUpdatable": 
          return new FirmwareUpdatable();
        case "firmwareUpgradeConstraint": 
          return new FirmwareUpgradeConstraint();
        case "firmwareUpgradeDetail": 
          return new FirmwareUpgradeDetail();
        case "firmwareUpgradeInfo": 
          return new FirmwareUpgradeInfo();
        case "firmwareVicSlotConstraint": 
          return new FirmwareVicSlotConstraint();
        case "firmwareVnicCdnConstraint": 
          return new FirmwareVnicCdnConstraint();
        case "flowctrlDefinition": 
          return new FlowctrlDefinition();
        case "flowctrlItem": 
          return new FlowctrlItem();
        // fsmDebugAction and fsmStatus begin with fsm in lower case. They are plain keys, not part
        // of any Fsm set.
        case "fsmDebugAction": 
          return new FsmDebugAction();
        case "fsmStatus": 
          return new FsmStatus();
        // ge builds GeFilter. Like eq, it matches only the whole two-letter string, so it does not
        // catch the gmeta and graphics keys that follow.
        case "ge": 
          return new GeFilter();
        case "gmetaClass": 
          return new GmetaClass();
        case "gmetaEp": 
          return new GmetaEp();
        case "gmetaHolder": 
          return new GmetaHolder();
        // gmetaHolder has a full Fsm set; gmetaPolicyMapElement and gmetaPolicyMapHolder are
        // separate keys.
        case "gmetaHolderFsm": 
          return new GmetaHolderFsm();
        case "gmetaHolderFsmStage": 
          return new GmetaHolderFsmStage();
        case "gmetaHolderFsmTask": 
          return new GmetaHolderFsmTask();
        case "gmetaPolicyMapElement": 
          return new GmetaPolicyMapElement();
        case "gmetaPolicyMapHolder": 
          return new GmetaPolicyMapHolder();
        case "gmetaProp": 
          return new GmetaProp();
        case "graphicsCard": 
          return new GraphicsCard();
        case "graphicsController": 
          return new GraphicsController();
        // gt builds GtFilter and matches only the exact two letters.
        case "gt": 
          return new GtFilter();
        case "hostimgPolicy": 
          return new HostimgPolicy();
        case "hostimgTarget": 
          return new HostimgTarget();
        // id and idSet build Id and IdSet with no suffix. "id" is not a filter key, unlike the
        // similar two-letter keys ge, gt, le, lt and ne.
        case "id": 
          return new Id();
        case "idSet": 
          return new IdSet();
        // identIdentRequest and identMetaSystem each have a full Fsm set; identIdentCtx and
        // identMetaVerse have none.
        case "identIdentCtx": 
          return new IdentIdentCtx();
        case "identIdentRequest": 
          return new IdentIdentRequest();
        case "identIdentRequestFsm": 
          return new IdentIdentRequestFsm();
        case "identIdentRequestFsmStage": 
          return new IdentIdentRequestFsmStage();
        case "identIdentRequestFsmTask": 
          return new IdentIdentRequestFsmTask();
        case "identMetaSystem": 
          return new IdentMetaSystem();
        case "identMetaSystemFsm": 
          return new IdentMetaSystemFsm();
        case "identMetaSystemFsmStage": 
          return new IdentMetaSystemFsmStage();
        case "identMetaSystemFsmTask": 
          return new IdentMetaSystemFsmTask();
        case "identMetaVerse": 
          return new IdentMetaVerse();
        case "identRequestEp": 
          return new IdentRequestEp();
        case "identSysInfo": 
          return new IdentSysInfo();
        case "imgprovPolicy": 
          return new ImgprovPolicy();
        case "imgprovTarget": 
          return new ImgprovTarget();
        case "imgsecKey": 
          return new ImgsecKey();
        case "imgsecPolicy": 
          return new ImgsecPolicy();
        // The initiator keys are nine single names, each ending in Ep; "initiatorRequestorEp" and
        // "initiatorRequestorGrpEp" differ by Grp.
        case "initiatorFcInitiatorEp": 
          return new InitiatorFcInitiatorEp();
        case "initiatorGroupEp": 
          return new InitiatorGroupEp();
        case "initiatorIScsiInitiatorEp": 
          return new InitiatorIScsiInitiatorEp();
        case "initiatorLunEp": 
          return new InitiatorLunEp();
        case "initiatorMemberEp": 
          return new InitiatorMemberEp();
        case "initiatorRequestorEp": 
          return new InitiatorRequestorEp();
        case "initiatorRequestorGrpEp": 
          return new InitiatorRequestorGrpEp();
        case "initiatorStoreEp": 
          return new InitiatorStoreEp();
        case "initiatorUnitEp": 
          return new InitiatorUnitEp();
        // ipIPv4Dns and ipIPv4WinsServer write IPv4, while ipIpV4StaticAddr and
        // ipIpV4StaticTargetAddr write IpV4. Each key matches only in its own casing.
        case "ipDnsSuffix": 
          return new IpDnsSuffix();
        case "ipIPv4Dns": 
          return new IpIPv4Dns();
        case "ipIPv4WinsServer": 
          return new IpIPv4WinsServer();
        case "ipIpV4StaticAddr": 
          return new IpIpV4StaticAddr();
        case "ipIpV4StaticTargetAddr": 
          return new IpIpV4StaticTargetAddr();
        case "ipServiceIf": 
          return new IpServiceIf();
        // The ippool keys give plain Addr, Block and Pooled keys and IpV6-marked versions of the
        // same three, plus Pool, Poolable and Universe. "ippoolIpV6Pool" has no case.
        case "ippoolAddr": 
          return new IppoolAddr();
        case "ippoolBlock": 
          return new IppoolBlock();
        case "ippoolIpV6Addr": 
          return new IppoolIpV6Addr();
        case "ippoolIpV6Block": 
          return new IppoolIpV6Block();
        case "ippoolIpV6Pooled": 
          return new IppoolIpV6Pooled();
        case "ippoolPool": 
          return new IppoolPool();
        case "ippoolPoolable": 
          return new IppoolPoolable();
        case "ippoolPooled": 
          return new IppoolPooled();
        case "ippoolUniverse": 
          return new IppoolUniverse();
        // iqnpool adds a TransportBlock key next to Block; they are two separate types.
        case "iqnpoolAddr": 
          return new IqnpoolAddr();
        case "iqnpoolBlock": 
          return new IqnpoolBlock();
        case "iqnpoolFormat": 
          return new IqnpoolFormat();
        case "iqnpoolPool": 
          return new IqnpoolPool();
        case "iqnpoolPoolable": 
          return new IqnpoolPoolable();
        case "iqnpoolPooled": 
          return new IqnpoolPooled();
        case "iqnpoolTransportBlock": 
          return new IqnpoolTransportBlock();
        case "iqnpoolUniverse": 
          return new IqnpoolUniverse();
        case "iscsiAuthProfile": 
          return new IscsiAuthProfile();
        // le builds LeFilter and does not catch the license keys that follow, since those are
        // longer strings.
        case "le": 
          return new LeFilter();
        // The license keys include Fsm sets under Downloader, File and Instance. licenseSource and
        // licenseSourceFile are two keys, and licenseFeature, licenseFeatureCapProvider and
        // licenseFeatureLine are three.
        case "licenseContents": 
          return new LicenseContents();
        case "licenseDownloader": 
          return new LicenseDownloader();
        case "licenseDownloaderFsm": 
          return new LicenseDownloaderFsm();
        case "licenseDownloaderFsmStage": 
          return new LicenseDownloaderFsmStage();
        case "licenseDownloaderFsmTask": 
          return new LicenseDownloaderFsmTask();
        case "licenseEp": 
          return new LicenseEp();
        case "licenseFeature": 
          return new LicenseFeature();
        case "licenseFeatureCapProvider": 
          return new LicenseFeatureCapProvider();
        case "licenseFeatureLine": 
          return new LicenseFeatureLine();
        case "licenseFile": 
          return new LicenseFile();
        case "licenseFileFsm": 
          return new LicenseFileFsm();
        case "licenseFileFsmStage": 
          return new LicenseFileFsmStage();
        case "licenseFileFsmTask": 
          return new LicenseFileFsmTask();
        case "licenseInstance": 
          return new LicenseInstance();
        case "licenseInstanceFsm": 
          return new LicenseInstanceFsm();
        case "licenseInstanceFsmStage": 
          return new LicenseInstanceFsmStage();
        case "licenseInstanceFsmTask": 
          return new LicenseInstanceFsmTask();
        case "licenseProp": 
          return new LicenseProp();
        case "licenseServerHostId": 
          return new LicenseServerHostId();
        case "licenseSource": 
          return new LicenseSource();
        case "licenseSourceFile": 
          return new LicenseSourceFile();
        case "licenseTarget": 
          return new LicenseTarget();
        case "lldpAcquired": 
          return new LldpAcquired();
        case "loggingSyncOcns": 
          return new LoggingSyncOcns();
        case "lsAgentPolicy": 
          return new LsAgentPolicy();
        // Keys from here to lsZoneTargetMember share the ls prefix; lsServer carries a full Fsm
        // set plus AssocCtx and Extension keys.
        case "lsBinding": 
          return new LsBinding();
        case "lsClone": 
          return new LsClone();
        case "lsFcLocale": 
          return new LsFcLocale();
        case "lsFcZone": 
          return new LsFcZone();
        case "lsFcZoneGroup": 
          return new LsFcZoneGroup();
        case "lsIdentityInfo": 
          return new LsIdentityInfo();
        case "lsInstantiateNNamedTemplate": 
          return new LsInstantiateNNamedTemplate();
        case "lsInstantiateNTemplate": 
          return new LsInstantiateNTemplate();
        case "lsInstantiateTemplate": 
          return new LsInstantiateTemplate();
        case "lsIssues": 
          return new LsIssues();
        case "lsPower": 
          return new LsPower();
        case "lsRequirement": 
          return new LsRequirement();
        case "lsResolveTemplates": 
          return new LsResolveTemplates();
        case "lsServer": 
          return new LsServer();
        case "lsServerAssocCtx": 
          return new LsServerAssocCtx();
        case "lsServerExtension": 
          return new LsServerExtension();
        case "lsServerFsm": 
          return new LsServerFsm();
        case "lsServerFsmStage": 
          return new LsServerFsmStage();
        case "lsServerFsmTask": 
          return new LsServerFsmTask();
        case "lsTemplatise": 
          return new LsTemplatise();
        case "lsTier": 
          return new LsTier();
        case "lsUuidHistory": 
          return new LsUuidHistory();
        case "lsVConAssign": 
          return new LsVConAssign();
        case "lsVersionBeh": 
          return new LsVersionBeh();
        case "lsZoneInitiatorMember": 
          return new LsZoneInitiatorMember();
        case "lsZoneTargetMember": 
          return new LsZoneTargetMember();
        // The lsboot keys pair images with image paths, such as lsbootLan with lsbootLanImagePath
        // and lsbootSanImage with lsbootSanImagePath. Each member of a pair is a separate key.
        case "lsbootBootSecurity": 
          return new LsbootBootSecurity();
        case "lsbootDef": 
          return new LsbootDef();
        case "lsbootDefaultLocalImage": 
          return new LsbootDefaultLocalImage();
        case "lsbootEFIShell": 
          return new LsbootEFIShell();
        case "lsbootEmbeddedLocalDiskImage": 
          return new LsbootEmbeddedLocalDiskImage();
        case "lsbootEmbeddedLocalDiskImagePath": 
          return new LsbootEmbeddedLocalDiskImagePath();
        case "lsbootEmbeddedLocalLunImage": 
          return new LsbootEmbeddedLocalLunImage();
        case "lsbootIScsi": 
          return new LsbootIScsi();
        case "lsbootIScsiImagePath": 
          return new LsbootIScsiImagePath();
        case "lsbootLan": 
          return new LsbootLan();
        case "lsbootLanImagePath": 
          return new LsbootLanImagePath();
        case "lsbootLocalDiskImage": 
          return new LsbootLocalDiskImage();
        case "lsbootLocalDiskImagePath": 
          return new LsbootLocalDiskImagePath();
        // lsbootLocalHddImage writes Hdd while nearby keys use Disk or Lun, and only the spelling
        // shown matches.
        case "lsbootLocalHddImage": 
          return new LsbootLocalHddImage();
        case "lsbootLocalLunImagePath": 
          return new LsbootLocalLunImagePath();
        case "lsbootLocalStorage": 
          return new LsbootLocalStorage();
        case "lsbootPolicy": 
          return new LsbootPolicy();
        case "lsbootSan": 
          return new LsbootSan();
        case "lsbootSanCatSanImage": 
          return new LsbootSanCatSanImage();
        case "lsbootSanCatSanImagePath": 
          return new LsbootSanCatSanImagePath();
        case "lsbootSanImage": 
          return new LsbootSanImage();
        case "lsbootSanImagePath": 
          return new LsbootSanImagePath();
        case "lsbootStorage": 
          return new LsbootStorage();
        case "lsbootUEFIBootParam": 
          return new LsbootUEFIBootParam();
        case "lsbootUsbExternalImage": 
          return new LsbootUsbExternalImage();
        case "lsbootUsbFlashStorageImage": 
          return new LsbootUsbFlashStorageImage();
        case "lsbootUsbInternalImage": 
          return new LsbootUsbInternalImage();
        case "lsbootVirtualMedia": 
          return new LsbootVirtualMedia();
        case "lsmaintAck": 
          return new LsmaintAck();
        case "lsmaintMaintPolicy": 
          return new LsmaintMaintPolicy();
        // The lstorage keys start here. lstorageControllerRef and storageControllerRef further
        // down differ only by the leading l and build different types.
        case "lstorageControllerDef": 
          return new LstorageControllerDef();
        case "lstorageControllerModeConfig": 
          return new LstorageControllerModeConfig();
        case "lstorageControllerQualifier": 
          return new LstorageControllerQualifier();
        case "lstorageControllerRef": 
          return new LstorageControllerRef();
        case "lstorageCreateZoningFromInv": 
          return new LstorageCreateZoningFromInv();
        case "lstorageDasScsiLun": 
          return new LstorageDasScsiLun();
        case "lstorageDiskGroupConfigDef": 
          return new LstorageDiskGroupConfigDef();
        case "lstorageDiskGroupConfigPolicy": 
          return new LstorageDiskGroupConfigPolicy();
        case "lstorageDiskGroupQualifier": 
          return new LstorageDiskGroupQualifier();
        case "lstorageDiskSlot": 
          return new LstorageDiskSlot();
        case "lstorageDiskZoningConfigDef": 
          return new LstorageDiskZoningConfigDef();
        case "lstorageDiskZoningPolicy": 
          return new LstorageDiskZoningPolicy();
        case "lstorageLocalDiskConfigRef": 
          return new LstorageLocalDiskConfigRef();
        case "lstorageLocalDiskRef": 
          return new LstorageLocalDiskRef();
        case "lstorageProfile": 
          return new LstorageProfile();
        case "lstorageProfileBinding": 
          return new LstorageProfileBinding();
        case "lstorageProfileDef": 
          return new LstorageProfileDef();
        case "lstorageVirtualDriveDef": 
          return new LstorageVirtualDriveDef();
        // lt builds LtFilter; like the other two-letter filter keys, it matches only itself.
        case "lt": 
          return new LtFilter();
        // The macpool keys have the same seven tails as the uuidpool keys near the end: Addr,
        // Block, Format, Pool, Poolable, Pooled and Universe.
        case "macpoolAddr": 
          return new MacpoolAddr();
        case "macpoolBlock": 
          return new MacpoolBlock();
        case "macpoolFormat": 
          return new MacpoolFormat();
        case "macpoolPool": 
          return new MacpoolPool();
        case "macpoolPoolable": 
          return new MacpoolPoolable();
        case "macpoolPooled": 
          return new MacpoolPooled();
        case "macpoolUniverse": 
          return new MacpoolUniverse();
        // The memory keys include three EnvStats/EnvStatsHist pairs and a Runtime/RuntimeHist
        // pair; memoryErrorStats has no Hist partner.
        case "memoryArray": 
          return new MemoryArray();
        case "memoryArrayEnvStats": 
          return new MemoryArrayEnvStats();
        case "memoryArrayEnvStatsHist": 
          return new MemoryArrayEnvStatsHist();
        case "memoryBufferUnit": 
          return new MemoryBufferUnit();
        case "memoryBufferUnitEnvStats": 
          return new MemoryBufferUnitEnvStats();
        case "memoryBufferUnitEnvStatsHist": 
          return new MemoryBufferUnitEnvStatsHist();
        case "memoryErrorStats": 
          return new MemoryErrorStats();
        case "memoryQual": 
          return new MemoryQual();
        case "memoryRuntime": 
          return new MemoryRuntime();
        case "memoryRuntimeHist": 
          return new MemoryRuntimeHist();
        case "memoryUnit": 
          return new MemoryUnit();
        case "memoryUnitEnvStats": 
          return new MemoryUnitEnvStats();
        case "memoryUnitEnvStatsHist": 
          return new MemoryUnitEnvStatsHist();
        // methodResolveVessel and methodVessel are lower-case keys separate from "Method" at the
        // top of the switch.
        case "methodResolveVessel": 
          return new MethodResolveVessel();
        case "methodVessel": 
          return new MethodVessel();
        // Keys from here to mgmtVnet share the mgmt prefix. Full Fsm sets appear under Backup,
        // Controller, IPv6IfAddr, If and Importer.
        case "mgmtAccessPolicy": 
          return new MgmtAccessPolicy();
        case "mgmtAccessPolicyItem": 
          return new MgmtAccessPolicyItem();
        case "mgmtAccessPort": 
          return new MgmtAccessPort();
        case "mgmtBackup": 
          return new MgmtBackup();
        case "mgmtBackupExportExtPolicy": 
          return new MgmtBackupExportExtPolicy();
        case "mgmtBackupFsm": 
          return new MgmtBackupFsm();
        case "mgmtBackupFsmStage": 
          return new MgmtBackupFsmStage();
        case "mgmtBackupFsmTask": 
          return new MgmtBackupFsmTask();
        case "mgmtBackupPolicy": 
          return new MgmtBackupPolicy();
        case "mgmtBackupPolicyConfig": 
          return new MgmtBackupPolicyConfig();
        // mgmtBackupPolicyFsm and mgmtCfgExportPolicyFsm each have an FsmStage key but no FsmTask
        // key. mgmtExportPolicyFsm below has all three without a plain mgmtExportPolicy key.
        case "mgmtBackupPolicyFsm": 
          return new MgmtBackupPolicyFsm();
        case "mgmtBackupPolicyFsmStage": 
          return new MgmtBackupPolicyFsmStage();
        case "mgmtCfgExportPolicy": 
          return new MgmtCfgExportPolicy();
        case "mgmtCfgExportPolicyFsm": 
          return new MgmtCfgExportPolicyFsm();
        case "mgmtCfgExportPolicyFsmStage": 
          return new MgmtCfgExportPolicyFsmStage();
        case "mgmtGarviliaSecureBoot": 
          return new MgmtGarviliaSecureBoot();
        case "mgmtCmcSecureBoot": 
          return new MgmtCmcSecureBoot();
        case "mgmtConnection": 
          return new MgmtConnection();
        case "mgmtController": 
          return new MgmtController();
        case "mgmtControllerFsm": 
          return new MgmtControllerFsm();
        case "mgmtControllerFsmStage": 
          return new MgmtControllerFsmStage();
        case "mgmtControllerFsmTask": 
          return new MgmtControllerFsmTask();
        case "mgmtEntity": 
          return new MgmtEntity();
        case "mgmtExportPolicyFsm": 
          return new MgmtExportPolicyFsm();
        case "mgmtExportPolicyFsmStage": 
          return new MgmtExportPolicyFsmStage();
        case "mgmtExportPolicyFsmTask": 
          return new MgmtExportPolicyFsmTask();
        case "mgmtHealthAttr": 
          return new MgmtHealthAttr();
        case "mgmtHealthStatus": 
          return new MgmtHealthStatus();
        // mgmtIPv6IfAddr and mgmtIPv6IfConfig write IPv6 with a capital P, and only that form
        // matches.
        case "mgmtIPv6IfAddr": 
          return new MgmtIPv6IfAddr();
        case "mgmtIPv6IfAddrFsm": 
          return new MgmtIPv6IfAddrFsm();
        case "mgmtIPv6IfAddrFsmStage": 
          return new MgmtIPv6IfAddrFsmStage();
        case "mgmtIPv6IfAddrFsmTask": 
          return new MgmtIPv6IfAddrFsmTask();
        case "mgmtIPv6IfConfig": 
          return new MgmtIPv6IfConfig();
        case "mgmtIf": 
          return new MgmtIf();
        case "mgmtIfFsm": 
          return new MgmtIfFsm();
        case "mgmtIfFsmStage": 
          return new MgmtIfFsmStage();
        case "mgmtIfFsmTask": 
          return new MgmtIfFsmTask();
        case "mgmtImporter": 
          return new MgmtImporter();
        case "mgmtImporterFsm": 
          return new MgmtImporterFsm();
        case "mgmtImporterFsmStage": 
          return new MgmtImporterFsmStage();
        case "mgmtImporterFsmTask": 
          return new MgmtImporterFsmTask();
        case "mgmtInbandProfile": 
          return new MgmtInbandProfile();
        case "mgmtIntAuthPolicy": 
          return new MgmtIntAuthPolicy();
        case "mgmtInterface": 
          return new MgmtInterface();
        case "mgmtMgmtDbState": 
          return new MgmtMgmtDbState();
        case "mgmtPmonEntry": 
          return new MgmtPmonEntry();
        case "mgmtProfDerivedInterface": 
          return new MgmtProfDerivedInterface();
        case "mgmtResolveBackupFilenames": 
          return new MgmtResolveBackupFilenames();
        case "mgmtVnet": 
          return new MgmtVnet();
        // morefImportRoot has a full Fsm set; morefFruRef, morefProp and morefRef are single keys.
        case "morefFruRef": 
          return new MorefFruRef();
        case "morefImportRoot": 
          return new MorefImportRoot();
        case "morefImportRootFsm": 
          return new MorefImportRootFsm();
        case "morefImportRootFsmStage": 
          return new MorefImportRootFsmStage();
        case "morefImportRootFsmTask": 
          return new MorefImportRootFsmTask();
        case "morefProp": 
          return new MorefProp();
        case "morefRef": 
          return new MorefRef();
        // ne builds NeFilter. It does not catch networkElement or the other network keys that
        // follow, since those are longer strings.
        case "ne": 
          return new NeFilter();
        case "networkElement": 
          return new NetworkElement();
        case "networkIfStats": 
          return new NetworkIfStats();
        // The network neighbour keys pair an Entry key with a plural list key for Lan, Lldp and
        // San.
        case "networkLanNeighborEntry": 
          return new NetworkLanNeighborEntry();
        case "networkLanNeighbors": 
          return new NetworkLanNeighbors();
        case "networkLldpNeighborEntry": 
          return new NetworkLldpNeighborEntry();
        case "networkLldpNeighbors": 
          return new NetworkLldpNeighbors();
        case "networkOperLevel": 
          return new NetworkOperLevel();
        case "networkSanNeighborEntry": 
          return new NetworkSanNeighborEntry();
        case "networkSanNeighbors": 
          return new NetworkSanNeighbors();
        // nfsMountDef and nfsMountInst each have a full Fsm set, so six Fsm-related keys follow.
        case "nfsEp": 
          return new NfsEp();
        case "nfsMountDef": 
          return new NfsMountDef();
        case "nfsMountDefFsm": 
          return new NfsMountDefFsm();
        case "nfsMountDefFsmStage": 
          return new NfsMountDefFsmStage();
        case "nfsMountDefFsmTask": 
          return new NfsMountDefFsmTask();
        case "nfsMountInst": 
          return new NfsMountInst();
        case "nfsMountInstFsm": 
          return new NfsMountInstFsm();
        case "nfsMountInstFsmStage": 
          return new NfsMountInstFsmStage();
        case "nfsMountInstFsmTask": 
          return new NfsMountInstFsmTask();
        // not builds NotFilter and matches only those three letters.
        case "not": 
          return new NotFilter();
        case "nwctrlDefinition": 
          return new NwctrlDefinition();
        // observe is a filter key and builds ObserveFilter, while observeObserved just below
        // builds ObserveObserved with no suffix. One prefix, two naming rules, each fixed by its
        // own case.
        case "observe": 
          return new ObserveFilter();
        case "observeObserved": 
          return new ObserveObserved();
        case "observeObservedCont": 
          return new ObserveObservedCont();
        case "observeObservedFsm": 
          return new ObserveObservedFsm();
        case "observeObservedFsmStage": 
          return new ObserveObservedFsmStage();
        case "observeObservedFsmTask": 
          return new ObserveObservedFsmTask();
        // or builds OrFilter. orgOrg and the other org keys after it are unaffected, because a
        // two-letter key matches only a two-letter name.
        case "or": 
          return new OrFilter();
        case "orgOrg": 
          return new OrgOrg();
        case "orgResolveElements": 
          return new OrgResolveElements();
        case "orgResolveLogicalParents": 
          return new OrgResolveLogicalParents();
        case "orgSourceMask": 
          return new OrgSourceMask();
        case "osARPLinkMonitoringPolicy": 
          return new OsARPLinkMonitoringPolicy();
        case "osARPTarget": 
          return new OsARPTarget();
        case "osAgent": 
          return new OsAgent();
        case "osEthBondIntf": 
          return new OsEthBondIntf();
        // The six osEthBondMode keys differ only in their last word, and each builds its own type.
        case "osEthBondModeActiveBackup": 
          return new OsEthBondModeActiveBackup();
        case "osEthBondModeBalancedALB": 
          return new OsEthBondModeBalancedALB();
        case "osEthBondModeBalancedRR": 
          return new OsEthBondModeBalancedRR();
        case "osEthBondModeBalancedTLB": 
          return new OsEthBondModeBalancedTLB();
        case "osEthBondModeBalancedXOR": 
          return new OsEthBondModeBalancedXOR();
        case "osEthBondModeBroadcast": 
          return new OsEthBondModeBroadcast();
        case "osEthIntf": 
          return new OsEthIntf();
        case "osInstance": 
          return new OsInstance();
        case "osMiiLinkMonitoringPolicy": 
          return new OsMiiLinkMonitoringPolicy();
        case "osPrimarySlave": 
          return new OsPrimarySlave();
        // pair builds Pair, another short key without a prefix or a Filter suffix.
        case "pair": 
          return new Pair();
        case "pciEquipSlot": 
          return new PciEquipSlot();
        case "pciUnit": 
          return new PciUnit();
        case "pkiCertReq": 
          return new PkiCertReq();
        case "pkiEp": 
          return new PkiEp();
        // pkiEp has a full Fsm set; pkiCertReq, pkiKeyRing and pkiTP are single keys, pkiTP with
        // both tail letters in capitals.
        case "pkiEpFsm": 
          return new PkiEpFsm();
        case "pkiEpFsmStage": 
          return new PkiEpFsmStage();
        case "pkiEpFsmTask": 
          return new PkiEpFsmTask();
        case "pkiKeyRing": 
          return new PkiKeyRing();
        case "pkiTP": 
          return new PkiTP();
        // Keys from here to policySystemEp share the policy prefix. Full Fsm sets appear under
        // ControlEp, ControlledType and PolicyScope.
        case "policyCentraleSync": 
          return new PolicyCentraleSync();
        case "policyCommunication": 
          return new PolicyCommunication();
        case "policyConfigBackup": 
          return new PolicyConfigBackup();
        case "policyControlEp": 
          return new PolicyControlEp();
        case "policyControlEpFsm": 
          return new PolicyControlEpFsm();
        case "policyControlEpFsmStage": 
          return new PolicyControlEpFsmStage();
        case "policyControlEpFsmTask": 
          return new PolicyControlEpFsmTask();
        // policyControlledInstance has no Fsm keys, while policyControlledType right after it has
        // a full set.
        case "policyControlledInstance": 
          return new PolicyControlledInstance();
        case "policyControlledType": 
          return new PolicyControlledType();
        case "policyControlledTypeFsm": 
          return new PolicyControlledTypeFsm();
        case "policyControlledTypeFsmStage": 
          return new PolicyControlledTypeFsmStage();
        case "policyControlledTypeFsmTask": 
          return new PolicyControlledTypeFsmTask();
        case "policyDateTime": 
          return new PolicyDateTime();
        case "policyDigest": 
          return new PolicyDigest();
        case "policyDiscovery": 
          return new PolicyDiscovery();
        case "policyDns": 
          return new PolicyDns();
        case "policyElement": 
          return new PolicyElement();
        case "policyEquipment": 
          return new PolicyEquipment();
        case "policyFault": 
          return new PolicyFault();
        case "policyIdResolvePolicy": 
          return new PolicyIdResolvePolicy();
        case "policyInfraFirmware": 
          return new PolicyInfraFirmware();
        case "policyLocalMap": 
          return new PolicyLocalMap();
        case "policyMEp": 
          return new PolicyMEp();
        case "policyMonitoring": 
          return new PolicyMonitoring();
        case "policyPolicyEp": 
          return new PolicyPolicyEp();
        case "policyPolicyRequestor": 
          return new PolicyPolicyRequestor();
        // policyPolicyScope, policyPolicyScopeCont and policyPolicyScopeContext are three separate
        // keys besides the Fsm set, and the longer forms are not reached through the shorter.
        case "policyPolicyScope": 
          return new PolicyPolicyScope();
        case "policyPolicyScopeCont": 
          return new PolicyPolicyScopeCont();
        case "policyPolicyScopeContext": 
          return new PolicyPolicyScopeContext();
        case "policyPolicyScopeFsm": 
          return new PolicyPolicyScopeFsm();
        case "policyPolicyScopeFsmStage": 
          return new PolicyPolicyScopeFsmStage();
        case "policyPolicyScopeFsmTask": 
          return new PolicyPolicyScopeFsmTask();
        case "policyPortConfig": 
          return new PolicyPortConfig();
        case "policyPowerMgmt": 
          return new PolicyPowerMgmt();
        case "policyPsu": 
          return new PolicyPsu();
        case "policyRefReq": 
          return new PolicyRefReq();
        case "policyResolveNames": 
          return new PolicyResolveNames();
        case "policySecurity": 
          return new PolicySecurity();
        case "policySetCentraleStorage": 
          return new PolicySetCentraleStorage();
        case "policyStorageAutoConfig": 
          return new PolicyStorageAutoConfig();
        case "policySystemEp": 
          return new PolicySystemEp();
        case "poolResolveInScope": 
          return new PoolResolveInScope();
        case "portDomainEp": 
          return new PortDomainEp();
        case "portGroup": 
          return new PortGroup();
        // The portPIo Fsm keys have no plain portPIo key, so "portPIo" on its own falls to
        // default.
        case "portPIoFsm": 
          return new PortPIoFsm();
        case "portPIoFsmStage": 
          return new PortPIoFsmStage();
        case "portPIoFsmTask": 
          return new PortPIoFsmTask();
        case "portSubGroup": 
          return new PortSubGroup();
        case "portTrustMode": 
          return new PortTrustMode();
        // The power keys include PowerGroupStats with a Hist partner and several Member keys, one
        // each for Chassis, FI, Fex and RackUnit.
        case "powerBudget": 
          return new PowerBudget();
        case "powerChassisMember": 
          return new PowerChassisMember();
        case "powerEp": 
          return new PowerEp();
        case "powerFIMember": 
          return new PowerFIMember();
        case "powerFexMember": 
          return new PowerFexMember();
        case "powerGroup": 
          return new PowerGroup();
        case "powerGroupAdditionPolicy": 
          return new PowerGroupAdditionPolicy();
        case "powerGroupQual": 
          return new PowerGroupQual();
        case "powerGroupStats": 
          return new PowerGroupStats();
        case "powerGroupStatsHist": 
          return new PowerGroupStatsHist();
        case "powerMgmtPolicy": 
          return new PowerMgmtPolicy();
        case "powerPlacement": 
          return new PowerPlacement();
        case "powerPolicy": 
          return new PowerPolicy();
        case "powerPrioWght": 
          return new PowerPrioWght();
        case "powerProfiledPower": 
          return new PowerProfiledPower();
        case "powerRackUnitMember": 
          return new PowerRackUnitMember();
        // The proc keys (procDoer to procTxCounts) and the processor keys after them share leading
        // letters. The full-string match keeps "procSvc" and "processorCore" apart.
        case "procDoer": 
          return new ProcDoer();
        case "procManager": 
          return new ProcManager();
        case "procPrt": 
          return new ProcPrt();
        case "procPrtCounts": 
          return new ProcPrtCounts();
        case "procStimulusCounts": 
          return new ProcStimulusCounts();
        case "procSvc": 
          return new ProcSvc();
        case "procTxCounts": 
          return new ProcTxCounts();
        // The processor keys include an EnvStats/Hist pair and a Runtime/Hist pair;
        // processorErrorStats has no Hist partner.
        case "processorCore": 
          return new ProcessorCore();
        case "processorEnvStats": 
          return new ProcessorEnvStats();
        case "processorEnvStatsHist": 
          return new ProcessorEnvStatsHist();
        case "processorErrorStats": 
          return new ProcessorErrorStats();
        case "processorQual": 
          return new ProcessorQual();
        case "processorRuntime": 
          return new ProcessorRuntime();
        case "processorRuntimeHist": 
          return new ProcessorRuntimeHist();
        case "processorThread": 
          return new ProcessorThread();
        case "processorUnit": 
          return new ProcessorUnit();
        case "processorUnitAssocCtx": 
          return new ProcessorUnitAssocCtx();
        // qosclassDefinition has a full Fsm set; QosclassEthBE and QosclassEthClassified keep
        // their casing as written.
        case "qosclassDefinition": 
          return new QosclassDefinition();
        case "qosclassDefinitionFsm": 
          return new QosclassDefinitionFsm();
        case "qosclassDefinitionFsmStage": 
          return new QosclassDefinitionFsmStage();
        case "qosclassDefinitionFsmTask": 
          return new QosclassDefinitionFsmTask();
        case "qosclassEthBE": 
          return new QosclassEthBE();
        case "qosclassEthClassified": 
          return new QosclassEthClassified();
        case "qosclassFc": 
          return new QosclassFc();
        case "queryresultDependency": 
          return new QueryresultDependency();
        case "queryresultUsage": 
          return new QueryresultUsage();
        case "securityUnit": 
          return new SecurityUnit();
        case "sesDiskSlotEp": 
          return new SesDiskSlotEp();
        case "sesEnclosure": 
          return new SesEnclosure();
        case "solConfig": 
          return new SolConfig();
        case "solIf": 
          return new SolIf();
        case "solPolicy": 
          return new SolPolicy();
        // The stats keys start here. statsCollectionPolicy has a full Fsm set, and statsThr32,
        // statsThr64 and statsThrFloat each come as a Definition key and a Value key.
        // statsThresholdClass and statsThresholdPolicy spell the word out and are separate keys
        // again.
        case "statsClearInterval": 
          return new StatsClearInterval();
        case "statsCollectionPolicy": 
          return new StatsCollectionPolicy();
        case "statsCollectionPolicyFsm": 
          return new StatsCollectionPolicyFsm();
        case "statsCollectionPolicyFsmStage": 
          return new StatsCollectionPolicyFsmStage();
        case "statsCollectionPolicyFsmTask": 
          return new StatsCollectionPolicyFsmTask();
        case "statsHolder": 
          return new StatsHolder();
        case "statsResolveThresholdPolicy": 
          return new StatsResolveThresholdPolicy();
        case "statsSubscribe": 
          return new StatsSubscribe();
        case "statsThr32Definition": 
          return new StatsThr32Definition();
        case "statsThr32Value": 
          return new StatsThr32Value();
        case "statsThr64Definition": 
          return new StatsThr64Definition();
        case "statsThr64Value": 
          return new StatsThr64Value();
        case "statsThrFloatDefinition": 
          return new StatsThrFloatDefinition();
        case "statsThrFloatValue": 
          return new StatsThrFloatValue();
        case "statsThresholdClass": 
          return new StatsThresholdClass();
        case "statsThresholdPolicy": 
          return new StatsThresholdPolicy();
        // Keys from here to storageVsanRef share the storage prefix. Full Fsm sets appear under
        // Enclosure, FlexFlashController, LocalDisk and System.
        case "storageAuthKey": 
          return new StorageAuthKey();
        case "storageConnectionDef": 
          return new StorageConnectionDef();
        case "storageConnectionPolicy": 
          return new StorageConnectionPolicy();
        case "storageController": 
          return new StorageController();
        case "storageControllerEp": 
          return new StorageControllerEp();
        case "storageControllerRef": 
          return new StorageControllerRef();
        case "storageDiskEnvStats": 
          return new StorageDiskEnvStats();
        case "storageDiskEnvStatsHist": 
          return new StorageDiskEnvStatsHist();
        case "storageDomainEp": 
          return new StorageDomainEp();
        case "storageDrive": 
          return new StorageDrive();
        case "storageEmbeddedStorage": 
          return new StorageEmbeddedStorage();
        case "storageEnclosure": 
          return new StorageEnclosure();
        case "storageEnclosureCap": 
          return new StorageEnclosureCap();
        case "storageEnclosureDiskSlotEp": 
          return new StorageEnclosureDiskSlotEp();
        case "storageEnclosureFsm": 
          return new StorageEnclosureFsm();
        case "storageEnclosureFsmStage": 
          return new StorageEnclosureFsmStage();
        case "storageEnclosureFsmTask": 
          return new StorageEnclosureFsmTask();
        case "storageEnclosureLocalDiskConfig": 
          return new StorageEnclosureLocalDiskConfig();
        case "storageEpUser": 
          return new StorageEpUser();
        case "storageEtherIf": 
          return new StorageEtherIf();
        case "storageFcIf": 
          return new StorageFcIf();
        case "storageFcTargetEp": 
          return new StorageFcTargetEp();
        case "storageFcTargetIf": 
          return new StorageFcTargetIf();
        // The FlexFlash keys split into Card, Controller with its Fsm set, Drive and VirtualDrive,
        // each its own case.
        case "storageFlexFlashCard": 
          return new StorageFlexFlashCard();
        case "storageFlexFlashController": 
          return new StorageFlexFlashController();
        case "storageFlexFlashControllerFsm": 
          return new StorageFlexFlashControllerFsm();
        case "storageFlexFlashControllerFsmStage": 
          return new StorageFlexFlashControllerFsmStage();
        case "storageFlexFlashControllerFsmTask": 
          return new StorageFlexFlashControllerFsmTask();
        case "storageFlexFlashDrive": 
          return new StorageFlexFlashDrive();
        case "storageFlexFlashVirtualDrive": 
          return new StorageFlexFlashVirtualDrive();
        case "storageHddMotherBoardTempStats": 
          return new StorageHddMotherBoardTempStats();
        case "storageHddMotherBoardTempStatsHist": 
          return new StorageHddMotherBoardTempStatsHist();
        case "storageIScsiTargetIf": 
          return new StorageIScsiTargetIf();
        case "storageIniGroup": 
          return new StorageIniGroup();
        case "storageInitiator": 
          return new StorageInitiator();
        case "storageItem": 
          return new StorageItem();
        case "storageLocalDisk": 
          return new StorageLocalDisk();
        case "storageLocalDiskConfigDef": 
          return new StorageLocalDiskConfigDef();
        case "storageLocalDiskConfigPolicy": 
          return new StorageLocalDiskConfigPolicy();
        case "storageLocalDiskEp": 
          return new StorageLocalDiskEp();
        case "storageLocalDiskFsm": 
          return new StorageLocalDiskFsm();
        case "storageLocalDiskFsmStage": 
          return new StorageLocalDiskFsmStage();
        case "storageLocalDiskFsmTask": 
          return new StorageLocalDiskFsmTask();
        case "storageLocalDiskPartition": 
          return new StorageLocalDiskPartition();
        case "storageLocalDiskSlotEp": 
          return new StorageLocalDiskSlotEp();
        case "storageLocalLun": 
          return new StorageLocalLun();
        case "storageLunDisk": 
          return new StorageLunDisk();
        case "storageLunResourceSelectionLog": 
          return new StorageLunResourceSelectionLog();
        case "storageMezzFlashLife": 
          return new StorageMezzFlashLife();
        case "storageNodeEp": 
          return new StorageNodeEp();
        // storageNvmeStats writes Nvme, while the bios option-ROM keys write NVMe, so neither
        // casing stands in for the other.
        case "storageNvmeStats": 
          return new StorageNvmeStats();
        case "storageNvmeStatsHist": 
          return new StorageNvmeStatsHist();
        case "storageOnboardDevice": 
          return new StorageOnboardDevice();
        case "storageOperation": 
          return new StorageOperation();
        case "storageQual": 
          return new StorageQual();
        case "storageRaidBattery": 
          return new StorageRaidBattery();
        case "storageSasExpander": 
          return new StorageSasExpander();
        case "storageSasLinkDescriptor": 
          return new StorageSasLinkDescriptor();
        case "storageSasPort": 
          return new StorageSasPort();
        case "storageSasPortDescriptor": 
          return new StorageSasPortDescriptor();
        case "storageSasUpLink": 
          return new StorageSasUpLink();
        case "storageScsiLunRef": 
          return new StorageScsiLunRef();
        case "storageSystem": 
          return new StorageSystem();
        case "storageSystemFsm": 
          return new StorageSystemFsm();
        case "storageSystemFsmStage": 
          return new StorageSystemFsmStage();
        case "storageSystemFsmTask": 
          return new StorageSystemFsmTask();
        case "storageTransportableFlashModule": 
          return new StorageTransportableFlashModule();
        case "storageVDMemberEp": 
          return new StorageVDMemberEp();
        case "storageVirtualDrive": 
          return new StorageVirtualDrive();
        case "storageVirtualDriveContainer": 
          return new StorageVirtualDriveContainer();
        case "storageVirtualDriveEp": 
          return new StorageVirtualDriveEp();
        case "storageVirtualDriveRef": 
          return new StorageVirtualDriveRef();
        case "storageVsanRef": 
          return new StorageVsanRef();
        // Keys from here to swZoneTargetMember share the sw prefix. Full Fsm sets appear under
        // AccessDomain, EthLanBorder, EthLanFlowMon, EthMon, ExtUtility, FcMon, FcSanBorder, Phys
        // and UtilityDomain.
        case "swAccessDomain": 
          return new SwAccessDomain();
        case "swAccessDomainFsm": 
          return new SwAccessDomainFsm();
        case "swAccessDomainFsmStage": 
          return new SwAccessDomainFsmStage();
        case "swAccessDomainFsmTask": 
          return new SwAccessDomainFsmTask();
        case "swAccessEp": 
          return new SwAccessEp();
        case "swCardEnvStats": 
          return new SwCardEnvStats();
        case "swCardEnvStatsHist": 
          return new SwCardEnvStatsHist();
        case "swCmclan": 
          return new SwCmclan();
        case "swEnvStats": 
          return new SwEnvStats();
        case "swEnvStatsHist": 
          return new SwEnvStatsHist();
        case "swEthEstcEp": 
          return new SwEthEstcEp();
        case "swEthEstcPc": 
          return new SwEthEstcPc();
        case "swEthLanBorder": 
          return new SwEthLanBorder();
        case "swEthLanBorderFsm": 
          return new SwEthLanBorderFsm();
        case "swEthLanBorderFsmStage": 
          return new SwEthLanBorderFsmStage();
        case "swEthLanBorderFsmTask": 
          return new SwEthLanBorderFsmTask();
        case "swEthLanEp": 
          return new SwEthLanEp();
        case "swEthLanFlowMon": 
          return new SwEthLanFlowMon();
        case "swEthLanFlowMonFsm": 
          return new SwEthLanFlowMonFsm();
        case "swEthLanFlowMonFsmStage": 
          return new SwEthLanFlowMonFsmStage();
        case "swEthLanFlowMonFsmTask": 
          return new SwEthLanFlowMonFsmTask();
        case "swEthLanMon": 
          return new SwEthLanMon();
        case "swEthLanPc": 
          return new SwEthLanPc();
        case "swEthMon": 
          return new SwEthMon();
        case "swEthMonDestEp": 
          return new SwEthMonDestEp();
        case "swEthMonFsm": 
          return new SwEthMonFsm();
        case "swEthMonFsmStage": 
          return new SwEthMonFsmStage();
        case "swEthMonFsmTask": 
          return new SwEthMonFsmTask();
        case "swEthMonSrcEp": 
          return new SwEthMonSrcEp();
        case "swEthTargetEp": 
          return new SwEthTargetEp();
        case "swExtUtility": 
          return new SwExtUtility();
        case "swExtUtilityFsm": 
          return new SwExtUtilityFsm();
        case "swExtUtilityFsmStage": 
          return new SwExtUtilityFsmStage();
        case "swExtUtilityFsmTask": 
          return new SwExtUtilityFsmTask();
        // swFabricZoneNs and swFabricZoneNsOverride, like swVlanPortNs and swVlanPortNsOverride
        // below, pair a base key with an Override key; each is its own type.
        case "swFabricZoneNs": 
          return new SwFabricZoneNs();
        case "swFabricZoneNsOverride": 
          return new SwFabricZoneNsOverride();
        case "swFcEndpoint": 
          return new SwFcEndpoint();
        case "swFcEstcEp": 
          return new SwFcEstcEp();
        case "swFcMon": 
          return new SwFcMon();
        case "swFcMonDestEp": 
          return new SwFcMonDestEp();
        case "swFcMonFsm": 
          return new SwFcMonFsm();
        case "swFcMonFsmStage": 
          return new SwFcMonFsmStage();
        case "swFcMonFsmTask": 
          return new SwFcMonFsmTask();
        case "swFcMonSrcEp": 
          return new SwFcMonSrcEp();
        case "swFcSanBorder": 
          return new SwFcSanBorder();
        case "swFcSanBorderFsm": 
          return new SwFcSanBorderFsm();
        case "swFcSanBorderFsmStage": 
          return new SwFcSanBorderFsmStage();
        case "swFcSanBorderFsmTask": 
          return new SwFcSanBorderFsmTask();
        case "swFcSanEp": 
          return new SwFcSanEp();
        case "swFcSanMon": 
          return new SwFcSanMon();
        case "swFcSanPc": 
          return new SwFcSanPc();
        case "swFcServerZoneGroup": 
          return new SwFcServerZoneGroup();
        case "swFcUserZone": 
          return new SwFcUserZone();
        case "swFcUserZoneGroup": 
          return new SwFcUserZoneGroup();
        case "swFcZone": 
          return new SwFcZone();
        case "swFcZoneSet": 
          return new SwFcZoneSet();
        case "swFcoeEstcEp": 
          return new SwFcoeEstcEp();
        case "swFcoeSanEp": 
          return new SwFcoeSanEp();
        case "swFcoeSanPc": 
          return new SwFcoeSanPc();
        case "swIpRoute": 
          return new SwIpRoute();
        case "swNFExporterRef": 
          return new SwNFExporterRef();
        case "swNetflowExporter": 
          return new SwNetflowExporter();
        case "swNetflowMonSession": 
          return new SwNetflowMonSession();
        case "swNetflowMonitor": 
          return new SwNetflowMonitor();
        case "swNetflowMonitorRef": 
          return new SwNetflowMonitorRef();
        case "swNetflowRecordDef": 
          return new SwNetflowRecordDef();
        case "swPhys": 
          return new SwPhys();
        case "swPhysEtherEp": 
          return new SwPhysEtherEp();
        case "swPhysFcEp": 
          return new SwPhysFcEp();
        case "swPhysFsm": 
          return new SwPhysFsm();
        case "swPhysFsmStage": 
          return new SwPhysFsmStage();
        case "swPhysFsmTask": 
          return new SwPhysFsmTask();
        case "swPortBreakout": 
          return new SwPortBreakout();
        case "swSubGroup": 
          return new SwSubGroup();
        case "swSystemStats": 
          return new SwSystemStats();
        case "swSystemStatsHist": 
          return new SwSystemStatsHist();
        case "swUlan": 
          return new SwUlan();
        case "swUtilityDomain": 
          return new SwUtilityDomain();
        case "swUtilityDomainFsm": 
          return new SwUtilityDomainFsm();
        case "swUtilityDomainFsmStage": 
          return new SwUtilityDomainFsmStage();
        case "swUtilityDomainFsmTask": 
          return new SwUtilityDomainFsmTask();
        case "swVIFRef": 
          return new SwVIFRef();
        case "swVirtL3Intf": 
          return new SwVirtL3Intf();
        case "swVlan": 
          return new SwVlan();
        case "swVlanGroup": 
          return new SwVlanGroup();
        case "swVlanPortNs": 
          return new SwVlanPortNs();
        case "swVlanPortNsOverride": 
          return new SwVlanPortNsOverride();
        case "swVlanRef": 
          return new SwVlanRef();
        case "swVsan": 
          return new SwVsan();
        case "swZoneInitiatorMember": 
          return new SwZoneInitiatorMember();
        case "swZoneTargetMember": 
          return new SwZoneTargetMember();
        // The swat keys are nine single names with no Fsm keys.
        case "swatAction": 
          return new SwatAction();
        case "swatCondition": 
          return new SwatCondition();
        case "swatExample": 
          return new SwatExample();
        case "swatGetstats": 
          return new SwatGetstats();
        case "swatInject": 
          return new SwatInject();
        case "swatInjection": 
          return new SwatInjection();
        case "swatResultstats": 
          return new SwatResultstats();
        case "swatTarget": 
          return new SwatTarget();
        case "swatTrigger": 
          return new SwatTrigger();
        // syntheticFSObjInventory and syntheticFsObj use FS and Fs casing, and each matches only
        // as written. syntheticFSObjInventoryB is a third key differing by a trailing B.
        case "syntheticDirectory": 
          return new SyntheticDirectory();
        case "syntheticFSObjInventory": 
          return new SyntheticFSObjInventory();
        case "syntheticFSObjInventoryB": 
          return new SyntheticFSObjInventoryB();
        case "syntheticFile": 
          return new SyntheticFile();
        case "syntheticFileSystem": 
          return new SyntheticFileSystem();
        case "syntheticFsObj": 
          return new SyntheticFsObj();
        case "syntheticFsObjFsm": 
          return new SyntheticFsObjFsm();
        case "syntheticFsObjFsmStage": 
          return new SyntheticFsObjFsmStage();
        case "syntheticFsObjFsmTask": 
          return new SyntheticFsObjFsmTask();
        case "syntheticTestTx": 
          return new SyntheticTestTx();
        case "syntheticTime": 
          return new SyntheticTime();
        // Keys from here to sysdebugTechSupportFsmTask share the sysdebug prefix. Full Fsm sets
        // appear under AutoCoreFileExportTarget, Core, LogControlEp, LogExportPolicy,
        // ManualCoreFileExportTarget and TechSupport.
        case "sysdebugAutoCoreFileExportTarget": 
          return new SysdebugAutoCoreFileExportTarget();
        case "sysdebugAutoCoreFileExportTargetFsm": 
          return new SysdebugAutoCoreFileExportTargetFsm();
        case "sysdebugAutoCoreFileExportTargetFsmStage": 
          return new SysdebugAutoCoreFileExportTargetFsmStage();
        case "sysdebugAutoCoreFileExportTargetFsmTask": 
          return new SysdebugAutoCoreFileExportTargetFsmTask();
        case "sysdebugBackupBehavior": 
          return new SysdebugBackupBehavior();
        case "sysdebugCore": 
          return new SysdebugCore();
        case "sysdebugCoreFileRepository": 
          return new SysdebugCoreFileRepository();
        case "sysdebugCoreFsm": 
          return new SysdebugCoreFsm();
        case "sysdebugCoreFsmStage": 
          return new SysdebugCoreFsmStage();
        case "sysdebugCoreFsmTask": 
          return new SysdebugCoreFsmTask();
        case "sysdebugEp": 
          return new SysdebugEp();
        case "sysdebugLogControlDestinationFile": 
          return new SysdebugLogControlDestinationFile();
        case "sysdebugLogControlDestinationSyslog": 
          return new SysdebugLogControlDestinationSyslog();
        case "sysdebugLogControlDomain": 
          return new SysdebugLogControlDomain();
        case "sysdebugLogControlEp": 
          return new SysdebugLogControlEp();
        case "sysdebugLogControlEpFsm": 
          return new SysdebugLogControlEpFsm();
        case "sysdebugLogControlEpFsmStage": 
          return new SysdebugLogControlEpFsmStage();
        case "sysdebugLogControlEpFsmTask": 
          return new SysdebugLogControlEpFsmTask();
        case "sysdebugLogControlModule": 
          return new SysdebugLogControlModule();
        case "sysdebugLogExportPolicy": 
          return new SysdebugLogExportPolicy();
        case "sysdebugLogExportPolicyFsm": 
          return new SysdebugLogExportPolicyFsm();
        case "sysdebugLogExportPolicyFsmStage": 
          return new SysdebugLogExportPolicyFsmStage();
        case "sysdebugLogExportPolicyFsmTask": 
          return new SysdebugLogExportPolicyFsmTask();
        case "sysdebugLogExportStatus": 
          return new SysdebugLogExportStatus();
        case "sysdebugMEpLog": 
          return new SysdebugMEpLog();
        case "sysdebugMEpLogPolicy": 
          return new SysdebugMEpLogPolicy();
        case "sysdebugManualCoreFileExportTarget": 
          return new SysdebugManualCoreFileExportTarget();
        case "sysdebugManualCoreFileExportTargetFsm": 
          return new SysdebugManualCoreFileExportTargetFsm();
        case "sysdebugManualCoreFileExportTargetFsmStage": 
          return new SysdebugManualCoreFileExportTargetFsmStage();
        case "sysdebugManualCoreFileExportTargetFsmTask": 
          return new SysdebugManualCoreFileExportTargetFsmTask();
        case "sysdebugTechSupFileRepository": 
          return new SysdebugTechSupFileRepository();
        case "sysdebugTechSupport": 
          return new SysdebugTechSupport();
        case "sysdebugTechSupportCmdOpt": 
          return new SysdebugTechSupportCmdOpt();
        case "sysdebugTechSupportFsm": 
          return new SysdebugTechSupportFsm();
        case "sysdebugTechSupportFsmStage": 
          return new SysdebugTechSupportFsmStage();
        case "sysdebugTechSupportFsmTask": 
          return new SysdebugTechSupportFsmTask();
        // sysfileMutation has a full Fsm set; sysfileDigest is a single key.
        case "sysfileDigest": 
          return new SysfileDigest();
        case "sysfileMutation": 
          return new SysfileMutation();
        case "sysfileMutationFsm": 
          return new SysfileMutationFsm();
        case "sysfileMutationFsmStage": 
          return new SysfileMutationFsmStage();
        case "sysfileMutationFsmTask": 
          return new SysfileMutationFsmTask();
        // The top keys are six single names; topInfoPolicy and topInfoSyncPolicy differ by one
        // word.
        case "topInfoPolicy": 
          return new TopInfoPolicy();
        case "topInfoSyncPolicy": 
          return new TopInfoSyncPolicy();
        case "topMetaInf": 
          return new TopMetaInf();
        case "topRoot": 
          return new TopRoot();
        case "topSysDefaults": 
          return new TopSysDefaults();
        case "topSystem": 
          return new TopSystem();
        // The trig keys include trigAbsWindow and trigLocalAbsWindow, and trigSched and
        // trigLocalSched, as separate pairs of keys.
        case "trigAbsWindow": 
          return new TrigAbsWindow();
        case "trigClientToken": 
          return new TrigClientToken();
        case "trigLocalAbsWindow": 
          return new TrigLocalAbsWindow();
        case "trigLocalSched": 
          return new TrigLocalSched();
        case "trigMeta": 
          return new TrigMeta();
        case "trigPerformTokenAction": 
          return new TrigPerformTokenAction();
        case "trigRecurrWindow": 
          return new TrigRecurrWindow();
        case "trigSched": 
          return new TrigSched();
        case "trigTest": 
          return new TrigTest();
        case "trigTriggered": 
          return new TrigTriggered();
        // The uuidpool keys mirror the macpool tails exactly, with no extra members.
        case "uuidpoolAddr": 
          return new UuidpoolAddr();
        case "uuidpoolBlock": 
          return new UuidpoolBlock();
        case "uuidpoolFormat": 
          return new UuidpoolFormat();
        case "uuidpoolPool": 
          return new UuidpoolPool();
        case "uuidpoolPoolable": 
          return new UuidpoolPoolable();
        case "uuidpoolPooled": 
          return new UuidpoolPooled();
        case "uuidpoolUniverse": 
          return new UuidpoolUniverse();
        case "versionApplication": 
          return new VersionApplication();
        case "versionEp": 
          return new VersionEp();
        // The vm keys start here. vmLifeCyclePolicy has a full Fsm set, and vmVnicProfCl and
        // vmVnicProfInst are separate keys.
        case "vmComputeEp": 
          return new VmComputeEp();
        case "vmDC": 
          return new VmDC();
        case "vmDCOrg": 
          return new VmDCOrg();
        case "vmEp": 
          return new VmEp();
        case "vmHba": 
          return new VmHba();
        case "vmHv": 
          return new VmHv();
        case "vmInstance": 
          return new VmInstance();
        case "vmLifeCyclePolicy": 
          return new VmLifeCyclePolicy();
        case "vmLifeCyclePolicyFsm": 
          return new VmLifeCyclePolicyFsm();
        case "vmLifeCyclePolicyFsmStage": 
          return new VmLifeCyclePolicyFsmStage();
        case "vmLifeCyclePolicyFsmTask": 
          return new VmLifeCyclePolicyFsmTask();
        case "vmNic": 
          return new VmNic();
        case "vmOrg": 
          return new VmOrg();
        case "vmSwitch": 
          return new VmSwitch();
        case "vmVif": 
          return new VmVif();
        case "vmVlan": 
          return new VmVlan();
        case "vmVnicProfCl": 
          return new VmVnicProfCl();
        case "vmVnicProfInst": 
          return new VmVnicProfInst();
        case "vmVsan": 
          return new VmVsan();
        // Keys from here to vnicWwpnHistory share the vnic prefix and make up the last long group
        // before the final filter key.
        case "vnicBootIpPolicy": 
          return new VnicBootIpPolicy();
        case "vnicBootTarget": 
          return new VnicBootTarget();
        case "vnicConnDef": 
          return new VnicConnDef();
        case "vnicDefBeh": 
          return new VnicDefBeh();
        case "vnicDynamicCon": 
          return new VnicDynamicCon();
        case "vnicDynamicConPolicy": 
          return new VnicDynamicConPolicy();
        case "vnicDynamicConPolicyRef": 
          return new VnicDynamicConPolicyRef();
        case "vnicDynamicIdUniverse": 
          return new VnicDynamicIdUniverse();
        case "vnicDynamicProvider": 
          return new VnicDynamicProvider();
        case "vnicDynamicProviderEp": 
          return new VnicDynamicProviderEp();
        case "vnicEthConfig": 
          return new VnicEthConfig();
        case "vnicEthLif": 
          return new VnicEthLif();
        case "vnicEther": 
          return new VnicEther();
        case "vnicEtherIf": 
          return new VnicEtherIf();
        case "vnicFc": 
          return new VnicFc();
        case "vnicFcGroupDef": 
          return new VnicFcGroupDef();
        case "vnicFcGroupTempl": 
          return new VnicFcGroupTempl();
        case "vnicFcIf": 
          return new VnicFcIf();
        case "vnicFcLif": 
          return new VnicFcLif();
        case "vnicFcNode": 
          return new VnicFcNode();
        case "vnicFcOEIf": 
          return new VnicFcOEIf();
        // The vnicIPv4 keys write IPv4, while the vnicIpV4 keys further on write IpV4. Both
        // casings exist as different keys for different types.
        case "vnicIPv4Dhcp": 
          return new VnicIPv4Dhcp();
        case "vnicIPv4Dns": 
          return new VnicIPv4Dns();
        case "vnicIPv4If": 
          return new VnicIPv4If();
        case "vnicIPv4IscsiAddr": 
          return new VnicIPv4IscsiAddr();
        case "vnicIPv4PooledIscsiAddr": 
          return new VnicIPv4PooledIscsiAddr();
        case "vnicIPv4StaticRoute": 
          return new VnicIPv4StaticRoute();
        case "vnicIPv6If": 
          return new VnicIPv6If();
        case "vnicIScsi": 
          return new VnicIScsi();
        case "vnicIScsiAutoTargetIf": 
          return new VnicIScsiAutoTargetIf();
        case "vnicIScsiBootParams": 
          return new VnicIScsiBootParams();
        case "vnicIScsiBootVnic": 
          return new VnicIScsiBootVnic();
        case "vnicIScsiConfig": 
          return new VnicIScsiConfig();
        case "vnicIScsiInitAutoConfigPolicy": 
          return new VnicIScsiInitAutoConfigPolicy();
        case "vnicIScsiLCP": 
          return new VnicIScsiLCP();
        case "vnicIScsiNode": 
          return new VnicIScsiNode();
        case "vnicIScsiStaticTargetIf": 
          return new VnicIScsiStaticTargetIf();
        case "vnicInternalProfile": 
          return new VnicInternalProfile();
        case "vnicIpV4History": 
          return new VnicIpV4History();
        case "vnicIpV4MgmtPooledAddr": 
          return new VnicIpV4MgmtPooledAddr();
        case "vnicIpV4PooledAddr": 
          return new VnicIpV4PooledAddr();
        case "vnicIpV4ProfDerivedAddr": 
          return new VnicIpV4ProfDerivedAddr();
        case "vnicIpV4StaticAddr": 
          return new VnicIpV4StaticAddr();
        case "vnicIpV6History": 
          return new VnicIpV6History();
        case "vnicIpV6MgmtPooledAddr": 
          return new VnicIpV6MgmtPooledAddr();
        case "vnicIpV6StaticAddr": 
          return new VnicIpV6StaticAddr();
        case "vnicIpc": 
          return new VnicIpc();
        case "vnicIpcIf": 
          return new VnicIpcIf();
        // The vnic History keys, IpV4, IpV6, Iqn, Mac, Wwnn and Wwpn, are six separate cases;
        // vnicIqnHistory sits between vnicIpcIf and vnicLanConnPolicy.
        case "vnicIqnHistory": 
          return new VnicIqnHistory();
        case "vnicLanConnPolicy": 
          return new VnicLanConnPolicy();
        case "vnicLanConnTempl": 
          return new VnicLanConnTempl();
        case "vnicLifVlan": 
          return new VnicLifVlan();
        case "vnicLifVsan": 
          return new VnicLifVsan();
        case "vnicLun": 
          return new VnicLun();
        case "vnicMacHistory": 
          return new VnicMacHistory();
        case "vnicOProfileAlias": 
          return new VnicOProfileAlias();
        case "vnicProfile": 
          return new VnicProfile();
        case "vnicProfileAlias": 
          return new VnicProfileAlias();
        case "vnicProfileRef": 
          return new VnicProfileRef();
        case "vnicProfileSet": 
          return new VnicProfileSet();
        // vnicProfileSet has a full Fsm set; vnicProfile, vnicProfileAlias, vnicOProfileAlias and
        // vnicProfileRef are single keys.
        case "vnicProfileSetFsm": 
          return new VnicProfileSetFsm();
        case "vnicProfileSetFsmStage": 
          return new VnicProfileSetFsmStage();
        case "vnicProfileSetFsmTask": 
          return new VnicProfileSetFsmTask();
        case "vnicRackServerDiscoveryProfile": 
          return new VnicRackServerDiscoveryProfile();
        case "vnicSanConnPolicy": 
          return new VnicSanConnPolicy();
        case "vnicSanConnTempl": 
          return new VnicSanConnTempl();
        case "vnicScsi": 
          return new VnicScsi();
        case "vnicScsiIf": 
          return new VnicScsiIf();
        case "vnicUsnicConPolicy": 
          return new VnicUsnicConPolicy();
        case "vnicUsnicConPolicyRef": 
          return new VnicUsnicConPolicyRef();
        case "vnicVhbaBehPolicy": 
          return new VnicVhbaBehPolicy();
        case "vnicVlan": 
          return new VnicVlan();
        case "vnicVmqConPolicy": 
          return new VnicVmqConPolicy();
        case "vnicVmqConPolicyRef": 
          return new VnicVmqConPolicyRef();
        case "vnicVnicBehPolicy": 
          return new VnicVnicBehPolicy();
        case "vnicWwnnHistory": 
          return new VnicWwnnHistory();
        case "vnicWwpnHistory": 
          return new VnicWwpnHistory();
        // wcard builds WcardFilter and is the last filter key; like the others, it matches only in
        // lower case.
        case "wcard": 
          return new WcardFilter();
        // Reached for every string that equals no label above, including null, the empty string
        // and any casing or spacing variant of a real key. No exception is thrown for an unknown
        // name, so a misspelled key yields a generic object instead of the intended type.
        default: 
          // The unmatched name goes to the FenvezoGenericMo constructor unchanged. Nothing here
          // checks or trims it, so what happens with null or odd input depends on that
          // constructor.
          return new FenvezoGenericMo(className);
      }
    }
    
  }
}
