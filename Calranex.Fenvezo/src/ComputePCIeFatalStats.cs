/*
 * Converts one read-only managed object of fatal PCIe error counters between XML attributes and
 * typed fields, and describes its properties through static metadata. LoadFromXml fills the
 * private fields from the attributes of an element. It puts unknown or unparsable attributes into
 * xtraProperty, then builds one child object through ClassFactory for each nested element and
 * loads it recursively. WriteXml goes the other way: it writes every field as an attribute only
 * when asked for all data, then hands the nested children to base.childWriteXml. The state is the
 * private fields plus inherited members such as dn, rn, status, child, xtraProperty and
 * dirtyMask0; the public properties only read them, and within this class only LoadFromXml assigns
 * the counters.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;



    /// <summary>
    /// Carries four families of counters: acsViolationErrors, malformedTLPErrors, poisonedTLPErrors
    /// and surpriseLinkDownErrors. Each family has a base value plus 15Min, 1Hour, 1Day, 1Week and
    /// 2Weeks variants, each with and without an H suffix, which makes eleven fields per family and
    /// 44 in all. Bookkeeping strings and two more counters sit beside them. The type offers
    /// getters only and no setter, so callers can read values loaded from XML but cannot change
    /// them through this class.
    /// </summary>
    public class ComputePCIeFatalStats : FenvezoManagedObject
    {
        /// <summary>
        /// These four strings are the allowed values listed in SuspectMeta. LoadFromXml copies the
        /// suspect attribute verbatim without comparing it with them, so code that tests Suspect
        /// should not assume it is one of these four and should compare the exact, case-sensitive
        /// spelling.
        /// </summary>
        public const string SUSPECT_FALSE = "false";
        public const string SUSPECT_NO = "no";
        public const string SUSPECT_TRUE = "true";
        public const string SUSPECT_YES = "yes";
        /// <summary>
        /// MarkDirty stores this value into dirtyMask0; 15 is binary 1111, so the low four bits are
        /// set and all higher bits are clear.
        /// </summary>
        private const uint FLD_MASK0 = 15u;


        /// <summary>
        /// PCIe Fatal Errors (acsViolationErrors)
        /// </summary>
        public static readonly UcsPropertyMeta AcsViolationErrorsMeta = new UcsPropertyMeta("AcsViolationErrors", "acsViolationErrors", typeof(UInt32), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// acsViolationErrors
        /// </summary>
        public static readonly UcsPropertyMeta AcsViolationErrors15MinMeta = new UcsPropertyMeta("AcsViolationErrors15Min", "acsViolationErrors15Min", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// acsViolationErrors
        /// </summary>
        public static readonly UcsPropertyMeta AcsViolationErrors15MinHMeta = new UcsPropertyMeta("AcsViolationErrors15MinH", "acsViolationErrors15MinH", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// acsViolationErrors
        /// </summary>
        public static readonly UcsPropertyMeta AcsViolationErrors1DayMeta = new UcsPropertyMeta("AcsViolationErrors1Day", "acsViolationErrors1Day", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// acsViolationErrors
        /// </summary>
        public static readonly UcsPropertyMeta AcsViolationErrors1DayHMeta = new UcsPropertyMeta("AcsViolationErrors1DayH", "acsViolationErrors1DayH", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// acsViolationErrors
        /// </summary>
        public static readonly UcsPropertyMeta AcsViolationErrors1HourMeta = new UcsPropertyMeta("AcsViolationErrors1Hour", "acsViolationErrors1Hour", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// acsViolationErrors
        /// </summary>
        public static readonly UcsPropertyMeta AcsViolationErrors1HourHMeta = new UcsPropertyMeta("AcsViolationErrors1HourH", "acsViolationErrors1HourH", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// acsViolationErrors
        /// </summary>
        public static readonly UcsPropertyMeta AcsViolationErrors1WeekMeta = new UcsPropertyMeta("AcsViolationErrors1Week", "acsViolationErrors1Week", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// acsViolationErrors
        /// </summary>
        public static readonly UcsPropertyMeta AcsViolationErrors1WeekHMeta = new UcsPropertyMeta("AcsViolationErrors1WeekH", "acsViolationErrors1WeekH", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// acsViolationErrors
        /// </summary>
        public static readonly UcsPropertyMeta AcsViolationErrors2WeeksMeta = new UcsPropertyMeta("AcsViolationErrors2Weeks", "acsViolationErrors2Weeks", typeof(UInt32), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// acsViolationErrors
        /// </summary>
        public static readonly UcsPropertyMeta AcsViolationErrors2WeeksHMeta = new UcsPropertyMeta("AcsViolationErrors2WeeksH", "acsViolationErrors2WeeksH", typeof(UInt32), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Dn
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Intervals
        /// </summary>
        public static readonly UcsPropertyMeta IntervalsMeta = new UcsPropertyMeta("Intervals", "intervals", typeof(UInt32), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// PCIe Fatal Errors (malformedTLPErrors)
        /// </summary>
        public static readonly UcsPropertyMeta MalformedTLPErrorsMeta = new UcsPropertyMeta("MalformedTLPErrors", "malformedTLPErrors", typeof(UInt32), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// malformedTLPErrors
        /// </summary>
        public static readonly UcsPropertyMeta MalformedTLPErrors15MinMeta = new UcsPropertyMeta("MalformedTLPErrors15Min", "malformedTLPErrors15Min", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// malformedTLPErrors
        /// </summary>
        public static readonly UcsPropertyMeta MalformedTLPErrors15MinHMeta = new UcsPropertyMeta("MalformedTLPErrors15MinH", "malformedTLPErrors15MinH", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// malformedTLPErrors
        /// </summary>
        public static readonly UcsPropertyMeta MalformedTLPErrors1DayMeta = new UcsPropertyMeta("MalformedTLPErrors1Day", "malformedTLPErrors1Day", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// malformedTLPErrors
        /// </summary>
        public static readonly UcsPropertyMeta MalformedTLPErrors1DayHMeta = new UcsPropertyMeta("MalformedTLPErrors1DayH", "malformedTLPErrors1DayH", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// malformedTLPErrors
        /// </summary>
        public static readonly UcsPropertyMeta MalformedTLPErrors1HourMeta = new UcsPropertyMeta("MalformedTLPErrors1Hour", "malformedTLPErrors1Hour", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// malformedTLPErrors
        /// </summary>
        public static readonly UcsPropertyMeta MalformedTLPErrors1HourHMeta = new UcsPropertyMeta("MalformedTLPErrors1HourH", "malformedTLPErrors1HourH", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// malformedTLPErrors
        /// </summary>
        public static readonly UcsPropertyMeta MalformedTLPErrors1WeekMeta = new UcsPropertyMeta("MalformedTLPErrors1Week", "malformedTLPErrors1Week", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// malformedTLPErrors
        /// </summary>
        public static readonly UcsPropertyMeta MalformedTLPErrors1WeekHMeta = new UcsPropertyMeta("MalformedTLPErrors1WeekH", "malformedTLPErrors1WeekH", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// malformedTLPErrors
        /// </summary>
        public static readonly UcsPropertyMeta MalformedTLPErrors2WeeksMeta = new UcsPropertyMeta("MalformedTLPErrors2Weeks", "malformedTLPErrors2Weeks", typeof(UInt32), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// malformedTLPErrors
        /// </summary>
        public static readonly UcsPropertyMeta MalformedTLPErrors2WeeksHMeta = new UcsPropertyMeta("MalformedTLPErrors2WeeksH", "malformedTLPErrors2WeeksH", typeof(UInt32), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// PCIe Fatal Errors (poisonedTLPErrors)
        /// </summary>
        public static readonly UcsPropertyMeta PoisonedTLPErrorsMeta = new UcsPropertyMeta("PoisonedTLPErrors", "poisonedTLPErrors", typeof(UInt32), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// poisonedTLPErrors
        /// </summary>
        public static readonly UcsPropertyMeta PoisonedTLPErrors15MinMeta = new UcsPropertyMeta("PoisonedTLPErrors15Min", "poisonedTLPErrors15Min", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// poisonedTLPErrors
        /// </summary>
        public static readonly UcsPropertyMeta PoisonedTLPErrors15MinHMeta = new UcsPropertyMeta("PoisonedTLPErrors15MinH", "poisonedTLPErrors15MinH", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// poisonedTLPErrors
        /// </summary>
        public static readonly UcsPropertyMeta PoisonedTLPErrors1DayMeta = new UcsPropertyMeta("PoisonedTLPErrors1Day", "poisonedTLPErrors1Day", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// poisonedTLPErrors
        /// </summary>
        public static readonly UcsPropertyMeta PoisonedTLPErrors1DayHMeta = new UcsPropertyMeta("PoisonedTLPErrors1DayH", "poisonedTLPErrors1DayH", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// poisonedTLPErrors
        /// </summary>
        public static readonly UcsPropertyMeta PoisonedTLPErrors1HourMeta = new UcsPropertyMeta("PoisonedTLPErrors1Hour", "poisonedTLPErrors1Hour", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// poisonedTLPErrors
        /// </summary>
        public static readonly UcsPropertyMeta PoisonedTLPErrors1HourHMeta = new UcsPropertyMeta("PoisonedTLPErrors1HourH", "poisonedTLPErrors1HourH", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// poisonedTLPErrors
        /// </summary>
        public static readonly UcsPropertyMeta PoisonedTLPErrors1WeekMeta = new UcsPropertyMeta("PoisonedTLPErrors1Week", "poisonedTLPErrors1Week", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// poisonedTLPErrors
        /// </summary>
        public static readonly UcsPropertyMeta PoisonedTLPErrors1WeekHMeta = new UcsPropertyMeta("PoisonedTLPErrors1WeekH", "poisonedTLPErrors1WeekH", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// poisonedTLPErrors
        /// </summary>
        public static readonly UcsPropertyMeta PoisonedTLPErrors2WeeksMeta = new UcsPropertyMeta("PoisonedTLPErrors2Weeks", "poisonedTLPErrors2Weeks", typeof(UInt32), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// poisonedTLPErrors
        /// </summary>
        public static readonly UcsPropertyMeta PoisonedTLPErrors2WeeksHMeta = new UcsPropertyMeta("PoisonedTLPErrors2WeeksH", "poisonedTLPErrors2WeeksH", typeof(UInt32), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Rn
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// sacl
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Lifecycle Status
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RW, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// PCIe Fatal Errors (surpriseLinkDownErrors)
        /// </summary>
        public static readonly UcsPropertyMeta SurpriseLinkDownErrorsMeta = new UcsPropertyMeta("SurpriseLinkDownErrors", "surpriseLinkDownErrors", typeof(UInt32), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// surpriseLinkDownErrors
        /// </summary>
        public static readonly UcsPropertyMeta SurpriseLinkDownErrors15MinMeta = new UcsPropertyMeta("SurpriseLinkDownErrors15Min", "surpriseLinkDownErrors15Min", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// surpriseLinkDownErrors
        /// </summary>
        public static readonly UcsPropertyMeta SurpriseLinkDownErrors15MinHMeta = new UcsPropertyMeta("SurpriseLinkDownErrors15MinH", "surpriseLinkDownErrors15MinH", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// surpriseLinkDownErrors
        /// </summary>
        public static readonly UcsPropertyMeta SurpriseLinkDownErrors1DayMeta = new UcsPropertyMeta("SurpriseLinkDownErrors1Day", "surpriseLinkDownErrors1Day", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// surpriseLinkDownErrors
        /// </summary>
        public static readonly UcsPropertyMeta SurpriseLinkDownErrors1DayHMeta = new UcsPropertyMeta("SurpriseLinkDownErrors1DayH", "surpriseLinkDownErrors1DayH", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// surpriseLinkDownErrors
        /// </summary>
        public static readonly UcsPropertyMeta SurpriseLinkDownErrors1HourMeta = new UcsPropertyMeta("SurpriseLinkDownErrors1Hour", "surpriseLinkDownErrors1Hour", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// surpriseLinkDownErrors
        /// </summary>
        public static readonly UcsPropertyMeta SurpriseLinkDownErrors1HourHMeta = new UcsPropertyMeta("SurpriseLinkDownErrors1HourH", "surpriseLinkDownErrors1HourH", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// surpriseLinkDownErrors
        /// </summary>
        public static readonly UcsPropertyMeta SurpriseLinkDownErrors1WeekMeta = new UcsPropertyMeta("SurpriseLinkDownErrors1Week", "surpriseLinkDownErrors1Week", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// surpriseLinkDownErrors
        /// </summary>
        public static readonly UcsPropertyMeta SurpriseLinkDownErrors1WeekHMeta = new UcsPropertyMeta("SurpriseLinkDownErrors1WeekH", "surpriseLinkDownErrors1WeekH", typeof(UInt32), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// surpriseLinkDownErrors
        /// </summary>
        public static readonly UcsPropertyMeta SurpriseLinkDownErrors2WeeksMeta = new UcsPropertyMeta("SurpriseLinkDownErrors2Weeks", "surpriseLinkDownErrors2Weeks", typeof(UInt32), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// surpriseLinkDownErrors
        /// </summary>
        public static readonly UcsPropertyMeta SurpriseLinkDownErrors2WeeksHMeta = new UcsPropertyMeta("SurpriseLinkDownErrors2WeeksH", "surpriseLinkDownErrors2WeeksH", typeof(UInt32), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Suspect
        /// Constants: false | no | true | yes 
        /// </summary>
        public static readonly UcsPropertyMeta SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {SUSPECT_FALSE, SUSPECT_NO, SUSPECT_TRUE, SUSPECT_YES}, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Normalized Stats Are Thresholded?
        /// </summary>
        public static readonly UcsPropertyMeta ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Collection Time
        /// </summary>
        public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Update
        /// </summary>
        public static readonly UcsPropertyMeta UpdateMeta = new UcsPropertyMeta("Update", "update", typeof(UInt32), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        
        /// <summary>
        /// Type-level metadata: the class name, the XML element name computePCIeFatalStats that
        /// WriteXml also uses, the fixed rn pciefat-stats that MakeRn also returns, Read access,
        /// the three privilege names, and 53 property metas in alphabetical order. childAction is
        /// read and written as an attribute but has no entry in this array. A new property has to
        /// be added here, as a field, as a getter, in WriteXml and in LoadFromXml, because each of
        /// these places names the attribute separately.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputePCIeFatalStats", "computePCIeFatalStats", "pciefat-stats", _VersionMeta.Version111j, UcsMoMeta.AccessType.Read, new string[] {  }, new string[] { "admin", "operations", "read-only" }, new UcsPropertyMeta[] { AcsViolationErrorsMeta, AcsViolationErrors15MinMeta, AcsViolationErrors15MinHMeta, AcsViolationErrors1DayMeta, AcsViolationErrors1DayHMeta, AcsViolationErrors1HourMeta, AcsViolationErrors1HourHMeta, AcsViolationErrors1WeekMeta, AcsViolationErrors1WeekHMeta, AcsViolationErrors2WeeksMeta, AcsViolationErrors2WeeksHMeta, DnMeta, IntervalsMeta, MalformedTLPErrorsMeta, MalformedTLPErrors15MinMeta, MalformedTLPErrors15MinHMeta, MalformedTLPErrors1DayMeta, MalformedTLPErrors1DayHMeta, MalformedTLPErrors1HourMeta, MalformedTLPErrors1HourHMeta, MalformedTLPErrors1WeekMeta, MalformedTLPErrors1WeekHMeta, MalformedTLPErrors2WeeksMeta, MalformedTLPErrors2WeeksHMeta, PoisonedTLPErrorsMeta, PoisonedTLPErrors15MinMeta, PoisonedTLPErrors15MinHMeta, PoisonedTLPErrors1DayMeta, PoisonedTLPErrors1DayHMeta, PoisonedTLPErrors1HourMeta, PoisonedTLPErrors1HourHMeta, PoisonedTLPErrors1WeekMeta, PoisonedTLPErrors1WeekHMeta, PoisonedTLPErrors2WeeksMeta, PoisonedTLPErrors2WeeksHMeta, RnMeta, SaclMeta, StatusMeta, SurpriseLinkDownErrorsMeta, SurpriseLinkDownErrors15MinMeta, SurpriseLinkDownErrors15MinHMeta, SurpriseLinkDownErrors1DayMeta, SurpriseLinkDownErrors1DayHMeta, SurpriseLinkDownErrors1HourMeta, SurpriseLinkDownErrors1HourHMeta, SurpriseLinkDownErrors1WeekMeta, SurpriseLinkDownErrors1WeekHMeta, SurpriseLinkDownErrors2WeeksMeta, SurpriseLinkDownErrors2WeeksHMeta, SuspectMeta, ThresholdedMeta, TimeCollectedMeta, UpdateMeta });

        /// <summary>
        /// Holds the same three privilege names passed to Meta, but as a separate array instance.
        /// Editing the contents of one array does not change the other, so both must be updated
        /// together if the privileges change.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "operations", "read-only" };

        /// <summary>
        /// First counter family, eleven unsigned 32-bit fields. Only LoadFromXml sets them, through
        /// XmlConvert.ToUInt32, so each value lies between 0 and 4294967295, the range string in
        /// its meta. A field whose attribute is absent or fails to parse keeps its default of 0, or
        /// keeps the value from an earlier load if the same object is loaded again.
        /// </summary>
        private uint acsViolationErrors;
        private uint acsViolationErrors15Min;
        private uint acsViolationErrors15MinH;
        private uint acsViolationErrors1Day;
        private uint acsViolationErrors1DayH;
        private uint acsViolationErrors1Hour;
        private uint acsViolationErrors1HourH;
        private uint acsViolationErrors1Week;
        private uint acsViolationErrors1WeekH;
        private uint acsViolationErrors2Weeks;
        private uint acsViolationErrors2WeeksH;
        /// <summary>
        /// Raw childAction attribute text. It has no property meta and is exposed only through the
        /// protected internal ChildAction, and it stays null until an attribute of that name is
        /// loaded.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Unsigned counter loaded from the intervals attribute and written back under the same
        /// name; nothing in this class computes or checks it.
        /// </summary>
        private uint intervals;
        /// <summary>
        /// Second counter family, laid out exactly like the acsViolationErrors fields: base value,
        /// then 15Min, 1Day, 1Hour, 1Week and 2Weeks, each with an H twin.
        /// </summary>
        private uint malformedTLPErrors;
        private uint malformedTLPErrors15Min;
        private uint malformedTLPErrors15MinH;
        private uint malformedTLPErrors1Day;
        private uint malformedTLPErrors1DayH;
        private uint malformedTLPErrors1Hour;
        private uint malformedTLPErrors1HourH;
        private uint malformedTLPErrors1Week;
        private uint malformedTLPErrors1WeekH;
        private uint malformedTLPErrors2Weeks;
        private uint malformedTLPErrors2WeeksH;
        /// <summary>
        /// Third counter family with the same eleven-field layout, the same parse rules and the
        /// same default of 0.
        /// </summary>
        private uint poisonedTLPErrors;
        private uint poisonedTLPErrors15Min;
        private uint poisonedTLPErrors15MinH;
        private uint poisonedTLPErrors1Day;
        private uint poisonedTLPErrors1DayH;
        private uint poisonedTLPErrors1Hour;
        private uint poisonedTLPErrors1HourH;
        private uint poisonedTLPErrors1Week;
        private uint poisonedTLPErrors1WeekH;
        private uint poisonedTLPErrors2Weeks;
        private uint poisonedTLPErrors2WeeksH;
        /// <summary>
        /// The meta pattern for sacl allows a comma-separated list of up to five tokens drawn from
        /// none, del, mod, addchild and cascade, for example del,mod. LoadFromXml stores the
        /// attribute text as it comes, so this class does not enforce the pattern.
        /// </summary>
        private string sacl;
        /// <summary>
        /// Fourth and last counter family, again eleven fields in the same layout as the other
        /// three.
        /// </summary>
        private uint surpriseLinkDownErrors;
        private uint surpriseLinkDownErrors15Min;
        private uint surpriseLinkDownErrors15MinH;
        private uint surpriseLinkDownErrors1Day;
        private uint surpriseLinkDownErrors1DayH;
        private uint surpriseLinkDownErrors1Hour;
        private uint surpriseLinkDownErrors1HourH;
        private uint surpriseLinkDownErrors1Week;
        private uint surpriseLinkDownErrors1WeekH;
        private uint surpriseLinkDownErrors2Weeks;
        private uint surpriseLinkDownErrors2WeeksH;
        /// <summary>
        /// Holds the raw suspect text. It is not mapped to a bool, so true and yes, or false and
        /// no, stay distinct strings.
        /// </summary>
        private string suspect;
        /// <summary>
        /// Raw thresholded text, kept as a string even though its meta gives no list of allowed
        /// values.
        /// </summary>
        private string thresholded;
        /// <summary>
        /// Kept as text, not as a DateTime. Its meta pattern is four digits, dash, two digits,
        /// dash, two digits, the letter T, then two-digit hour, minute and second separated by
        /// colons, with an optional dot and three more digits.
        /// </summary>
        private string timeCollected;
        /// <summary>
        /// Unsigned counter read from the update attribute; like the other uint fields it stays 0
        /// when the attribute is missing or unparsable.
        /// </summary>
        private uint update;

        #region Constructor
        /// <summary>
        /// Leaves every field at its default, 0 for counters and null for strings. Within this
        /// class values arrive only through LoadFromXml.
        /// </summary>
        public ComputePCIeFatalStats()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Assigns rather than ORs the mask, so any other bits previously set in dirtyMask0 are
        /// cleared and only the four low bits of FLD_MASK0 remain. With the Dirty option, WriteXml
        /// writes an element only when IsDirty() is true, and even then it adds no attributes, only
        /// children.
        /// </summary>
        override public void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// AcsViolationErrors (acsViolationErrors) Get Method.
        /// </summary>
        public uint AcsViolationErrors
        {
            // Returns the value last parsed by LoadFromXml, or 0 if the attribute never arrived or
            // could not be parsed. The same holds for every counter getter that follows.
            get
            {
                return this.acsViolationErrors;
            }
        }

        /// <summary>
        /// AcsViolationErrors15Min (acsViolationErrors15Min) Get Method.
        /// </summary>
        public uint AcsViolationErrors15Min
        {
            get
            {
                return this.acsViolationErrors15Min;
            }
        }

        /// <summary>
        /// AcsViolationErrors15MinH (acsViolationErrors15MinH) Get Method.
        /// </summary>
        public uint AcsViolationErrors15MinH
        {
            get
            {
                return this.acsViolationErrors15MinH;
            }
        }

        /// <summary>
        /// AcsViolationErrors1Day (acsViolationErrors1Day) Get Method.
        /// </summary>
        public uint AcsViolationErrors1Day
        {
            get
            {
                return this.acsViolationErrors1Day;
            }
        }

        /// <summary>
        /// AcsViolationErrors1DayH (acsViolationErrors1DayH) Get Method.
        /// </summary>
        public uint AcsViolationErrors1DayH
        {
            get
            {
                return this.acsViolationErrors1DayH;
            }
        }

        /// <summary>
        /// AcsViolationErrors1Hour (acsViolationErrors1Hour) Get Method.
        /// </summary>
        public uint AcsViolationErrors1Hour
        {
            get
            {
                return this.acsViolationErrors1Hour;
            }
        }

        /// <summary>
        /// AcsViolationErrors1HourH (acsViolationErrors1HourH) Get Method.
        /// </summary>
        public uint AcsViolationErrors1HourH
        {
            get
            {
                return this.acsViolationErrors1HourH;
            }
        }

        /// <summary>
        /// AcsViolationErrors1Week (acsViolationErrors1Week) Get Method.
        /// </summary>
        public uint AcsViolationErrors1Week
        {
            get
            {
                return this.acsViolationErrors1Week;
            }
        }

        /// <summary>
        /// AcsViolationErrors1WeekH (acsViolationErrors1WeekH) Get Method.
        /// </summary>
        public uint AcsViolationErrors1WeekH
        {
            get
            {
                return this.acsViolationErrors1WeekH;
            }
        }

        /// <summary>
        /// AcsViolationErrors2Weeks (acsViolationErrors2Weeks) Get Method.
        /// </summary>
        public uint AcsViolationErrors2Weeks
        {
            get
            {
                return this.acsViolationErrors2Weeks;
            }
        }

        /// <summary>
        /// AcsViolationErrors2WeeksH (acsViolationErrors2WeeksH) Get Method.
        /// </summary>
        public uint AcsViolationErrors2WeeksH
        {
            get
            {
                return this.acsViolationErrors2WeeksH;
            }
        }

        protected internal string ChildAction
        {
            // Exposes the raw childAction text only to derived types and the same assembly. The
            // value is null unless LoadFromXml saw a childAction attribute.
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Intervals (intervals) Get Method.
        /// </summary>
        public uint Intervals
        {
            // Reads the loaded intervals value with no conversion or scaling.
            get
            {
                return this.intervals;
            }
        }

        /// <summary>
        /// MalformedTLPErrors (malformedTLPErrors) Get Method.
        /// </summary>
        public uint MalformedTLPErrors
        {
            // Getters of the second family, like the first, only return the stored field and do no
            // work.
            get
            {
                return this.malformedTLPErrors;
            }
        }

        /// <summary>
        /// MalformedTLPErrors15Min (malformedTLPErrors15Min) Get Method.
        /// </summary>
        public uint MalformedTLPErrors15Min
        {
            get
            {
                return this.malformedTLPErrors15Min;
            }
        }

        /// <summary>
        /// MalformedTLPErrors15MinH (malformedTLPErrors15MinH) Get Method.
        /// </summary>
        public uint MalformedTLPErrors15MinH
        {
            get
            {
                return this.malformedTLPErrors15MinH;
            }
        }

        /// <summary>
        /// MalformedTLPErrors1Day (malformedTLPErrors1Day) Get Method.
        /// </summary>
        public uint MalformedTLPErrors1Day
        {
            get
            {
                return this.malformedTLPErrors1Day;
            }
        }

        /// <summary>
        /// MalformedTLPErrors1DayH (malformedTLPErrors1DayH) Get Method.
        /// </summary>
        public uint MalformedTLPErrors1DayH
        {
            get
            {
                return this.malformedTLPErrors1DayH;
            }
        }

        /// <summary>
        /// MalformedTLPErrors1Hour (malformedTLPErrors1Hour) Get Method.
        /// </summary>
        public uint MalformedTLPErrors1Hour
        {
            get
            {
                return this.malformedTLPErrors1Hour;
            }
        }

        /// <summary>
        /// MalformedTLPErrors1HourH (malformedTLPErrors1HourH) Get Method.
        /// </summary>
        public uint MalformedTLPErrors1HourH
        {
            get
            {
                return this.malformedTLPErrors1HourH;
            }
        }

        /// <summary>
        /// MalformedTLPErrors1Week (malformedTLPErrors1Week) Get Method.
        /// </summary>
        public uint MalformedTLPErrors1Week
        {
            get
            {
                return this.malformedTLPErrors1Week;
            }
        }

        /// <summary>
        /// MalformedTLPErrors1WeekH (malformedTLPErrors1WeekH) Get Method.
        /// </summary>
        public uint MalformedTLPErrors1WeekH
        {
            get
            {
                return this.malformedTLPErrors1WeekH;
            }
        }

        /// <summary>
        /// MalformedTLPErrors2Weeks (malformedTLPErrors2Weeks) Get Method.
        /// </summary>
        public uint MalformedTLPErrors2Weeks
        {
            get
            {
                return this.malformedTLPErrors2Weeks;
            }
        }

        /// <summary>
        /// MalformedTLPErrors2WeeksH (malformedTLPErrors2WeeksH) Get Method.
        /// </summary>
        public uint MalformedTLPErrors2WeeksH
        {
            get
            {
                return this.malformedTLPErrors2WeeksH;
            }
        }

        /// <summary>
        /// PoisonedTLPErrors (poisonedTLPErrors) Get Method.
        /// </summary>
        public uint PoisonedTLPErrors
        {
            // Third-family getters, unchanged from the loaded attribute values.
            get
            {
                return this.poisonedTLPErrors;
            }
        }

        /// <summary>
        /// PoisonedTLPErrors15Min (poisonedTLPErrors15Min) Get Method.
        /// </summary>
        public uint PoisonedTLPErrors15Min
        {
            get
            {
                return this.poisonedTLPErrors15Min;
            }
        }

        /// <summary>
        /// PoisonedTLPErrors15MinH (poisonedTLPErrors15MinH) Get Method.
        /// </summary>
        public uint PoisonedTLPErrors15MinH
        {
            get
            {
                return this.poisonedTLPErrors15MinH;
            }
        }

        /// <summary>
        /// PoisonedTLPErrors1Day (poisonedTLPErrors1Day) Get Method.
        /// </summary>
        public uint PoisonedTLPErrors1Day
        {
            get
            {
                return this.poisonedTLPErrors1Day;
            }
        }

        /// <summary>
        /// PoisonedTLPErrors1DayH (poisonedTLPErrors1DayH) Get Method.
        /// </summary>
        public uint PoisonedTLPErrors1DayH
        {
            get
            {
                return this.poisonedTLPErrors1DayH;
            }
        }

        /// <summary>
        /// PoisonedTLPErrors1Hour (poisonedTLPErrors1Hour) Get Method.
        /// </summary>
        public uint PoisonedTLPErrors1Hour
        {
            get
            {
                return this.poisonedTLPErrors1Hour;
            }
        }

        /// <summary>
        /// PoisonedTLPErrors1HourH (poisonedTLPErrors1HourH) Get Method.
        /// </summary>
        public uint PoisonedTLPErrors1HourH
        {
            get
            {
                return this.poisonedTLPErrors1HourH;
            }
        }

        /// <summary>
        /// PoisonedTLPErrors1Week (poisonedTLPErrors1Week) Get Method.
        /// </summary>
        public uint PoisonedTLPErrors1Week
        {
            get
            {
                return this.poisonedTLPErrors1Week;
            }
        }

        /// <summary>
        /// PoisonedTLPErrors1WeekH (poisonedTLPErrors1WeekH) Get Method.
        /// </summary>
        public uint PoisonedTLPErrors1WeekH
        {
            get
            {
                return this.poisonedTLPErrors1WeekH;
            }
        }

        /// <summary>
        /// PoisonedTLPErrors2Weeks (poisonedTLPErrors2Weeks) Get Method.
        /// </summary>
        public uint PoisonedTLPErrors2Weeks
        {
            get
            {
                return this.poisonedTLPErrors2Weeks;
            }
        }

        /// <summary>
        /// PoisonedTLPErrors2WeeksH (poisonedTLPErrors2WeeksH) Get Method.
        /// </summary>
        public uint PoisonedTLPErrors2WeeksH
        {
            get
            {
                return this.poisonedTLPErrors2WeeksH;
            }
        }

        /// <summary>
        /// Sacl (sacl) Get Method.
        /// </summary>
        public string Sacl
        {
            // Returns the stored sacl text unvalidated, so it may hold values outside the pattern
            // in SaclMeta, or null if the attribute was absent.
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// SurpriseLinkDownErrors (surpriseLinkDownErrors) Get Method.
        /// </summary>
        public uint SurpriseLinkDownErrors
        {
            // Fourth-family getters, the last group of counters in the class.
            get
            {
                return this.surpriseLinkDownErrors;
            }
        }

        /// <summary>
        /// SurpriseLinkDownErrors15Min (surpriseLinkDownErrors15Min) Get Method.
        /// </summary>
        public uint SurpriseLinkDownErrors15Min
        {
            get
            {
                return this.surpriseLinkDownErrors15Min;
            }
        }

        /// <summary>
        /// SurpriseLinkDownErrors15MinH (surpriseLinkDownErrors15MinH) Get Method.
        /// </summary>
        public uint SurpriseLinkDownErrors15MinH
        {
            get
            {
                return this.surpriseLinkDownErrors15MinH;
            }
        }

        /// <summary>
        /// SurpriseLinkDownErrors1Day (surpriseLinkDownErrors1Day) Get Method.
        /// </summary>
        public uint SurpriseLinkDownErrors1Day
        {
            get
            {
                return this.surpriseLinkDownErrors1Day;
            }
        }

        /// <summary>
        /// SurpriseLinkDownErrors1DayH (surpriseLinkDownErrors1DayH) Get Method.
        /// </summary>
        public uint SurpriseLinkDownErrors1DayH
        {
            get
            {
                return this.surpriseLinkDownErrors1DayH;
            }
        }

        /// <summary>
        /// SurpriseLinkDownErrors1Hour (surpriseLinkDownErrors1Hour) Get Method.
        /// </summary>
        public uint SurpriseLinkDownErrors1Hour
        {
            get
            {
                return this.surpriseLinkDownErrors1Hour;
            }
        }

        /// <summary>
        /// SurpriseLinkDownErrors1HourH (surpriseLinkDownErrors1HourH) Get Method.
        /// </summary>
        public uint SurpriseLinkDownErrors1HourH
        {
            get
            {
                return this.surpriseLinkDownErrors1HourH;
            }
        }

        /// <summary>
        /// SurpriseLinkDownErrors1Week (surpriseLinkDownErrors1Week) Get Method.
        /// </summary>
        public uint SurpriseLinkDownErrors1Week
        {
            get
            {
                return this.surpriseLinkDownErrors1Week;
            }
        }

        /// <summary>
        /// SurpriseLinkDownErrors1WeekH (surpriseLinkDownErrors1WeekH) Get Method.
        /// </summary>
        public uint SurpriseLinkDownErrors1WeekH
        {
            get
            {
                return this.surpriseLinkDownErrors1WeekH;
            }
        }

        /// <summary>
        /// SurpriseLinkDownErrors2Weeks (surpriseLinkDownErrors2Weeks) Get Method.
        /// </summary>
        public uint SurpriseLinkDownErrors2Weeks
        {
            get
            {
                return this.surpriseLinkDownErrors2Weeks;
            }
        }

        /// <summary>
        /// SurpriseLinkDownErrors2WeeksH (surpriseLinkDownErrors2WeeksH) Get Method.
        /// </summary>
        public uint SurpriseLinkDownErrors2WeeksH
        {
            get
            {
                return this.surpriseLinkDownErrors2WeeksH;
            }
        }

        /// <summary>
        /// Suspect (suspect) Get Method.
        /// Constants: false | no | true | yes 
        /// </summary>
        public string Suspect
        {
            // Returns the exact text loaded from XML, which may be null or a value other than the
            // four SUSPECT_ constants.
            get
            {
                return this.suspect;
            }
        }

        /// <summary>
        /// Thresholded (thresholded) Get Method.
        /// </summary>
        public string Thresholded
        {
            // Returns the raw thresholded string; callers decide how to read it.
            get
            {
                return this.thresholded;
            }
        }

        /// <summary>
        /// TimeCollected (timeCollected) Get Method.
        /// </summary>
        public string TimeCollected
        {
            // Returns the timestamp as text. Callers that need a date must parse it themselves,
            // and must allow for the optional milliseconds part in the meta pattern.
            get
            {
                return this.timeCollected;
            }
        }

        /// <summary>
        /// Update (update) Get Method.
        /// </summary>
        public uint Update
        {
            // Returns the update counter parsed from XML, or 0 if none was loaded.
            get
            {
                return this.update;
            }
        }

        /// <summary>
        /// Appends to the inherited child list, the same list LoadFromXml fills and that WriteXml
        /// passes on to base.childWriteXml. The cast throws InvalidCastException when mo is a
        /// ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes the element under computePCIeFatalStats, the element name also given to Meta, and
        /// passes the option through to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "computePCIeFatalStats", option);
        }

        /// <summary>
        /// The outcome depends on option. All writes the element, all 54 attributes, then the
        /// children. Dirty on an object that IsDirty() reports clean writes nothing at all. Every
        /// other case, including Dirty on a dirty object, writes the element with no attributes and
        /// only whatever base.childWriteXml emits. Every attribute test compares option with All,
        /// so a new option value adds no attributes here.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning before WriteStartElement keeps a clean object from leaving even an empty
            // element in a Dirty-mode document.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // The element opened here is closed only by the WriteEndElement at the end, so any
            // early return added after this line would leave the writer with an unclosed element.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
            {
                // XmlConvert.ToString formats the uint with the invariant culture, so 1234 is
                // written as 1234 with no group separators, the form XmlConvert.ToUInt32 in
                // LoadFromXml parses back.
                w.WriteAttributeString("acsViolationErrors", System.Xml.XmlConvert.ToString(this.acsViolationErrors));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("acsViolationErrors15Min", System.Xml.XmlConvert.ToString(this.acsViolationErrors15Min));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("acsViolationErrors15MinH", System.Xml.XmlConvert.ToString(this.acsViolationErrors15MinH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("acsViolationErrors1Day", System.Xml.XmlConvert.ToString(this.acsViolationErrors1Day));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("acsViolationErrors1DayH", System.Xml.XmlConvert.ToString(this.acsViolationErrors1DayH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("acsViolationErrors1Hour", System.Xml.XmlConvert.ToString(this.acsViolationErrors1Hour));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("acsViolationErrors1HourH", System.Xml.XmlConvert.ToString(this.acsViolationErrors1HourH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("acsViolationErrors1Week", System.Xml.XmlConvert.ToString(this.acsViolationErrors1Week));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("acsViolationErrors1WeekH", System.Xml.XmlConvert.ToString(this.acsViolationErrors1WeekH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("acsViolationErrors2Weeks", System.Xml.XmlConvert.ToString(this.acsViolationErrors2Weeks));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("acsViolationErrors2WeeksH", System.Xml.XmlConvert.ToString(this.acsViolationErrors2WeeksH));
            }
            if (WriteXmlOption.All == option)
            {
                // String attributes are passed through as they are; XmlWriter escapes characters
                // such as ampersands and quotes inside attribute values.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option)
            {
                // dn, rn and status are not declared in this class; they are inherited members,
                // written here in alphabetical order among this class's own fields.
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("intervals", System.Xml.XmlConvert.ToString(this.intervals));
            }
            if (WriteXmlOption.All == option)
            {
                // Second family written in the same order as its fields, base value first.
                w.WriteAttributeString("malformedTLPErrors", System.Xml.XmlConvert.ToString(this.malformedTLPErrors));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("malformedTLPErrors15Min", System.Xml.XmlConvert.ToString(this.malformedTLPErrors15Min));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("malformedTLPErrors15MinH", System.Xml.XmlConvert.ToString(this.malformedTLPErrors15MinH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("malformedTLPErrors1Day", System.Xml.XmlConvert.ToString(this.malformedTLPErrors1Day));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("malformedTLPErrors1DayH", System.Xml.XmlConvert.ToString(this.malformedTLPErrors1DayH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("malformedTLPErrors1Hour", System.Xml.XmlConvert.ToString(this.malformedTLPErrors1Hour));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("malformedTLPErrors1HourH", System.Xml.XmlConvert.ToString(this.malformedTLPErrors1HourH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("malformedTLPErrors1Week", System.Xml.XmlConvert.ToString(this.malformedTLPErrors1Week));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("malformedTLPErrors1WeekH", System.Xml.XmlConvert.ToString(this.malformedTLPErrors1WeekH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("malformedTLPErrors2Weeks", System.Xml.XmlConvert.ToString(this.malformedTLPErrors2Weeks));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("malformedTLPErrors2WeeksH", System.Xml.XmlConvert.ToString(this.malformedTLPErrors2WeeksH));
            }
            if (WriteXmlOption.All == option)
            {
                // Third family, written with the same invariant-culture formatting as the others.
                w.WriteAttributeString("poisonedTLPErrors", System.Xml.XmlConvert.ToString(this.poisonedTLPErrors));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("poisonedTLPErrors15Min", System.Xml.XmlConvert.ToString(this.poisonedTLPErrors15Min));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("poisonedTLPErrors15MinH", System.Xml.XmlConvert.ToString(this.poisonedTLPErrors15MinH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("poisonedTLPErrors1Day", System.Xml.XmlConvert.ToString(this.poisonedTLPErrors1Day));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("poisonedTLPErrors1DayH", System.Xml.XmlConvert.ToString(this.poisonedTLPErrors1DayH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("poisonedTLPErrors1Hour", System.Xml.XmlConvert.ToString(this.poisonedTLPErrors1Hour));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("poisonedTLPErrors1HourH", System.Xml.XmlConvert.ToString(this.poisonedTLPErrors1HourH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("poisonedTLPErrors1Week", System.Xml.XmlConvert.ToString(this.poisonedTLPErrors1Week));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("poisonedTLPErrors1WeekH", System.Xml.XmlConvert.ToString(this.poisonedTLPErrors1WeekH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("poisonedTLPErrors2Weeks", System.Xml.XmlConvert.ToString(this.poisonedTLPErrors2Weeks));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("poisonedTLPErrors2WeeksH", System.Xml.XmlConvert.ToString(this.poisonedTLPErrors2WeeksH));
            }
            if (WriteXmlOption.All == option)
            {
                // rn comes from the inherited member and, for objects built by this type, matches
                // the constant MakeRn returns.
                w.WriteAttributeString("rn", this.rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (WriteXmlOption.All == option)
            {
                // status is written from the inherited field without checking it against the
                // pattern in StatusMeta.
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option)
            {
                // Fourth family, the last counters before the string fields.
                w.WriteAttributeString("surpriseLinkDownErrors", System.Xml.XmlConvert.ToString(this.surpriseLinkDownErrors));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("surpriseLinkDownErrors15Min", System.Xml.XmlConvert.ToString(this.surpriseLinkDownErrors15Min));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("surpriseLinkDownErrors15MinH", System.Xml.XmlConvert.ToString(this.surpriseLinkDownErrors15MinH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("surpriseLinkDownErrors1Day", System.Xml.XmlConvert.ToString(this.surpriseLinkDownErrors1Day));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("surpriseLinkDownErrors1DayH", System.Xml.XmlConvert.ToString(this.surpriseLinkDownErrors1DayH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("surpriseLinkDownErrors1Hour", System.Xml.XmlConvert.ToString(this.surpriseLinkDownErrors1Hour));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("surpriseLinkDownErrors1HourH", System.Xml.XmlConvert.ToString(this.surpriseLinkDownErrors1HourH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("surpriseLinkDownErrors1Week", System.Xml.XmlConvert.ToString(this.surpriseLinkDownErrors1Week));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("surpriseLinkDownErrors1WeekH", System.Xml.XmlConvert.ToString(this.surpriseLinkDownErrors1WeekH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("surpriseLinkDownErrors2Weeks", System.Xml.XmlConvert.ToString(this.surpriseLinkDownErrors2Weeks));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("surpriseLinkDownErrors2WeeksH", System.Xml.XmlConvert.ToString(this.surpriseLinkDownErrors2WeeksH));
            }
            if (WriteXmlOption.All == option)
            {
                // Written verbatim, so whichever spelling LoadFromXml stored, for example yes
                // rather than true, goes back out unchanged.
                w.WriteAttributeString("suspect", this.suspect);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("thresholded", this.thresholded);
            }
            if (WriteXmlOption.All == option)
            {
                // The timestamp text is written exactly as loaded, with no reformatting.
                w.WriteAttributeString("timeCollected", this.timeCollected);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("update", System.Xml.XmlConvert.ToString(this.update));
            }
            // Children go after all attributes because XmlWriter accepts attributes only until
            // content is written. Moving this call above any WriteAttributeString would make that
            // attribute call throw.
            base.childWriteXml(w, option);
            // Closes the element opened above; XmlWriter emits a self-closing tag when nothing was
            // written inside it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be on this object's start element. It reads every attribute into fields.
        /// Unless the element is empty, it then walks the content, creating one child per nested
        /// element through ClassFactory and recursing into it, until it reaches this element's end
        /// tag. handle is stored first through SetHandle and passed unchanged to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute, because once the reader sits
            // on an attribute the property no longer describes the element and returns false.
            // Without this early read the child loop below would run for an empty element and
            // consume the nodes that follow it.
            bool mvNext = r.IsEmptyElement;
            base.SetHandle(handle);
            // On an element with no attributes, MoveToNextAttribute returns false at once and all
            // fields stay untouched.
            while (r.MoveToNextAttribute())
            {
                // The try wraps each attribute on its own, so one bad value goes to xtraProperty
                // while the remaining attributes still load.
                try
                {
                    // Names are matched exactly and case-sensitively, so an attribute spelled
                    // Update instead of update falls through to the default branch.
                    switch (r.Name)
                    {
                        case "acsViolationErrors":
                            // XmlConvert.ToUInt32 throws for text such as -1, 4294967296 or 12a.
                            // The assignment then does not happen, the field keeps its prior
                            // value, and the catch block records the raw text instead.
                            this.acsViolationErrors = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "acsViolationErrors15Min":
                            this.acsViolationErrors15Min = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "acsViolationErrors15MinH":
                            this.acsViolationErrors15MinH = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "acsViolationErrors1Day":
                            this.acsViolationErrors1Day = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "acsViolationErrors1DayH":
                            this.acsViolationErrors1DayH = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "acsViolationErrors1Hour":
                            this.acsViolationErrors1Hour = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "acsViolationErrors1HourH":
                            this.acsViolationErrors1HourH = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "acsViolationErrors1Week":
                            this.acsViolationErrors1Week = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "acsViolationErrors1WeekH":
                            this.acsViolationErrors1WeekH = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "acsViolationErrors2Weeks":
                            this.acsViolationErrors2Weeks = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "acsViolationErrors2WeeksH":
                            this.acsViolationErrors2WeeksH = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "childAction":
                            // childAction is stored as raw text with no parsing, so it cannot fail
                            // and only reaches the catch block if something else throws.
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            // Sets the inherited dn member directly, replacing any value set
                            // earlier.
                            this.dn = r.Value;
                            break;
                        case "intervals":
                            // Same ToUInt32 conversion and failure path as the counters.
                            this.intervals = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "malformedTLPErrors":
                            // Second family: each case parses one attribute into the field of the
                            // same name.
                            this.malformedTLPErrors = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "malformedTLPErrors15Min":
                            this.malformedTLPErrors15Min = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "malformedTLPErrors15MinH":
                            this.malformedTLPErrors15MinH = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "malformedTLPErrors1Day":
                            this.malformedTLPErrors1Day = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "malformedTLPErrors1DayH":
                            this.malformedTLPErrors1DayH = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "malformedTLPErrors1Hour":
                            this.malformedTLPErrors1Hour = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "malformedTLPErrors1HourH":
                            this.malformedTLPErrors1HourH = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "malformedTLPErrors1Week":
                            this.malformedTLPErrors1Week = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "malformedTLPErrors1WeekH":
                            this.malformedTLPErrors1WeekH = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "malformedTLPErrors2Weeks":
                            this.malformedTLPErrors2Weeks = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "malformedTLPErrors2WeeksH":
                            this.malformedTLPErrors2WeeksH = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "poisonedTLPErrors":
                            // Third family, handled case by case in the same way.
                            this.poisonedTLPErrors = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "poisonedTLPErrors15Min":
                            this.poisonedTLPErrors15Min = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "poisonedTLPErrors15MinH":
                            this.poisonedTLPErrors15MinH = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "poisonedTLPErrors1Day":
                            this.poisonedTLPErrors1Day = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "poisonedTLPErrors1DayH":
                            this.poisonedTLPErrors1DayH = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "poisonedTLPErrors1Hour":
                            this.poisonedTLPErrors1Hour = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "poisonedTLPErrors1HourH":
                            this.poisonedTLPErrors1HourH = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "poisonedTLPErrors1Week":
                            this.poisonedTLPErrors1Week = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "poisonedTLPErrors1WeekH":
                            this.poisonedTLPErrors1WeekH = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "poisonedTLPErrors2Weeks":
                            this.poisonedTLPErrors2Weeks = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "poisonedTLPErrors2WeeksH":
                            this.poisonedTLPErrors2WeeksH = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            // Sets the inherited rn from the attribute; it is not compared with
                            // the value MakeRn returns.
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "status":
                            // Stores status without checking the pattern in StatusMeta, which
                            // allows up to four comma-separated words from removed, created,
                            // modified and deleted.
                            this.status = r.Value;
                            break;
                        case "surpriseLinkDownErrors":
                            // Fourth family, the last numeric conversions before the string
                            // fields.
                            this.surpriseLinkDownErrors = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "surpriseLinkDownErrors15Min":
                            this.surpriseLinkDownErrors15Min = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "surpriseLinkDownErrors15MinH":
                            this.surpriseLinkDownErrors15MinH = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "surpriseLinkDownErrors1Day":
                            this.surpriseLinkDownErrors1Day = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "surpriseLinkDownErrors1DayH":
                            this.surpriseLinkDownErrors1DayH = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "surpriseLinkDownErrors1Hour":
                            this.surpriseLinkDownErrors1Hour = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "surpriseLinkDownErrors1HourH":
                            this.surpriseLinkDownErrors1HourH = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "surpriseLinkDownErrors1Week":
                            this.surpriseLinkDownErrors1Week = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "surpriseLinkDownErrors1WeekH":
                            this.surpriseLinkDownErrors1WeekH = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "surpriseLinkDownErrors2Weeks":
                            this.surpriseLinkDownErrors2Weeks = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "surpriseLinkDownErrors2WeeksH":
                            this.surpriseLinkDownErrors2WeeksH = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "suspect":
                            // Not checked against the SUSPECT_ constants; any text is accepted.
                            this.suspect = r.Value;
                            break;
                        case "thresholded":
                            this.thresholded = r.Value;
                            break;
                        case "timeCollected":
                            // The text is not checked against the pattern in TimeCollectedMeta.
                            this.timeCollected = r.Value;
                            break;
                        case "update":
                            // The last known attribute; any name not listed above reaches the
                            // default branch.
                            this.update = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        default:
                            // Unrecognised attribute names are kept, not dropped, under a key
                            // passed through CoreUtils.FirstCharUpper together with the raw value,
                            // so they remain available in xtraProperty.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Uses the same key as the default branch, so a failed conversion for a known
                    // counter such as acsViolationErrors ends up in xtraProperty beside unknown
                    // names instead of in its typed field.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content and no end tag, so reading further would consume the
            // parent's or a sibling's nodes.
            if (mvNext) return;
            // The first Read moves the reader off the last attribute onto the first content node.
            while (r.Read())
            {
                // The first EndElement seen here belongs to this element, because each nested
                // element's subtree, including its end tag, is consumed by the recursive
                // LoadFromXml call on that child.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory picks the concrete type from the element name alone. The child is
                // added to the list before it loads, so the children keep document order.
                UcsBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                // Recursion passes on the same reader and handle. On return the reader sits on the
                // child's end tag, or on its last attribute if the child was empty, and the next
                // Read here moves past it.
                mo.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// The relative name is a constant with no variable part and matches the rn given to Meta,
        /// so building it needs no arguments.
        /// </summary>
        public static string MakeRn()
        {
            return "pciefat-stats";
        }



        #endregion
    }
}
