/*
 * Holds one read-only snapshot of environmental readings and moves it to and from XML. Each
 * reading is a current value with Avg, Max and Min counterparts. LoadFromXml fills the private
 * fields from element attributes, sends unknown or unparsable attributes to xtraProperty, and
 * builds nested child objects through ClassFactory. The getters expose those fields exactly as
 * loaded. WriteXml writes the same attribute names back, adds the inherited dn, rn and status, and
 * hands child elements to the base class. The static UcsPropertyMeta objects give each property's
 * XML name, type, access, pattern and allowed values, and Meta gathers them into one description
 * of the class.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;
    
    public class SwEnvStats : FenvezoManagedObject
    {
        /// <summary>
        /// Every *_NOT_APPLICABLE constant holds the same text, "not-applicable". That text is the
        /// one allowed literal in each reading's meta below, so comparing a reading against any of
        /// these constants gives the same result.
        /// </summary>
        public const string DONNER_NOT_APPLICABLE = "not-applicable";
        public const string DONNER_AVG_NOT_APPLICABLE = "not-applicable";
        public const string DONNER_MAX_NOT_APPLICABLE = "not-applicable";
        public const string DONNER_MIN_NOT_APPLICABLE = "not-applicable";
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
        public const string PSU_CTRLR_INLET1_NOT_APPLICABLE = "not-applicable";
        public const string PSU_CTRLR_INLET1_AVG_NOT_APPLICABLE = "not-applicable";
        public const string PSU_CTRLR_INLET1_MAX_NOT_APPLICABLE = "not-applicable";
        public const string PSU_CTRLR_INLET1_MIN_NOT_APPLICABLE = "not-applicable";
        public const string PSU_CTRLR_INLET2_NOT_APPLICABLE = "not-applicable";
        public const string PSU_CTRLR_INLET2_AVG_NOT_APPLICABLE = "not-applicable";
        public const string PSU_CTRLR_INLET2_MAX_NOT_APPLICABLE = "not-applicable";
        public const string PSU_CTRLR_INLET2_MIN_NOT_APPLICABLE = "not-applicable";
        /// <summary>
        /// These four values match the allowed-value list in SuspectMeta in the same order.
        /// LoadFromXml does not check that suspect holds one of them; it stores whatever text the
        /// attribute carries.
        /// </summary>
        public const string SUSPECT_FALSE = "false";
        public const string SUSPECT_NO = "no";
        public const string SUSPECT_TRUE = "true";
        public const string SUSPECT_YES = "yes";
        public const string TD2_NOT_APPLICABLE = "not-applicable";
        public const string TD2_AVG_NOT_APPLICABLE = "not-applicable";
        public const string TD2_MAX_NOT_APPLICABLE = "not-applicable";
        public const string TD2_MIN_NOT_APPLICABLE = "not-applicable";
        public const string TIBURON_NOT_APPLICABLE = "not-applicable";
        public const string TIBURON_AVG_NOT_APPLICABLE = "not-applicable";
        public const string TIBURON_MAX_NOT_APPLICABLE = "not-applicable";
        public const string TIBURON_MIN_NOT_APPLICABLE = "not-applicable";

        /// <summary>
        /// This mask is the only value MarkDirty ever assigns to dirtyMask0. Changing it changes
        /// which bits a later dirty check will see as set.
        /// </summary>
        private const uint FLD_MASK0 = 0x0Fu;

/// <summary>
/// This assigns dirtyMask0 rather than OR-ing into it, so any bits outside FLD_MASK0 are cleared on
/// every call. Calling it twice leaves the same state as calling it once.
/// </summary>
public override void MarkDirty()
{
dirtyMask0 = FLD_MASK0;
}
		/// <summary>
		/// DnMeta and RnMeta pass 0 and 0x100 in the two slots where every reading meta passes
		/// null. They also have no pattern and an empty allowed-value list, so any string is
		/// accepted.
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] {  "0-4294967295" });
		/// <summary>
		/// The four Donner metas share one anchored pattern: an optional minus sign, then digits,
		/// then an optional dot followed by one to ten digits. For example, "-12.5" matches with
		/// "1" and "2" taken by the two optional digit classes and ".5" as the fraction. "12."
		/// fails, because the dot needs at least one digit after it. The literal "not-applicable"
		/// is allowed through the value list instead. These metas carry _VersionMeta.Version311e,
		/// where most properties carry Version111j.
		/// </summary>
		public static readonly UcsPropertyMeta DonnerMeta = new UcsPropertyMeta("Donner", "donner", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta DonnerAvgMeta = new UcsPropertyMeta("DonnerAvg", "donnerAvg", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta DonnerMaxMeta = new UcsPropertyMeta("DonnerMax", "donnerMax", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta DonnerMinMeta = new UcsPropertyMeta("DonnerMin", "donnerMin", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Every FanCtrlrInlet, MainBoardOutlet and PsuCtrlrInlet meta repeats the Donner pattern
		/// and the "not-applicable" value with Version111j. An edit to the pattern has to be
		/// repeated in each line, because no shared constant feeds them.
		/// </summary>
		public static readonly UcsPropertyMeta FanCtrlrInlet1Meta = new UcsPropertyMeta("FanCtrlrInlet1", "fanCtrlrInlet1", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta FanCtrlrInlet1AvgMeta = new UcsPropertyMeta("FanCtrlrInlet1Avg", "fanCtrlrInlet1Avg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta FanCtrlrInlet1MaxMeta = new UcsPropertyMeta("FanCtrlrInlet1Max", "fanCtrlrInlet1Max", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta FanCtrlrInlet1MinMeta = new UcsPropertyMeta("FanCtrlrInlet1Min", "fanCtrlrInlet1Min", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta FanCtrlrInlet2Meta = new UcsPropertyMeta("FanCtrlrInlet2", "fanCtrlrInlet2", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta FanCtrlrInlet2AvgMeta = new UcsPropertyMeta("FanCtrlrInlet2Avg", "fanCtrlrInlet2Avg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta FanCtrlrInlet2MaxMeta = new UcsPropertyMeta("FanCtrlrInlet2Max", "fanCtrlrInlet2Max", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta FanCtrlrInlet2MinMeta = new UcsPropertyMeta("FanCtrlrInlet2Min", "fanCtrlrInlet2Min", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta FanCtrlrInlet3Meta = new UcsPropertyMeta("FanCtrlrInlet3", "fanCtrlrInlet3", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta FanCtrlrInlet3AvgMeta = new UcsPropertyMeta("FanCtrlrInlet3Avg", "fanCtrlrInlet3Avg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta FanCtrlrInlet3MaxMeta = new UcsPropertyMeta("FanCtrlrInlet3Max", "fanCtrlrInlet3Max", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta FanCtrlrInlet3MinMeta = new UcsPropertyMeta("FanCtrlrInlet3Min", "fanCtrlrInlet3Min", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta FanCtrlrInlet4Meta = new UcsPropertyMeta("FanCtrlrInlet4", "fanCtrlrInlet4", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta FanCtrlrInlet4AvgMeta = new UcsPropertyMeta("FanCtrlrInlet4Avg", "fanCtrlrInlet4Avg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta FanCtrlrInlet4MaxMeta = new UcsPropertyMeta("FanCtrlrInlet4Max", "fanCtrlrInlet4Max", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta FanCtrlrInlet4MinMeta = new UcsPropertyMeta("FanCtrlrInlet4Min", "fanCtrlrInlet4Min", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Intervals is one of only two uint properties, Update being the other. It has no pattern
		/// and no allowed-value list, so the only check on its text is the XmlConvert.ToUInt32
		/// parse in LoadFromXml.
		/// </summary>
		public static readonly UcsPropertyMeta IntervalsMeta = new UcsPropertyMeta("Intervals", "intervals", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
		public static readonly UcsPropertyMeta MainBoardOutlet1Meta = new UcsPropertyMeta("MainBoardOutlet1", "mainBoardOutlet1", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta MainBoardOutlet1AvgMeta = new UcsPropertyMeta("MainBoardOutlet1Avg", "mainBoardOutlet1Avg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta MainBoardOutlet1MaxMeta = new UcsPropertyMeta("MainBoardOutlet1Max", "mainBoardOutlet1Max", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta MainBoardOutlet1MinMeta = new UcsPropertyMeta("MainBoardOutlet1Min", "mainBoardOutlet1Min", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta MainBoardOutlet2Meta = new UcsPropertyMeta("MainBoardOutlet2", "mainBoardOutlet2", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta MainBoardOutlet2AvgMeta = new UcsPropertyMeta("MainBoardOutlet2Avg", "mainBoardOutlet2Avg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta MainBoardOutlet2MaxMeta = new UcsPropertyMeta("MainBoardOutlet2Max", "mainBoardOutlet2Max", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta MainBoardOutlet2MinMeta = new UcsPropertyMeta("MainBoardOutlet2Min", "mainBoardOutlet2Min", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta PsuCtrlrInlet1Meta = new UcsPropertyMeta("PsuCtrlrInlet1", "psuCtrlrInlet1", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta PsuCtrlrInlet1AvgMeta = new UcsPropertyMeta("PsuCtrlrInlet1Avg", "psuCtrlrInlet1Avg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta PsuCtrlrInlet1MaxMeta = new UcsPropertyMeta("PsuCtrlrInlet1Max", "psuCtrlrInlet1Max", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta PsuCtrlrInlet1MinMeta = new UcsPropertyMeta("PsuCtrlrInlet1Min", "psuCtrlrInlet1Min", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta PsuCtrlrInlet2Meta = new UcsPropertyMeta("PsuCtrlrInlet2", "psuCtrlrInlet2", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta PsuCtrlrInlet2AvgMeta = new UcsPropertyMeta("PsuCtrlrInlet2Avg", "psuCtrlrInlet2Avg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta PsuCtrlrInlet2MaxMeta = new UcsPropertyMeta("PsuCtrlrInlet2Max", "psuCtrlrInlet2Max", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta PsuCtrlrInlet2MinMeta = new UcsPropertyMeta("PsuCtrlrInlet2Min", "psuCtrlrInlet2Min", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		/// <summary>
		/// RnMeta is built the same way as DnMeta. Both describe fields this class inherits and
		/// never declares.
		/// </summary>
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] {  "0-4294967295" });
		/// <summary>
		/// The Sacl pattern allows a comma-separated list of up to five tokens from none, del, mod,
		/// addchild and cascade, for example "del,mod". It has no ^ or $ anchors, so whether the
		/// whole string must match depends on how callers apply it.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
		/// <summary>
		/// Status is the only meta here with AccessType.Implicit; all others are ReadOnly. Its
		/// pattern allows up to four comma-separated tokens from removed, created, modified and
		/// deleted.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
		/// <summary>
		/// Suspect has no pattern and relies only on its allowed-value list, which pairs false and
		/// no with true and yes.
		/// </summary>
		public static readonly UcsPropertyMeta SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"false", @"no", @"true", @"yes" }, new string[] {  "0-4294967295" });
		/// <summary>
		/// The Td2 and Tiburon metas repeat the Donner shape exactly, including the Version311e
		/// tag.
		/// </summary>
		public static readonly UcsPropertyMeta Td2Meta = new UcsPropertyMeta("Td2", "td2", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta Td2AvgMeta = new UcsPropertyMeta("Td2Avg", "td2Avg", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta Td2MaxMeta = new UcsPropertyMeta("Td2Max", "td2Max", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta Td2MinMeta = new UcsPropertyMeta("Td2Min", "td2Min", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Thresholded has neither a pattern nor an allowed-value list, so no constraint on its
		/// text is recorded here.
		/// </summary>
		public static readonly UcsPropertyMeta ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
		public static readonly UcsPropertyMeta TiburonMeta = new UcsPropertyMeta("Tiburon", "tiburon", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta TiburonAvgMeta = new UcsPropertyMeta("TiburonAvg", "tiburonAvg", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta TiburonMaxMeta = new UcsPropertyMeta("TiburonMax", "tiburonMax", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta TiburonMinMeta = new UcsPropertyMeta("TiburonMin", "tiburonMin", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
		/// <summary>
		/// The TimeCollected pattern expects a four-digit, two-digit, two-digit group joined by
		/// dashes, a T, then three two-digit groups joined by colons, with an optional dot and
		/// three digits. It is unanchored, like the Sacl pattern.
		/// </summary>
		public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
		/// <summary>
		/// Update shares the Intervals setup: typed uint, no pattern, parsed with XmlConvert in
		/// LoadFromXml and written with XmlConvert in WriteXml.
		/// </summary>
		public static readonly UcsPropertyMeta UpdateMeta = new UcsPropertyMeta("Update", "update", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Meta ties the class together. It lists the XML element name "swEnvStats", the string
        /// "envstats" that MakeRn also returns, a read-only access type, the name SwEnvStatsHist,
        /// the privilege list, and every property meta in alphabetical order. A new property needs
        /// its meta added both as a field and to this array. The childAction field has no entry
        /// here even though it is read and written as XML.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwEnvStats", "swEnvStats", "envstats", _VersionMeta.Version111j, UcsMoMeta.AccessType.Read, new[] { "SwEnvStatsHist" }, new[] { "admin", "operations", "read-only" }, new [] {DnMeta, DonnerMeta, DonnerAvgMeta, DonnerMaxMeta, DonnerMinMeta, FanCtrlrInlet1Meta, FanCtrlrInlet1AvgMeta, FanCtrlrInlet1MaxMeta, FanCtrlrInlet1MinMeta, FanCtrlrInlet2Meta, FanCtrlrInlet2AvgMeta, FanCtrlrInlet2MaxMeta, FanCtrlrInlet2MinMeta, FanCtrlrInlet3Meta, FanCtrlrInlet3AvgMeta, FanCtrlrInlet3MaxMeta, FanCtrlrInlet3MinMeta, FanCtrlrInlet4Meta, FanCtrlrInlet4AvgMeta, FanCtrlrInlet4MaxMeta, FanCtrlrInlet4MinMeta, IntervalsMeta, MainBoardOutlet1Meta, MainBoardOutlet1AvgMeta, MainBoardOutlet1MaxMeta, MainBoardOutlet1MinMeta, MainBoardOutlet2Meta, MainBoardOutlet2AvgMeta, MainBoardOutlet2MaxMeta, MainBoardOutlet2MinMeta, PsuCtrlrInlet1Meta, PsuCtrlrInlet1AvgMeta, PsuCtrlrInlet1MaxMeta, PsuCtrlrInlet1MinMeta, PsuCtrlrInlet2Meta, PsuCtrlrInlet2AvgMeta, PsuCtrlrInlet2MaxMeta, PsuCtrlrInlet2MinMeta, RnMeta, SaclMeta, StatusMeta, SuspectMeta, Td2Meta, Td2AvgMeta, Td2MaxMeta, Td2MinMeta, ThresholdedMeta, TiburonMeta, TiburonAvgMeta, TiburonMaxMeta, TiburonMinMeta, TimeCollectedMeta, UpdateMeta });

        /// <summary>
        /// This is a separate array literal from the privilege list passed to Meta. Editing one
        /// does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new[] { "admin", "operations", "read-only" };

        /// <summary>
        /// Every field below is assigned only inside LoadFromXml. Until an attribute of the
        /// matching name is read, a string field stays null and a uint field stays 0.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Readings are kept as strings rather than numbers. This lets one field hold either
        /// numeric text matching the meta pattern or the literal "not-applicable", and they are
        /// written back exactly as they were read.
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
        /// Intervals is parsed, so a bad attribute leaves this field at its earlier value. The raw
        /// text goes to xtraProperty instead; see the catch in LoadFromXml.
        /// </summary>
        private uint intervals;
        private string mainBoardOutlet1;
        private string mainBoardOutlet1Avg;
        private string mainBoardOutlet1Max;
        private string mainBoardOutlet1Min;
        private string mainBoardOutlet2;
        private string mainBoardOutlet2Avg;
        private string mainBoardOutlet2Max;
        private string mainBoardOutlet2Min;
        private string psuCtrlrInlet1;
        private string psuCtrlrInlet1Avg;
        private string psuCtrlrInlet1Max;
        private string psuCtrlrInlet1Min;
        private string psuCtrlrInlet2;
        private string psuCtrlrInlet2Avg;
        private string psuCtrlrInlet2Max;
        private string psuCtrlrInlet2Min;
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
        private string timeCollected;
        /// <summary>
        /// Update is handled the same way as intervals: parsed on load and formatted with
        /// XmlConvert on write.
        /// </summary>
        private uint update;

        /// <summary>
        /// ChildAction is protected internal, while every other getter is public. It still appears
        /// in WriteXml output when all attributes are written.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Each getter returns its field with no conversion or validation. A null, empty or
        /// out-of-pattern value from the XML reaches callers unchanged.
        /// </summary>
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
        /// This returns 0 both when the attribute was "0" and when it was missing or failed to
        /// parse. Checking xtraProperty for the key "Intervals" is the only way to tell these cases
        /// apart.
        /// </summary>
        public uint Intervals { get { return intervals; } }
        public string MainBoardOutlet1 { get { return mainBoardOutlet1; } }
        public string MainBoardOutlet1Avg { get { return mainBoardOutlet1Avg; } }
        public string MainBoardOutlet1Max { get { return mainBoardOutlet1Max; } }
        public string MainBoardOutlet1Min { get { return mainBoardOutlet1Min; } }
        public string MainBoardOutlet2 { get { return mainBoardOutlet2; } }
        public string MainBoardOutlet2Avg { get { return mainBoardOutlet2Avg; } }
        public string MainBoardOutlet2Max { get { return mainBoardOutlet2Max; } }
        public string MainBoardOutlet2Min { get { return mainBoardOutlet2Min; } }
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
        public uint Update { get { return update; } }

        /// <summary>
        /// The cast to UcsBase is explicit, so passing a ManagedObject that is not a UcsBase throws
        /// InvalidCastException and adds nothing. Objects added here sit in the same inherited
        /// child collection that LoadFromXml fills and that childWriteXml writes out.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #region Write Xml
        /// <summary>
        /// This delegates with the fixed element name "swEnvStats", the same name given to Meta.
        /// The other overload lets a caller choose a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "swEnvStats", option);
        }

        /// <summary>
        /// With WriteXmlOption.All, this writes one start element, every attribute in alphabetical
        /// order, any children, then the end element. With any other option no attribute guard
        /// passes, so only the element wrapper and whatever childWriteXml writes appear.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty request on an object that is not dirty writes nothing at all, not even an
            // empty element. A caller that needs a placeholder must write it itself.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // The start element must come before any WriteAttributeString call; XmlWriter only
            // accepts attributes directly after a start tag.
            w.WriteStartElement(localName);

            // Each attribute has its own guard on the same option test. Removing one guard would
            // write that attribute under Dirty as well, while leaving the others off.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", ChildAction);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("donner", Donner);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("donnerAvg", DonnerAvg);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("donnerMax", DonnerMax);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("donnerMin", DonnerMin);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("fanCtrlrInlet1", FanCtrlrInlet1);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("fanCtrlrInlet1Avg", FanCtrlrInlet1Avg);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("fanCtrlrInlet1Max", FanCtrlrInlet1Max);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("fanCtrlrInlet1Min", FanCtrlrInlet1Min);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("fanCtrlrInlet2", FanCtrlrInlet2);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("fanCtrlrInlet2Avg", FanCtrlrInlet2Avg);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("fanCtrlrInlet2Max", FanCtrlrInlet2Max);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("fanCtrlrInlet2Min", FanCtrlrInlet2Min);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("fanCtrlrInlet3", FanCtrlrInlet3);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("fanCtrlrInlet3Avg", FanCtrlrInlet3Avg);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("fanCtrlrInlet3Max", FanCtrlrInlet3Max);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("fanCtrlrInlet3Min", FanCtrlrInlet3Min);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("fanCtrlrInlet4", FanCtrlrInlet4);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("fanCtrlrInlet4Avg", FanCtrlrInlet4Avg);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("fanCtrlrInlet4Max", FanCtrlrInlet4Max);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("fanCtrlrInlet4Min", FanCtrlrInlet4Min);
            // The uint goes through XmlConvert.ToString, which formats culture-invariantly. For
            // example, 300 becomes "300", which is the form XmlConvert.ToUInt32 reads back in
            // LoadFromXml.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("intervals", XmlConvert.ToString(Intervals));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("mainBoardOutlet1", MainBoardOutlet1);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("mainBoardOutlet1Avg", MainBoardOutlet1Avg);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("mainBoardOutlet1Max", MainBoardOutlet1Max);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("mainBoardOutlet1Min", MainBoardOutlet1Min);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("mainBoardOutlet2", MainBoardOutlet2);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("mainBoardOutlet2Avg", MainBoardOutlet2Avg);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("mainBoardOutlet2Max", MainBoardOutlet2Max);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("mainBoardOutlet2Min", MainBoardOutlet2Min);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("psuCtrlrInlet1", PsuCtrlrInlet1);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("psuCtrlrInlet1Avg", PsuCtrlrInlet1Avg);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("psuCtrlrInlet1Max", PsuCtrlrInlet1Max);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("psuCtrlrInlet1Min", PsuCtrlrInlet1Min);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("psuCtrlrInlet2", PsuCtrlrInlet2);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("psuCtrlrInlet2Avg", PsuCtrlrInlet2Avg);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("psuCtrlrInlet2Max", PsuCtrlrInlet2Max);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("psuCtrlrInlet2Min", PsuCtrlrInlet2Min);
            // rn, like dn and status, is an inherited field written directly rather than through a
            // getter.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("sacl", Sacl);
            // status is written from the inherited field. Because it sits inside the All guard, it
            // is left out for Dirty writes just like the read-only readings.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("suspect", Suspect);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("td2", Td2);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("td2Avg", Td2Avg);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("td2Max", Td2Max);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("td2Min", Td2Min);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("thresholded", Thresholded);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tiburon", Tiburon);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tiburonAvg", TiburonAvg);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tiburonMax", TiburonMax);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tiburonMin", TiburonMin);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("timeCollected", TimeCollected);
            // Update is the last attribute. All attributes must be written before childWriteXml,
            // because once a child element starts no more attributes can be added to this element.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("update", XmlConvert.ToString(Update));
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element. This makes the output the same shape LoadFromXml reads back.
            base.childWriteXml(w, option);
            // WriteEndElement closes the element opened by WriteStartElement above. It runs on
            // every path that did not return early.
            w.WriteEndElement();
        }
        #endregion

        #region Load from Xml
        /// <summary>
        /// This reads the attributes of the current element into fields, then reads child elements
        /// until this element's end tag. On return from a non-empty element the reader sits on that
        /// end tag. This is the position the parent loop below expects from each child's
        /// LoadFromXml.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before any MoveToNextAttribute call. Once the reader moves onto an
            // attribute, IsEmptyElement no longer describes the element, so checking it later
            // would give the wrong answer for an empty element.
            bool isEmptyElt = r.IsEmptyElement;

            // The handle is stored before any attribute is read. The same handle is then passed to
            // each child's LoadFromXml, so the whole tree loaded from one element shares it.
            SetHandle(handle);
            
            // MoveToNextAttribute walks every attribute once in document order. If a name appears
            // in the switch, its field is simply overwritten; the last occurrence wins.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // The switch compares r.Name exactly, including case and any prefix. An
                    // attribute spelled "DonnerAvg" or "x:donner" falls to the default branch
                    // instead of filling a field.
                    switch (r.Name)
                    {
                        // childAction is stored exactly as given; nothing here checks it against a
                        // list of values.
                        case "childAction":
                        childAction = r.Value;
                        break;
                        case "dn":
                        dn = r.Value;
                        break;
                        case "donner":
                        donner = r.Value;
                        break;
                        case "donnerAvg":
                        donnerAvg = r.Value;
                        break;
                        case "donnerMax":
                        donnerMax = r.Value;
                        break;
                        case "donnerMin":
                        donnerMin = r.Value;
                        break;
                        case "fanCtrlrInlet1":
                        fanCtrlrInlet1 = r.Value;
                        break;
                        case "fanCtrlrInlet1Avg":
                        fanCtrlrInlet1Avg = r.Value;
                        break;
                        case "fanCtrlrInlet1Max":
                        fanCtrlrInlet1Max = r.Value;
                        break;
                        case "fanCtrlrInlet1Min":
                        fanCtrlrInlet1Min = r.Value;
                        break;
                        case "fanCtrlrInlet2":
                        fanCtrlrInlet2 = r.Value;
                        break;
                        case "fanCtrlrInlet2Avg":
                        fanCtrlrInlet2Avg = r.Value;
                        break;
                        case "fanCtrlrInlet2Max":
                        fanCtrlrInlet2Max = r.Value;
                        break;
                        case "fanCtrlrInlet2Min":
                        fanCtrlrInlet2Min = r.Value;
                        break;
                        case "fanCtrlrInlet3":
                        fanCtrlrInlet3 = r.Value;
                        break;
                        case "fanCtrlrInlet3Avg":
                        fanCtrlrInlet3Avg = r.Value;
                        break;
                        case "fanCtrlrInlet3Max":
                        fanCtrlrInlet3Max = r.Value;
                        break;
                        case "fanCtrlrInlet3Min":
                        fanCtrlrInlet3Min = r.Value;
                        break;
                        case "fanCtrlrInlet4":
                        fanCtrlrInlet4 = r.Value;
                        break;
                        case "fanCtrlrInlet4Avg":
                        fanCtrlrInlet4Avg = r.Value;
                        break;
                        case "fanCtrlrInlet4Max":
                        fanCtrlrInlet4Max = r.Value;
                        break;
                        case "fanCtrlrInlet4Min":
                        fanCtrlrInlet4Min = r.Value;
                        break;
                        case "intervals":
                        // XmlConvert.ToUInt32 throws on text such as "abc", "-1" or "4294967296".
                        // The throw skips the assignment, so intervals keeps its earlier value and
                        // the catch below records the raw text.
                        intervals = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "mainBoardOutlet1":
                        mainBoardOutlet1 = r.Value;
                        break;
                        case "mainBoardOutlet1Avg":
                        mainBoardOutlet1Avg = r.Value;
                        break;
                        case "mainBoardOutlet1Max":
                        mainBoardOutlet1Max = r.Value;
                        break;
                        case "mainBoardOutlet1Min":
                        mainBoardOutlet1Min = r.Value;
                        break;
                        case "mainBoardOutlet2":
                        mainBoardOutlet2 = r.Value;
                        break;
                        case "mainBoardOutlet2Avg":
                        mainBoardOutlet2Avg = r.Value;
                        break;
                        case "mainBoardOutlet2Max":
                        mainBoardOutlet2Max = r.Value;
                        break;
                        case "mainBoardOutlet2Min":
                        mainBoardOutlet2Min = r.Value;
                        break;
                        case "psuCtrlrInlet1":
                        psuCtrlrInlet1 = r.Value;
                        break;
                        case "psuCtrlrInlet1Avg":
                        psuCtrlrInlet1Avg = r.Value;
                        break;
                        case "psuCtrlrInlet1Max":
                        psuCtrlrInlet1Max = r.Value;
                        break;
                        case "psuCtrlrInlet1Min":
                        psuCtrlrInlet1Min = r.Value;
                        break;
                        case "psuCtrlrInlet2":
                        psuCtrlrInlet2 = r.Value;
                        break;
                        case "psuCtrlrInlet2Avg":
                        psuCtrlrInlet2Avg = r.Value;
                        break;
                        case "psuCtrlrInlet2Max":
                        psuCtrlrInlet2Max = r.Value;
                        break;
                        case "psuCtrlrInlet2Min":
                        psuCtrlrInlet2Min = r.Value;
                        break;
                        case "rn":
                        rn = r.Value;
                        break;
                        case "sacl":
                        sacl = r.Value;
                        break;
                        case "status":
                        status = r.Value;
                        break;
                        case "suspect":
                        suspect = r.Value;
                        break;
                        case "td2":
                        td2 = r.Value;
                        break;
                        case "td2Avg":
                        td2Avg = r.Value;
                        break;
                        case "td2Max":
                        td2Max = r.Value;
                        break;
                        case "td2Min":
                        td2Min = r.Value;
                        break;
                        case "thresholded":
                        thresholded = r.Value;
                        break;
                        case "tiburon":
                        tiburon = r.Value;
                        break;
                        case "tiburonAvg":
                        tiburonAvg = r.Value;
                        break;
                        case "tiburonMax":
                        tiburonMax = r.Value;
                        break;
                        case "tiburonMin":
                        tiburonMin = r.Value;
                        break;
                        case "timeCollected":
                        timeCollected = r.Value;
                        break;
                        case "update":
                        // This follows the same rule as intervals. For example, update="12x"
                        // leaves update unchanged and sends "12x" to xtraProperty under the name
                        // passed through FirstCharUpper.
                        update = XmlConvert.ToUInt32(r.Value);
                        break;
                        // Any attribute not in the switch is kept rather than dropped. Its name
                        // goes through CoreUtils.FirstCharUpper and its raw value is stored, so
                        // the data survives even without a field.
                        default:
                        // This is the same storage step the catch uses. Unknown attributes and
                        // unparsable known ones end up in one place.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // Only the two XmlConvert parses in the switch can throw for a known name.
                    // When one does, the attribute is stored here by name and value, and the loop
                    // moves on to the next attribute instead of aborting the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }                
            }
            
            // An empty element has no content or end tag. Returning here keeps the Read loop from
            // consuming nodes that belong to the parent.
            if (isEmptyElt) return;

            // Read moves from the last attribute to the first node inside the element. The loop
            // then looks at each direct child node in turn.
            while (r.Read())
            {                
                // The first EndElement seen is taken as this element's own end tag. That holds
                // only if each child's LoadFromXml leaves the reader at or before its own end tag;
                // otherwise a child's end tag would end this loop early.
                if (r.NodeType == XmlNodeType.EndElement) break;

                // Text, whitespace, comments and other non-element nodes fail this test and are
                // skipped.
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child;
                    // ClassFactory picks the object type from the child's element name. Whatever
                    // it returns for an unrecognised name is used as-is in the next two steps.
                    child = ClassFactory.CreateObject(r.Name);
                    // The child is added to the collection before its attributes are loaded. If
                    // its LoadFromXml throws, a partly filled child remains in the list.
                    this.child.Add(child);
                    // Passing the same reader lets the child read its own attributes and nested
                    // content in place, so this loop resumes just after that child.
                    child.LoadFromXml(r,handle);
                }
            }
        }
        #endregion
        /// <summary>
        /// This returns the fixed string "envstats", the same value given to Meta. It takes no
        /// arguments, so every instance yields the same result.
        /// </summary>
        public static string MakeRn() 
        {
            return "envstats";
        }
   }
}
#pragma warning restore 1591
