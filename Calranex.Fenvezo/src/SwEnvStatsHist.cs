/*
 * Holds one read-only managed object, named by a numeric id, and converts it to and from XML. Its
 * readings each come as current, average, maximum and minimum strings, alongside a collection time
 * and several flag strings. LoadFromXml fills the private fields from the element's attributes,
 * keeps unknown or unparsable attributes in xtraProperty, and builds nested children through
 * ClassFactory. The getters then expose those fields unchanged. WriteXml emits the same attributes
 * and hands the child list to childWriteXml. The static metas describe each property's XML name,
 * type, access and accepted values. MarkDirty resets the inherited dirty mask, and WriteXml in
 * Dirty mode writes only when IsDirty reports true.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;


public class SwEnvStatsHist : FenvezoManagedObject
{
    /// <summary>
    /// Every *_NOT_APPLICABLE constant holds the same text, "not-applicable", which is also the
    /// single allowed literal listed in each numeric reading meta below. Because the values are
    /// identical, comparing FanCtrlrInlet2Min against FAN_CTRLR_INLET2_MIN_NOT_APPLICABLE gives the
    /// same answer as comparing it against DONNER_NOT_APPLICABLE. The text here must stay equal to
    /// the literal in the meta arrays for the two to agree.
    /// </summary>
    public const string DONNER_NOT_APPLICABLE = "not-applicable";
    public const string DONNER_AVG_NOT_APPLICABLE = "not-applicable";
    public const string DONNER_MAX_NOT_APPLICABLE = "not-applicable";
    public const string DONNER_MIN_NOT_APPLICABLE = "not-applicable";
    /// <summary>
    /// Each reading gets four constants, one for the current value and one each for its Avg, Max
    /// and Min variants, matching the four fields and four metas that every reading has.
    /// </summary>
    public const string FAN_CTRLR_INLET1_NOT_APPLICABLE = "not-applicable";
    public const string FAN_CTRLR_INLET1_AVG_NOT_APPLICABLE = "not-applicable";
    public const string FAN_CTRLR_INLET1_MAX_NOT_APPLICABLE = "not-applicable";
    public const string FAN_CTRLR_INLET1_MIN_NOT_APPLICABLE = "not-applicable";
    public const string FAN_CTRLR_INLET2_NOT_APPLICABLE = "not-applicable";
    public const string FAN_CTRLR_INLET2_AVG_NOT_APPLICABLE = "not-applicable";
    public const string FAN_CTRLR_INLET2_MAX_NOT_APPLICABLE = "not-applicable";
    public const string FAN_CTRLR_INLET2_MIN_NOT_APPLICABLE = "not-applicable";
    public const string FAN_CTRLR_INLET3_NOT_APPLICABLE = "not-applicable";
    public const string FAN_CTRLR_INLET3_AVG_NOT_APPLICABLE = "not-applicable";
    public const string FAN_CTRLR_INLET3_MAX_NOT_APPLICABLE = "not-applicable";
    public const string FAN_CTRLR_INLET3_MIN_NOT_APPLICABLE = "not-applicable";
    public const string FAN_CTRLR_INLET4_NOT_APPLICABLE = "not-applicable";
    public const string FAN_CTRLR_INLET4_AVG_NOT_APPLICABLE = "not-applicable";
    public const string FAN_CTRLR_INLET4_MAX_NOT_APPLICABLE = "not-applicable";
    public const string FAN_CTRLR_INLET4_MIN_NOT_APPLICABLE = "not-applicable";
    public const string MAIN_BOARD_OUTLET1_NOT_APPLICABLE = "not-applicable";
    public const string MAIN_BOARD_OUTLET1_AVG_NOT_APPLICABLE = "not-applicable";
    public const string MAIN_BOARD_OUTLET1_MAX_NOT_APPLICABLE = "not-applicable";
    public const string MAIN_BOARD_OUTLET1_MIN_NOT_APPLICABLE = "not-applicable";
    public const string MAIN_BOARD_OUTLET2_NOT_APPLICABLE = "not-applicable";
    public const string MAIN_BOARD_OUTLET2_AVG_NOT_APPLICABLE = "not-applicable";
    public const string MAIN_BOARD_OUTLET2_MAX_NOT_APPLICABLE = "not-applicable";
    public const string MAIN_BOARD_OUTLET2_MIN_NOT_APPLICABLE = "not-applicable";
    /// <summary>
    /// These four strings are the closed set listed in MostRecentMeta, with two spellings for each
    /// truth value. A test that compares only against MOST_RECENT_TRUE would treat a received "yes"
    /// as not true, and one that compares only against MOST_RECENT_FALSE would miss "no".
    /// </summary>
    public const string MOST_RECENT_FALSE = "false";
    public const string MOST_RECENT_NO = "no";
    public const string MOST_RECENT_TRUE = "true";
    public const string MOST_RECENT_YES = "yes";
    /// <summary>
    /// Same four-per-reading layout as the other NOT_APPLICABLE groups, here for the two
    /// PsuCtrlrInlet readings.
    /// </summary>
    public const string PSU_CTRLR_INLET1_NOT_APPLICABLE = "not-applicable";
    public const string PSU_CTRLR_INLET1_AVG_NOT_APPLICABLE = "not-applicable";
    public const string PSU_CTRLR_INLET1_MAX_NOT_APPLICABLE = "not-applicable";
    public const string PSU_CTRLR_INLET1_MIN_NOT_APPLICABLE = "not-applicable";
    public const string PSU_CTRLR_INLET2_NOT_APPLICABLE = "not-applicable";
    public const string PSU_CTRLR_INLET2_AVG_NOT_APPLICABLE = "not-applicable";
    public const string PSU_CTRLR_INLET2_MAX_NOT_APPLICABLE = "not-applicable";
    public const string PSU_CTRLR_INLET2_MIN_NOT_APPLICABLE = "not-applicable";
    /// <summary>
    /// Same closed set as the MOST_RECENT constants, listed in SuspectMeta. "true" and "yes" both
    /// appear as accepted values, as do "false" and "no", so a check needs to accept both
    /// spellings.
    /// </summary>
    public const string SUSPECT_FALSE = "false";
    public const string SUSPECT_NO = "no";
    public const string SUSPECT_TRUE = "true";
    public const string SUSPECT_YES = "yes";
    /// <summary>
    /// Td2, Tiburon and Donner form a group whose metas carry _VersionMeta.Version311e rather than
    /// the Version111j used by the other readings. Their constants follow the same four-per-reading
    /// pattern.
    /// </summary>
    public const string TD2_NOT_APPLICABLE = "not-applicable";
    public const string TD2_AVG_NOT_APPLICABLE = "not-applicable";
    public const string TD2_MAX_NOT_APPLICABLE = "not-applicable";
    public const string TD2_MIN_NOT_APPLICABLE = "not-applicable";
    public const string TIBURON_NOT_APPLICABLE = "not-applicable";
    public const string TIBURON_AVG_NOT_APPLICABLE = "not-applicable";
    public const string TIBURON_MAX_NOT_APPLICABLE = "not-applicable";
    public const string TIBURON_MIN_NOT_APPLICABLE = "not-applicable";

    /// <summary>
    /// Binary 1111: the four low bits. MarkDirty is the only code in this class that uses it,
    /// writing it straight into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 15u;

    #region Mo Meta
    #pragma warning disable 219
    #pragma warning disable 414

    /// <summary>
    /// Argument layout for every property meta: property name, XML attribute name, value type,
    /// version, access, two further numeric arguments, a regex pattern or null, an array of allowed
    /// literal values, and a range string. Dn and Rn are the only metas passing 0 and 256 in the
    /// numeric slots, where the others pass null. Dn has no field in this class; WriteXml and
    /// LoadFromXml reach the inherited dn.
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern accepts an optional minus, an optional digit 1 to 3, an optional digit 1 to 4,
    /// up to 36 further digits, and an optional fraction of a point plus 1 to 10 digits. Tracing
    /// "-45.5": the minus is taken, [123]? takes nothing, [1234]? takes 4, the digit run takes 5,
    /// and ".5" is the fraction. "not-applicable" cannot match the pattern, which is why it appears
    /// separately in the array that follows.
    /// </summary>
    public static readonly UcsPropertyMeta DonnerMeta = new UcsPropertyMeta("Donner", "donner", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta DonnerAvgMeta = new UcsPropertyMeta("DonnerAvg", "donnerAvg", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta DonnerMaxMeta = new UcsPropertyMeta("DonnerMax", "donnerMax", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta DonnerMinMeta = new UcsPropertyMeta("DonnerMin", "donnerMin", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    /// <summary>
    /// From here on every reading meta repeats DonnerMeta's exact pattern and allowed-value list. A
    /// change to the accepted number format therefore has to be made on each of these lines, not
    /// just one.
    /// </summary>
    public static readonly UcsPropertyMeta FanCtrlrInlet1Meta = new UcsPropertyMeta("FanCtrlrInlet1", "fanCtrlrInlet1", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta FanCtrlrInlet1AvgMeta = new UcsPropertyMeta("FanCtrlrInlet1Avg", "fanCtrlrInlet1Avg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta FanCtrlrInlet1MaxMeta = new UcsPropertyMeta("FanCtrlrInlet1Max", "fanCtrlrInlet1Max", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta FanCtrlrInlet1MinMeta = new UcsPropertyMeta("FanCtrlrInlet1Min", "fanCtrlrInlet1Min", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta FanCtrlrInlet2Meta = new UcsPropertyMeta("FanCtrlrInlet2", "fanCtrlrInlet2", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta FanCtrlrInlet2AvgMeta = new UcsPropertyMeta("FanCtrlrInlet2Avg", "fanCtrlrInlet2Avg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta FanCtrlrInlet2MaxMeta = new UcsPropertyMeta("FanCtrlrInlet2Max", "fanCtrlrInlet2Max", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta FanCtrlrInlet2MinMeta = new UcsPropertyMeta("FanCtrlrInlet2Min", "fanCtrlrInlet2Min", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta FanCtrlrInlet3Meta = new UcsPropertyMeta("FanCtrlrInlet3", "fanCtrlrInlet3", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta FanCtrlrInlet3AvgMeta = new UcsPropertyMeta("FanCtrlrInlet3Avg", "fanCtrlrInlet3Avg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta FanCtrlrInlet3MaxMeta = new UcsPropertyMeta("FanCtrlrInlet3Max", "fanCtrlrInlet3Max", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta FanCtrlrInlet3MinMeta = new UcsPropertyMeta("FanCtrlrInlet3Min", "fanCtrlrInlet3Min", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta FanCtrlrInlet4Meta = new UcsPropertyMeta("FanCtrlrInlet4", "fanCtrlrInlet4", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta FanCtrlrInlet4AvgMeta = new UcsPropertyMeta("FanCtrlrInlet4Avg", "fanCtrlrInlet4Avg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta FanCtrlrInlet4MaxMeta = new UcsPropertyMeta("FanCtrlrInlet4Max", "fanCtrlrInlet4Max", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta FanCtrlrInlet4MinMeta = new UcsPropertyMeta("FanCtrlrInlet4Min", "fanCtrlrInlet4Min", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    /// <summary>
    /// Id is the only meta with Naming access and the only one typed ulong, and it matches the
    /// "[Id]" naming pattern given to Meta and the value MakeRn formats. LoadFromXml parses it with
    /// XmlConvert.ToUInt64 and WriteXml formats it with XmlConvert.ToString. It has no pattern and
    /// no allowed literals.
    /// </summary>
    public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta MainBoardOutlet1Meta = new UcsPropertyMeta("MainBoardOutlet1", "mainBoardOutlet1", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta MainBoardOutlet1AvgMeta = new UcsPropertyMeta("MainBoardOutlet1Avg", "mainBoardOutlet1Avg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta MainBoardOutlet1MaxMeta = new UcsPropertyMeta("MainBoardOutlet1Max", "mainBoardOutlet1Max", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta MainBoardOutlet1MinMeta = new UcsPropertyMeta("MainBoardOutlet1Min", "mainBoardOutlet1Min", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta MainBoardOutlet2Meta = new UcsPropertyMeta("MainBoardOutlet2", "mainBoardOutlet2", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta MainBoardOutlet2AvgMeta = new UcsPropertyMeta("MainBoardOutlet2Avg", "mainBoardOutlet2Avg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta MainBoardOutlet2MaxMeta = new UcsPropertyMeta("MainBoardOutlet2Max", "mainBoardOutlet2Max", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta MainBoardOutlet2MinMeta = new UcsPropertyMeta("MainBoardOutlet2Min", "mainBoardOutlet2Min", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    /// <summary>
    /// No pattern here; the accepted values are just the four literals, the same ones held by the
    /// MOST_RECENT constants.
    /// </summary>
    public static readonly UcsPropertyMeta MostRecentMeta = new UcsPropertyMeta("MostRecent", "mostRecent", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta PsuCtrlrInlet1Meta = new UcsPropertyMeta("PsuCtrlrInlet1", "psuCtrlrInlet1", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta PsuCtrlrInlet1AvgMeta = new UcsPropertyMeta("PsuCtrlrInlet1Avg", "psuCtrlrInlet1Avg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta PsuCtrlrInlet1MaxMeta = new UcsPropertyMeta("PsuCtrlrInlet1Max", "psuCtrlrInlet1Max", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta PsuCtrlrInlet1MinMeta = new UcsPropertyMeta("PsuCtrlrInlet1Min", "psuCtrlrInlet1Min", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta PsuCtrlrInlet2Meta = new UcsPropertyMeta("PsuCtrlrInlet2", "psuCtrlrInlet2", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta PsuCtrlrInlet2AvgMeta = new UcsPropertyMeta("PsuCtrlrInlet2Avg", "psuCtrlrInlet2Avg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta PsuCtrlrInlet2MaxMeta = new UcsPropertyMeta("PsuCtrlrInlet2Max", "psuCtrlrInlet2Max", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta PsuCtrlrInlet2MinMeta = new UcsPropertyMeta("PsuCtrlrInlet2Min", "psuCtrlrInlet2Min", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    /// <summary>
    /// Same layout as DnMeta, including the 0 and 256 arguments; the rn field is inherited, not
    /// declared in this class.
    /// </summary>
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern allows up to four comma-terminated tokens from none, del, mod, addchild and
    /// cascade, then one optional bare token. "del,mod,cascade" matches as two comma-ended tokens
    /// plus a final one. This meta alone carries Version302a.
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Status is the only property here with Implicit access; all others except Id are ReadOnly.
    /// Its pattern allows up to three comma-ended tokens from removed, created, modified and
    /// deleted plus one bare token, so "created,modified" matches. The status field is inherited.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Same closed four-value set as MostRecentMeta, mirrored by the SUSPECT constants.
    /// </summary>
    public static readonly UcsPropertyMeta SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta Td2Meta = new UcsPropertyMeta("Td2", "td2", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta Td2AvgMeta = new UcsPropertyMeta("Td2Avg", "td2Avg", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta Td2MaxMeta = new UcsPropertyMeta("Td2Max", "td2Max", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta Td2MinMeta = new UcsPropertyMeta("Td2Min", "td2Min", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    /// <summary>
    /// Unlike the numeric readings, Thresholded has no pattern and an empty literal list, which is
    /// why no NOT_APPLICABLE constant exists for it.
    /// </summary>
    public static readonly UcsPropertyMeta ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta TiburonMeta = new UcsPropertyMeta("Tiburon", "tiburon", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta TiburonAvgMeta = new UcsPropertyMeta("TiburonAvg", "tiburonAvg", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta TiburonMaxMeta = new UcsPropertyMeta("TiburonMax", "tiburonMax", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta TiburonMinMeta = new UcsPropertyMeta("TiburonMin", "tiburonMin", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable", }, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern requires four digits, dash, two digits, dash, two digits, a literal T, then
    /// hh:mm:ss as two-digit groups, with an optional dot and exactly three more digits. The value
    /// is still stored and exposed as text.
    /// </summary>
    public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Class-level meta: class name, XML element name (the same "swEnvStatsHist" that the
    /// one-argument WriteXml uses), naming pattern "[Id]", naming access, an empty array, the
    /// "read-only" privilege, and the property metas in alphabetical XML-name order. childAction
    /// has no entry here, although it is read and written. Adding a property means a meta in this
    /// list, a field, a getter, a WriteXml block and a LoadFromXml case.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("SwEnvStatsHist", "swEnvStatsHist", "[Id]", _VersionMeta.Version111j, UcsMoMeta.AccessType.NamingProperty, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] { DnMeta, DonnerMeta, DonnerAvgMeta, DonnerMaxMeta, DonnerMinMeta, FanCtrlrInlet1Meta, FanCtrlrInlet1AvgMeta, FanCtrlrInlet1MaxMeta, FanCtrlrInlet1MinMeta, FanCtrlrInlet2Meta, FanCtrlrInlet2AvgMeta, FanCtrlrInlet2MaxMeta, FanCtrlrInlet2MinMeta, FanCtrlrInlet3Meta, FanCtrlrInlet3AvgMeta, FanCtrlrInlet3MaxMeta, FanCtrlrInlet3MinMeta, FanCtrlrInlet4Meta, FanCtrlrInlet4AvgMeta, FanCtrlrInlet4MaxMeta, FanCtrlrInlet4MinMeta, IdMeta, MainBoardOutlet1Meta, MainBoardOutlet1AvgMeta, MainBoardOutlet1MaxMeta, MainBoardOutlet1MinMeta, MainBoardOutlet2Meta, MainBoardOutlet2AvgMeta, MainBoardOutlet2MaxMeta, MainBoardOutlet2MinMeta, MostRecentMeta, PsuCtrlrInlet1Meta, PsuCtrlrInlet1AvgMeta, PsuCtrlrInlet1MaxMeta, PsuCtrlrInlet1MinMeta, PsuCtrlrInlet2Meta, PsuCtrlrInlet2AvgMeta, PsuCtrlrInlet2MaxMeta, PsuCtrlrInlet2MinMeta, RnMeta, SaclMeta, StatusMeta, SuspectMeta, Td2Meta, Td2AvgMeta, Td2MaxMeta, Td2MinMeta, ThresholdedMeta, TiburonMeta, TiburonAvgMeta, TiburonMaxMeta, TiburonMinMeta, TimeCollectedMeta });

    #pragma warning restore 219
    #pragma warning restore 414
    #endregion Mo Meta

    #region Prop Methods and Variables

    /// <summary>
    /// Read from and written as the "childAction" attribute like the others, but it has no meta and
    /// its getter is only protected internal.
    /// </summary>
    private string childAction;
    /// <summary>
    /// Each reading field holds the attribute text exactly as received. No parsing or checking
    /// against the meta pattern happens in this class, so "not-applicable" and numeric text are
    /// stored alike. A field stays null until LoadFromXml meets its attribute.
    /// </summary>
    private string donner;
    private string donnerAvg;
    private string donnerMax;
    private string donnerMin;
    private string fanCtrlrInlet1;
    private string fanCtrlrInlet1Avg;
    private string fanCtrlrInlet1Max;
    private string fanCtrlrInlet1Min;
    private string fanCtrlrInlet2;
    private string fanCtrlrInlet2Avg;
    private string fanCtrlrInlet2Max;
    private string fanCtrlrInlet2Min;
    private string fanCtrlrInlet3;
    private string fanCtrlrInlet3Avg;
    private string fanCtrlrInlet3Max;
    private string fanCtrlrInlet3Min;
    private string fanCtrlrInlet4;
    private string fanCtrlrInlet4Avg;
    private string fanCtrlrInlet4Max;
    private string fanCtrlrInlet4Min;
    /// <summary>
    /// The only non-string field: 0 until an "id" attribute parses successfully, and unchanged if
    /// parsing fails.
    /// </summary>
    private ulong id;
    private string mainBoardOutlet1;
    private string mainBoardOutlet1Avg;
    private string mainBoardOutlet1Max;
    private string mainBoardOutlet1Min;
    private string mainBoardOutlet2;
    private string mainBoardOutlet2Avg;
    private string mainBoardOutlet2Max;
    private string mainBoardOutlet2Min;
    /// <summary>
    /// Raw flag text, any of the four MOST_RECENT spellings or whatever else arrived; nothing here
    /// normalizes it to a bool.
    /// </summary>
    private string mostRecent;
    private string psuCtrlrInlet1;
    private string psuCtrlrInlet1Avg;
    private string psuCtrlrInlet1Max;
    private string psuCtrlrInlet1Min;
    private string psuCtrlrInlet2;
    private string psuCtrlrInlet2Avg;
    private string psuCtrlrInlet2Max;
    private string psuCtrlrInlet2Min;
    /// <summary>
    /// Set only from the "sacl" attribute; the SaclMeta pattern is not applied here.
    /// </summary>
    private string sacl;
    private string suspect;
    private string td2;
    private string td2Avg;
    private string td2Max;
    private string td2Min;
    private string thresholded;
    private string tiburon;
    private string tiburonAvg;
    private string tiburonMax;
    private string tiburonMin;
    /// <summary>
    /// Kept as text in the TimeCollectedMeta shape rather than converted to a date type, so callers
    /// must parse it themselves.
    /// </summary>
    private string timeCollected;

    #region Properties with Public Getters

    /// <summary>
    /// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing into it, so bits 0 to 3 end up set
    /// and any higher bits are cleared, whatever they held before.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    #pragma warning disable 219
    #pragma warning disable 414
    /// <summary>
    /// All getters are read-only and LoadFromXml is the only code in this class that assigns the
    /// backing fields, so each getter returns the value from the last load or null if its attribute
    /// never appeared.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }
    public string Donner { get { return donner; } }
    public string DonnerAvg { get { return donnerAvg; } }
    public string DonnerMax { get { return donnerMax; } }
    public string DonnerMin { get { return donnerMin; } }
    public string FanCtrlrInlet1 { get { return fanCtrlrInlet1; } }
    public string FanCtrlrInlet1Avg { get { return fanCtrlrInlet1Avg; } }
    public string FanCtrlrInlet1Max { get { return fanCtrlrInlet1Max; } }
    public string FanCtrlrInlet1Min { get { return fanCtrlrInlet1Min; } }
    public string FanCtrlrInlet2 { get { return fanCtrlrInlet2; } }
    public string FanCtrlrInlet2Avg { get { return fanCtrlrInlet2Avg; } }
    public string FanCtrlrInlet2Max { get { return fanCtrlrInlet2Max; } }
    public string FanCtrlrInlet2Min { get { return fanCtrlrInlet2Min; } }
    public string FanCtrlrInlet3 { get { return fanCtrlrInlet3; } }
    public string FanCtrlrInlet3Avg { get { return fanCtrlrInlet3Avg; } }
    public string FanCtrlrInlet3Max { get { return fanCtrlrInlet3Max; } }
    public string FanCtrlrInlet3Min { get { return fanCtrlrInlet3Min; } }
    public string FanCtrlrInlet4 { get { return fanCtrlrInlet4; } }
    public string FanCtrlrInlet4Avg { get { return fanCtrlrInlet4Avg; } }
    public string FanCtrlrInlet4Max { get { return fanCtrlrInlet4Max; } }
    public string FanCtrlrInlet4Min { get { return fanCtrlrInlet4Min; } }
    /// <summary>
    /// Returns 0 both for a fresh object and when the "id" attribute could not be parsed, so 0
    /// alone does not show that a load happened.
    /// </summary>
    public ulong Id { get { return id; } }
    public string MainBoardOutlet1 { get { return mainBoardOutlet1; } }
    public string MainBoardOutlet1Avg { get { return mainBoardOutlet1Avg; } }
    public string MainBoardOutlet1Max { get { return mainBoardOutlet1Max; } }
    public string MainBoardOutlet1Min { get { return mainBoardOutlet1Min; } }
    public string MainBoardOutlet2 { get { return mainBoardOutlet2; } }
    public string MainBoardOutlet2Avg { get { return mainBoardOutlet2Avg; } }
    public string MainBoardOutlet2Max { get { return mainBoardOutlet2Max; } }
    public string MainBoardOutlet2Min { get { return mainBoardOutlet2Min; } }
    public string MostRecent { get { return mostRecent; } }
    public string PsuCtrlrInlet1 { get { return psuCtrlrInlet1; } }
    public string PsuCtrlrInlet1Avg { get { return psuCtrlrInlet1Avg; } }
    public string PsuCtrlrInlet1Max { get { return psuCtrlrInlet1Max; } }
    public string PsuCtrlrInlet1Min { get { return psuCtrlrInlet1Min; } }
    public string PsuCtrlrInlet2 { get { return psuCtrlrInlet2; } }
    public string PsuCtrlrInlet2Avg { get { return psuCtrlrInlet2Avg; } }
    public string PsuCtrlrInlet2Max { get { return psuCtrlrInlet2Max; } }
    public string PsuCtrlrInlet2Min { get { return psuCtrlrInlet2Min; } }
    public string Sacl { get { return sacl; } }
    public string Suspect { get { return suspect; } }
    public string Td2 { get { return td2; } }
    public string Td2Avg { get { return td2Avg; } }
    public string Td2Max { get { return td2Max; } }
    public string Td2Min { get { return td2Min; } }
    public string Thresholded { get { return thresholded; } }
    public string Tiburon { get { return tiburon; } }
    public string TiburonAvg { get { return tiburonAvg; } }
    public string TiburonMax { get { return tiburonMax; } }
    public string TiburonMin { get { return tiburonMin; } }
    public string TimeCollected { get { return timeCollected; } }

    #pragma warning restore 414
    #pragma warning restore 219
    #endregion

    #region Constructors

    /// <summary>
    /// Only the base constructor runs; string fields start null and id starts 0, and values arrive
    /// only through LoadFromXml.
    /// </summary>
    public SwEnvStatsHist() :
        base() {}
    

    #endregion

    #region Methods

    #pragma warning disable 219
    #pragma warning disable 414
    /// <summary>
    /// Formats the id in plain decimal: 42 gives "42". string.Format with "{0}" wraps a string that
    /// is already formatted, so the result equals id.ToString(), matching the "[Id]" naming pattern
    /// in Meta.
    /// </summary>
    public static string MakeRn(ulong id)
    {
        return string.Format("{0}", id.ToString());
    }

    #pragma warning restore 414
    #pragma warning restore 219

    /// <summary>
    /// Appends to the inherited child list after a cast to UcsBase; an object of another
    /// ManagedObject type makes the cast throw InvalidCastException. There is no duplicate check,
    /// so adding the same object twice lists it twice.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add((UcsBase)mo);
    }
    
    /// <summary>
    /// Supplies the default element name, the same XML name recorded in Meta, and defers all the
    /// work to the overload below.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "swEnvStatsHist", option);
    }

    /// <summary>
    /// With Dirty on an object whose IsDirty is false, nothing at all is written, not even an empty
    /// element. Every attribute is guarded by option == All, so with Dirty on a dirty object the
    /// element is written bare: the start tag, whatever childWriteXml produces, then the end tag.
    /// Every attribute is written under All even when its field was never loaded.
    /// </summary>
    public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
    {
        if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
        {
            return;
        }

        // The start tag has to be open before any WriteAttributeString call, and all attributes
        // must come before childWriteXml adds element content; XmlWriter throws
        // InvalidOperationException for an attribute written after content.
        w.WriteStartElement(localName);

        if (option == WriteXmlOption.All)
        {
            // childAction goes first, and the remaining attributes follow in the same alphabetical
            // order as the property list in Meta.
            w.WriteAttributeString("childAction", this.childAction);
        }

        if (option == WriteXmlOption.All)
        {
            // dn is inherited; its value comes from the "dn" attribute captured by LoadFromXml.
            w.WriteAttributeString("dn", this.dn);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("donner", this.donner);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("donnerAvg", this.donnerAvg);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("donnerMax", this.donnerMax);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("donnerMin", this.donnerMin);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fanCtrlrInlet1", this.fanCtrlrInlet1);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fanCtrlrInlet1Avg", this.fanCtrlrInlet1Avg);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fanCtrlrInlet1Max", this.fanCtrlrInlet1Max);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fanCtrlrInlet1Min", this.fanCtrlrInlet1Min);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fanCtrlrInlet2", this.fanCtrlrInlet2);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fanCtrlrInlet2Avg", this.fanCtrlrInlet2Avg);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fanCtrlrInlet2Max", this.fanCtrlrInlet2Max);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fanCtrlrInlet2Min", this.fanCtrlrInlet2Min);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fanCtrlrInlet3", this.fanCtrlrInlet3);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fanCtrlrInlet3Avg", this.fanCtrlrInlet3Avg);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fanCtrlrInlet3Max", this.fanCtrlrInlet3Max);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fanCtrlrInlet3Min", this.fanCtrlrInlet3Min);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fanCtrlrInlet4", this.fanCtrlrInlet4);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fanCtrlrInlet4Avg", this.fanCtrlrInlet4Avg);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fanCtrlrInlet4Max", this.fanCtrlrInlet4Max);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fanCtrlrInlet4Min", this.fanCtrlrInlet4Min);
        }

        if (option == WriteXmlOption.All)
        {
            // XmlConvert.ToString writes the ulong in invariant decimal, so 42 becomes "42". It is
            // the exact reverse of the XmlConvert.ToUInt64 call in LoadFromXml, letting the id
            // round-trip.
            w.WriteAttributeString("id", XmlConvert.ToString(this.id));
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("mainBoardOutlet1", this.mainBoardOutlet1);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("mainBoardOutlet1Avg", this.mainBoardOutlet1Avg);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("mainBoardOutlet1Max", this.mainBoardOutlet1Max);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("mainBoardOutlet1Min", this.mainBoardOutlet1Min);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("mainBoardOutlet2", this.mainBoardOutlet2);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("mainBoardOutlet2Avg", this.mainBoardOutlet2Avg);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("mainBoardOutlet2Max", this.mainBoardOutlet2Max);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("mainBoardOutlet2Min", this.mainBoardOutlet2Min);
        }

        if (option == WriteXmlOption.All)
        {
            // Written as the raw flag text; a loaded "yes" is emitted as "yes", not rewritten to
            // "true".
            w.WriteAttributeString("mostRecent", this.mostRecent);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("psuCtrlrInlet1", this.psuCtrlrInlet1);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("psuCtrlrInlet1Avg", this.psuCtrlrInlet1Avg);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("psuCtrlrInlet1Max", this.psuCtrlrInlet1Max);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("psuCtrlrInlet1Min", this.psuCtrlrInlet1Min);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("psuCtrlrInlet2", this.psuCtrlrInlet2);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("psuCtrlrInlet2Avg", this.psuCtrlrInlet2Avg);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("psuCtrlrInlet2Max", this.psuCtrlrInlet2Max);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("psuCtrlrInlet2Min", this.psuCtrlrInlet2Min);
        }

        if (option == WriteXmlOption.All)
        {
            // rn and status, a few attributes down, are inherited fields written alongside this
            // class's own.
            w.WriteAttributeString("rn", this.rn);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("sacl", this.sacl);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", this.status);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("suspect", this.suspect);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("td2", this.td2);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("td2Avg", this.td2Avg);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("td2Max", this.td2Max);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("td2Min", this.td2Min);
        }

        if (option == WriteXmlOption.All)
        {
            // Thresholded is written as stored, with no pattern or literal set behind it in its
            // meta.
            w.WriteAttributeString("thresholded", this.thresholded);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tiburon", this.tiburon);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tiburonAvg", this.tiburonAvg);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tiburonMax", this.tiburonMax);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tiburonMin", this.tiburonMin);
        }

        if (option == WriteXmlOption.All)
        {
            // Last attribute, alphabetically after the tiburon group; it must stay before
            // childWriteXml.
            w.WriteAttributeString("timeCollected", this.timeCollected);
        }

        
        // Runs after every attribute and before the end tag so child elements nest inside this
        // element. The option is passed through, so children apply the same All or Dirty choice.
        childWriteXml(w, option);
        // Closes the element opened above; when the Dirty check returned early, no element was
        // opened and none is closed.
        w.WriteEndElement();
    }

    /// <summary>
    /// The reader must be positioned on this element's start tag. Attributes are copied into
    /// fields, then child elements are created and loaded recursively until this element's end tag.
    /// The handle is stored here and forwarded to every child.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // Captured before moving onto the attributes because IsEmptyElement reports false on an
        // attribute node. For a self-closing element such as one with only an id attribute, this
        // is true and the method stops after reading attributes.
        bool isEmpty = r.IsEmptyElement;

        // Sets the handle before any parsing, so it is in place even when an attribute later lands
        // in xtraProperty.
        SetHandle(handle);

        // Walks the attributes in document order and returns false after the last one; an element
        // with no attributes skips the loop and leaves every field at its prior value.
        while(r.MoveToNextAttribute())
        {
            // The try sits inside the loop, so a failure on one attribute sends that attribute to
            // xtraProperty and the loop carries on with the next.
            try
            {
                // r.Name is the qualified name, so a prefixed attribute does not match any case
                // below and falls to default.
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "donner":
                        this.donner = r.Value;
                        break;
                    case "donnerAvg":
                        this.donnerAvg = r.Value;
                        break;
                    case "donnerMax":
                        this.donnerMax = r.Value;
                        break;
                    case "donnerMin":
                        this.donnerMin = r.Value;
                        break;
                    case "fanCtrlrInlet1":
                        this.fanCtrlrInlet1 = r.Value;
                        break;
                    case "fanCtrlrInlet1Avg":
                        this.fanCtrlrInlet1Avg = r.Value;
                        break;
                    case "fanCtrlrInlet1Max":
                        this.fanCtrlrInlet1Max = r.Value;
                        break;
                    case "fanCtrlrInlet1Min":
                        this.fanCtrlrInlet1Min = r.Value;
                        break;
                    case "fanCtrlrInlet2":
                        this.fanCtrlrInlet2 = r.Value;
                        break;
                    case "fanCtrlrInlet2Avg":
                        this.fanCtrlrInlet2Avg = r.Value;
                        break;
                    case "fanCtrlrInlet2Max":
                        this.fanCtrlrInlet2Max = r.Value;
                        break;
                    case "fanCtrlrInlet2Min":
                        this.fanCtrlrInlet2Min = r.Value;
                        break;
                    case "fanCtrlrInlet3":
                        this.fanCtrlrInlet3 = r.Value;
                        break;
                    case "fanCtrlrInlet3Avg":
                        this.fanCtrlrInlet3Avg = r.Value;
                        break;
                    case "fanCtrlrInlet3Max":
                        this.fanCtrlrInlet3Max = r.Value;
                        break;
                    case "fanCtrlrInlet3Min":
                        this.fanCtrlrInlet3Min = r.Value;
                        break;
                    case "fanCtrlrInlet4":
                        this.fanCtrlrInlet4 = r.Value;
                        break;
                    case "fanCtrlrInlet4Avg":
                        this.fanCtrlrInlet4Avg = r.Value;
                        break;
                    case "fanCtrlrInlet4Max":
                        this.fanCtrlrInlet4Max = r.Value;
                        break;
                    case "fanCtrlrInlet4Min":
                        this.fanCtrlrInlet4Min = r.Value;
                        break;
                    case "id":
                        // Only this case parses text. "abc" makes XmlConvert.ToUInt64 throw
                        // FormatException, and "-1" or a value above the ulong range throws
                        // OverflowException. Either way the catch stores the raw text in
                        // xtraProperty and id keeps its earlier value.
                        this.id = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "mainBoardOutlet1":
                        this.mainBoardOutlet1 = r.Value;
                        break;
                    case "mainBoardOutlet1Avg":
                        this.mainBoardOutlet1Avg = r.Value;
                        break;
                    case "mainBoardOutlet1Max":
                        this.mainBoardOutlet1Max = r.Value;
                        break;
                    case "mainBoardOutlet1Min":
                        this.mainBoardOutlet1Min = r.Value;
                        break;
                    case "mainBoardOutlet2":
                        this.mainBoardOutlet2 = r.Value;
                        break;
                    case "mainBoardOutlet2Avg":
                        this.mainBoardOutlet2Avg = r.Value;
                        break;
                    case "mainBoardOutlet2Max":
                        this.mainBoardOutlet2Max = r.Value;
                        break;
                    case "mainBoardOutlet2Min":
                        this.mainBoardOutlet2Min = r.Value;
                        break;
                    case "mostRecent":
                        this.mostRecent = r.Value;
                        break;
                    case "psuCtrlrInlet1":
                        this.psuCtrlrInlet1 = r.Value;
                        break;
                    case "psuCtrlrInlet1Avg":
                        this.psuCtrlrInlet1Avg = r.Value;
                        break;
                    case "psuCtrlrInlet1Max":
                        this.psuCtrlrInlet1Max = r.Value;
                        break;
                    case "psuCtrlrInlet1Min":
                        this.psuCtrlrInlet1Min = r.Value;
                        break;
                    case "psuCtrlrInlet2":
                        this.psuCtrlrInlet2 = r.Value;
                        break;
                    case "psuCtrlrInlet2Avg":
                        this.psuCtrlrInlet2Avg = r.Value;
                        break;
                    case "psuCtrlrInlet2Max":
                        this.psuCtrlrInlet2Max = r.Value;
                        break;
                    case "psuCtrlrInlet2Min":
                        this.psuCtrlrInlet2Min = r.Value;
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "sacl":
                        this.sacl = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "suspect":
                        this.suspect = r.Value;
                        break;
                    case "td2":
                        this.td2 = r.Value;
                        break;
                    case "td2Avg":
                        this.td2Avg = r.Value;
                        break;
                    case "td2Max":
                        this.td2Max = r.Value;
                        break;
                    case "td2Min":
                        this.td2Min = r.Value;
                        break;
                    case "thresholded":
                        this.thresholded = r.Value;
                        break;
                    case "tiburon":
                        this.tiburon = r.Value;
                        break;
                    case "tiburonAvg":
                        this.tiburonAvg = r.Value;
                        break;
                    case "tiburonMax":
                        this.tiburonMax = r.Value;
                        break;
                    case "tiburonMin":
                        this.tiburonMin = r.Value;
                        break;
                    case "timeCollected":
                        this.timeCollected = r.Value;
                        break;

                    // Attributes this class does not know are kept rather than dropped, under a
                    // key made by CoreUtils.FirstCharUpper from the attribute name.
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // Same storage as the default case. Because of this, a failed id is stored the
                // same way as an unknown attribute.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }

        // A self-closing element has no content and no separate end tag, so reading further would
        // consume nodes that belong to the parent.
        if(isEmpty)
            return;

        // Read moves from the last attribute into the element's content, one node at a time.
        while(r.Read())
        {
            // Stops at the first end tag it sees. This only works because each child's LoadFromXml
            // reads through its own end tag, leaving this end tag as the first one remaining.
            if(r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
        
            // Text, whitespace, comments and other non-element nodes are passed over; only
            // elements become children.
            if(r.NodeType != XmlNodeType.Element)
                continue;
            // The element name picks the type to create. The child joins the list before it is
            // loaded, so it stays listed even if its own load throws.
            UcsBase mo = ClassFactory.CreateObject(r.Name);
            this.child.Add(mo);
            // Recursion with the same reader and handle: the child consumes its subtree, leaving
            // the reader on that child's end tag or self-closing tag for the next Read.
            mo.LoadFromXml(r, handle);
        }
    }
    #endregion

    #endregion

    #region Access Privileges
    /// <summary>
    /// Holds the same single "read-only" entry as the privilege array passed to Meta, but as a
    /// separate array instance.
    /// </summary>
    public static string[] AccessPrivilege = {"read-only"};
    #endregion AccessPrivileges
}

}

#pragma warning restore 1591
