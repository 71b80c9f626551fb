/*
 * Holds a read-only snapshot of processor error counters and several string attributes for one
 * managed object. The object is filled from an XML element and can be written back out as one.
 * LoadFromXml is the only code here that assigns the private fields: it walks the element's
 * attributes, parses the numeric ones with XmlConvert, and diverts unknown or unparsable
 * attributes into xtraProperty. It then builds child objects through ClassFactory and loads each
 * one recursively with the same handle. The getters return those fields unchanged, and WriteXml
 * emits them again under the same camel-case attribute names, followed by the children. The static
 * metadata describes the same properties by name, attribute name, type, version constant and
 * access level, and MarkDirty together with WriteXmlOption.Dirty decides whether WriteXml writes
 * anything at all.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Inherits dn, rn, status, child, xtraProperty, dirtyMask0, IsDirty, SetHandle and
    /// childWriteXml through FenvezoManagedObject, since all are used below without being declared
    /// here. The class adds no constructor of its own, so a new instance starts with every uint
    /// counter at 0 and every string field null until LoadFromXml runs.
    /// </summary>
    public class ProcessorErrorStats : FenvezoManagedObject
    {
        /// <summary>
        /// The four values listed in SuspectMeta's allowed-values array. LoadFromXml copies the
        /// suspect attribute verbatim and never compares it with these constants, so code reading
        /// Suspect has to accept both spellings of each answer: "true" or "yes" on one side and
        /// "false" or "no" on the other.
        /// </summary>
        public const string SUSPECT_FALSE = "false";
        public const string SUSPECT_NO = "no";
        public const string SUSPECT_TRUE = "true";
        public const string SUSPECT_YES = "yes";

        /// <summary>
        /// 15 is binary 1111, the four lowest bits. MarkDirty assigns this value to dirtyMask0
        /// outright rather than OR-ing it in. After the call dirtyMask0 equals exactly 15, whatever
        /// bits it held before.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Each property meta pairs a property name with the camel-case attribute name that
        /// WriteXml and LoadFromXml use, then gives the field's type, a version constant and an
        /// access level. The attribute strings must stay identical to the switch cases and
        /// WriteAttributeString names, since nothing in this class checks them against each other.
        /// Dn and Rn are the only entries that pass 0 and 256 as the sixth and seventh arguments,
        /// where every other entry passes null.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Every meta here carries the same last array, the range text "0-4294967295", which is
        /// exactly the uint range. For the numeric fields, XmlConvert.ToUInt32 already rejects
        /// anything outside that range before a value reaches a field. The string metas carry the
        /// same text as well.
        /// </summary>
        public static readonly UcsPropertyMeta IntervalsMeta = new UcsPropertyMeta("Intervals", "intervals", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Each counter family has eleven metas in this order: a bare counter, then 15Min, 1Day,
        /// 1Hour, 1Week and 2Weeks, each followed by its H twin. Adding or renaming one window
        /// means editing its meta, the Meta array, the field, the getter, the WriteXml block and
        /// the LoadFromXml case together.
        /// </summary>
        public static readonly UcsPropertyMeta MirroringInterSockErrorsMeta = new UcsPropertyMeta("MirroringInterSockErrors", "mirroringInterSockErrors", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MirroringInterSockErrors15MinMeta = new UcsPropertyMeta("MirroringInterSockErrors15Min", "mirroringInterSockErrors15Min", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MirroringInterSockErrors15MinHMeta = new UcsPropertyMeta("MirroringInterSockErrors15MinH", "mirroringInterSockErrors15MinH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MirroringInterSockErrors1DayMeta = new UcsPropertyMeta("MirroringInterSockErrors1Day", "mirroringInterSockErrors1Day", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MirroringInterSockErrors1DayHMeta = new UcsPropertyMeta("MirroringInterSockErrors1DayH", "mirroringInterSockErrors1DayH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MirroringInterSockErrors1HourMeta = new UcsPropertyMeta("MirroringInterSockErrors1Hour", "mirroringInterSockErrors1Hour", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MirroringInterSockErrors1HourHMeta = new UcsPropertyMeta("MirroringInterSockErrors1HourH", "mirroringInterSockErrors1HourH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MirroringInterSockErrors1WeekMeta = new UcsPropertyMeta("MirroringInterSockErrors1Week", "mirroringInterSockErrors1Week", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MirroringInterSockErrors1WeekHMeta = new UcsPropertyMeta("MirroringInterSockErrors1WeekH", "mirroringInterSockErrors1WeekH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The 2Weeks and 2WeeksH entries of every family are tagged _VersionMeta.Version221b,
        /// while the other counters use Version131c. The field, getter, writer and reader handle
        /// them exactly like the rest.
        /// </summary>
        public static readonly UcsPropertyMeta MirroringInterSockErrors2WeeksMeta = new UcsPropertyMeta("MirroringInterSockErrors2Weeks", "mirroringInterSockErrors2Weeks", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MirroringInterSockErrors2WeeksHMeta = new UcsPropertyMeta("MirroringInterSockErrors2WeeksH", "mirroringInterSockErrors2WeeksH", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The MirroringIntraSockErrors family repeats the Inter family's arguments with only the
        /// names changed. A change to one family's version or access is not carried over to the
        /// others.
        /// </summary>
        public static readonly UcsPropertyMeta MirroringIntraSockErrorsMeta = new UcsPropertyMeta("MirroringIntraSockErrors", "mirroringIntraSockErrors", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MirroringIntraSockErrors15MinMeta = new UcsPropertyMeta("MirroringIntraSockErrors15Min", "mirroringIntraSockErrors15Min", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MirroringIntraSockErrors15MinHMeta = new UcsPropertyMeta("MirroringIntraSockErrors15MinH", "mirroringIntraSockErrors15MinH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MirroringIntraSockErrors1DayMeta = new UcsPropertyMeta("MirroringIntraSockErrors1Day", "mirroringIntraSockErrors1Day", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MirroringIntraSockErrors1DayHMeta = new UcsPropertyMeta("MirroringIntraSockErrors1DayH", "mirroringIntraSockErrors1DayH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MirroringIntraSockErrors1HourMeta = new UcsPropertyMeta("MirroringIntraSockErrors1Hour", "mirroringIntraSockErrors1Hour", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MirroringIntraSockErrors1HourHMeta = new UcsPropertyMeta("MirroringIntraSockErrors1HourH", "mirroringIntraSockErrors1HourH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MirroringIntraSockErrors1WeekMeta = new UcsPropertyMeta("MirroringIntraSockErrors1Week", "mirroringIntraSockErrors1Week", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MirroringIntraSockErrors1WeekHMeta = new UcsPropertyMeta("MirroringIntraSockErrors1WeekH", "mirroringIntraSockErrors1WeekH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MirroringIntraSockErrors2WeeksMeta = new UcsPropertyMeta("MirroringIntraSockErrors2Weeks", "mirroringIntraSockErrors2Weeks", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MirroringIntraSockErrors2WeeksHMeta = new UcsPropertyMeta("MirroringIntraSockErrors2WeeksH", "mirroringIntraSockErrors2WeeksH", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Shares DnMeta's argument shape, including the 0 and 256 values.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to four "token," groups followed by one optional token, each token
        /// being none, del, mod, addchild or cascade. For example, "del,mod" and "none" both match,
        /// and so do the empty string and a trailing-comma form such as "del,". This is the only
        /// meta tagged Version302a. LoadFromXml stores the sacl attribute without applying this
        /// pattern.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The SmiLinkCorrErrors family follows the same eleven-entry layout and version split as
        /// the mirroring families.
        /// </summary>
        public static readonly UcsPropertyMeta SmiLinkCorrErrorsMeta = new UcsPropertyMeta("SmiLinkCorrErrors", "smiLinkCorrErrors", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SmiLinkCorrErrors15MinMeta = new UcsPropertyMeta("SmiLinkCorrErrors15Min", "smiLinkCorrErrors15Min", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SmiLinkCorrErrors15MinHMeta = new UcsPropertyMeta("SmiLinkCorrErrors15MinH", "smiLinkCorrErrors15MinH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SmiLinkCorrErrors1DayMeta = new UcsPropertyMeta("SmiLinkCorrErrors1Day", "smiLinkCorrErrors1Day", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SmiLinkCorrErrors1DayHMeta = new UcsPropertyMeta("SmiLinkCorrErrors1DayH", "smiLinkCorrErrors1DayH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SmiLinkCorrErrors1HourMeta = new UcsPropertyMeta("SmiLinkCorrErrors1Hour", "smiLinkCorrErrors1Hour", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SmiLinkCorrErrors1HourHMeta = new UcsPropertyMeta("SmiLinkCorrErrors1HourH", "smiLinkCorrErrors1HourH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SmiLinkCorrErrors1WeekMeta = new UcsPropertyMeta("SmiLinkCorrErrors1Week", "smiLinkCorrErrors1Week", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SmiLinkCorrErrors1WeekHMeta = new UcsPropertyMeta("SmiLinkCorrErrors1WeekH", "smiLinkCorrErrors1WeekH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SmiLinkCorrErrors2WeeksMeta = new UcsPropertyMeta("SmiLinkCorrErrors2Weeks", "smiLinkCorrErrors2Weeks", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SmiLinkCorrErrors2WeeksHMeta = new UcsPropertyMeta("SmiLinkCorrErrors2WeeksH", "smiLinkCorrErrors2WeeksH", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The SmiLinkUncorrErrors family repeats the SmiLinkCorrErrors arguments with only the
        /// names changed.
        /// </summary>
        public static readonly UcsPropertyMeta SmiLinkUncorrErrorsMeta = new UcsPropertyMeta("SmiLinkUncorrErrors", "smiLinkUncorrErrors", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SmiLinkUncorrErrors15MinMeta = new UcsPropertyMeta("SmiLinkUncorrErrors15Min", "smiLinkUncorrErrors15Min", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SmiLinkUncorrErrors15MinHMeta = new UcsPropertyMeta("SmiLinkUncorrErrors15MinH", "smiLinkUncorrErrors15MinH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SmiLinkUncorrErrors1DayMeta = new UcsPropertyMeta("SmiLinkUncorrErrors1Day", "smiLinkUncorrErrors1Day", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SmiLinkUncorrErrors1DayHMeta = new UcsPropertyMeta("SmiLinkUncorrErrors1DayH", "smiLinkUncorrErrors1DayH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SmiLinkUncorrErrors1HourMeta = new UcsPropertyMeta("SmiLinkUncorrErrors1Hour", "smiLinkUncorrErrors1Hour", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SmiLinkUncorrErrors1HourHMeta = new UcsPropertyMeta("SmiLinkUncorrErrors1HourH", "smiLinkUncorrErrors1HourH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SmiLinkUncorrErrors1WeekMeta = new UcsPropertyMeta("SmiLinkUncorrErrors1Week", "smiLinkUncorrErrors1Week", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SmiLinkUncorrErrors1WeekHMeta = new UcsPropertyMeta("SmiLinkUncorrErrors1WeekH", "smiLinkUncorrErrors1WeekH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SmiLinkUncorrErrors2WeeksMeta = new UcsPropertyMeta("SmiLinkUncorrErrors2Weeks", "smiLinkUncorrErrors2Weeks", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SmiLinkUncorrErrors2WeeksHMeta = new UcsPropertyMeta("SmiLinkUncorrErrors2WeeksH", "smiLinkUncorrErrors2WeeksH", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// SparingErrors is the last counter family in the same layout. It is also the last family
        /// before the string and status metas in the Meta array.
        /// </summary>
        public static readonly UcsPropertyMeta SparingErrorsMeta = new UcsPropertyMeta("SparingErrors", "sparingErrors", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SparingErrors15MinMeta = new UcsPropertyMeta("SparingErrors15Min", "sparingErrors15Min", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SparingErrors15MinHMeta = new UcsPropertyMeta("SparingErrors15MinH", "sparingErrors15MinH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SparingErrors1DayMeta = new UcsPropertyMeta("SparingErrors1Day", "sparingErrors1Day", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SparingErrors1DayHMeta = new UcsPropertyMeta("SparingErrors1DayH", "sparingErrors1DayH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SparingErrors1HourMeta = new UcsPropertyMeta("SparingErrors1Hour", "sparingErrors1Hour", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SparingErrors1HourHMeta = new UcsPropertyMeta("SparingErrors1HourH", "sparingErrors1HourH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SparingErrors1WeekMeta = new UcsPropertyMeta("SparingErrors1Week", "sparingErrors1Week", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SparingErrors1WeekHMeta = new UcsPropertyMeta("SparingErrors1WeekH", "sparingErrors1WeekH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SparingErrors2WeeksMeta = new UcsPropertyMeta("SparingErrors2Weeks", "sparingErrors2Weeks", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SparingErrors2WeeksHMeta = new UcsPropertyMeta("SparingErrors2WeeksH", "sparingErrors2WeeksH", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only meta with AccessType.Implicit. Its pattern allows up to three "word," groups
        /// plus one optional word drawn from removed, created, modified and deleted, so at most
        /// four words, such as "created,modified". The status field it describes is inherited, yet
        /// WriteXml and LoadFromXml handle it alongside this class's own fields.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only meta with a non-empty allowed-values array. Building it from the SUSPECT_
        /// constants keeps that list and the public constants the same strings.
        /// </summary>
        public static readonly UcsPropertyMeta SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SUSPECT_FALSE, SUSPECT_NO, SUSPECT_TRUE, SUSPECT_YES }, new string[] { "0-4294967295" });
        /// <summary>
        /// Thresholded is a string with neither a pattern nor allowed values, so whatever text the
        /// XML holds is kept as is.
        /// </summary>
        public static readonly UcsPropertyMeta ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern spells out digit shapes only: four digits, dash, two, dash, two, a literal
        /// T, then two-digit groups separated by colons, and optionally a dot with exactly three
        /// digits. Digit values are not range checked, and the pattern has no time-zone part.
        /// </summary>
        public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Update is a plain uint like the counters: it is parsed with XmlConvert.ToUInt32 on load
        /// and written with XmlConvert.ToString.
        /// </summary>
        public static readonly UcsPropertyMeta UpdateMeta = new UcsPropertyMeta("Update", "update", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Describes the class as a whole: its name, the element name "processorErrorStats" used by
        /// the first WriteXml overload, and "error-stats", the same string MakeRn returns. It also
        /// gives read-only access, the three privilege names, and every property meta above in
        /// declaration order, which is alphabetical by property name. childAction has no meta at
        /// all, yet both XML methods still read and write it.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ProcessorErrorStats", "processorErrorStats", "error-stats", _VersionMeta.Version131c, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "admin", "operations", "read-only" }, new UcsPropertyMeta[] { DnMeta, IntervalsMeta, MirroringInterSockErrorsMeta, MirroringInterSockErrors15MinMeta, MirroringInterSockErrors15MinHMeta, MirroringInterSockErrors1DayMeta, MirroringInterSockErrors1DayHMeta, MirroringInterSockErrors1HourMeta, MirroringInterSockErrors1HourHMeta, MirroringInterSockErrors1WeekMeta, MirroringInterSockErrors1WeekHMeta, MirroringInterSockErrors2WeeksMeta, MirroringInterSockErrors2WeeksHMeta, MirroringIntraSockErrorsMeta, MirroringIntraSockErrors15MinMeta, MirroringIntraSockErrors15MinHMeta, MirroringIntraSockErrors1DayMeta, MirroringIntraSockErrors1DayHMeta, MirroringIntraSockErrors1HourMeta, MirroringIntraSockErrors1HourHMeta, MirroringIntraSockErrors1WeekMeta, MirroringIntraSockErrors1WeekHMeta, MirroringIntraSockErrors2WeeksMeta, MirroringIntraSockErrors2WeeksHMeta, RnMeta, SaclMeta, SmiLinkCorrErrorsMeta, SmiLinkCorrErrors15MinMeta, SmiLinkCorrErrors15MinHMeta, SmiLinkCorrErrors1DayMeta, SmiLinkCorrErrors1DayHMeta, SmiLinkCorrErrors1HourMeta, SmiLinkCorrErrors1HourHMeta, SmiLinkCorrErrors1WeekMeta, SmiLinkCorrErrors1WeekHMeta, SmiLinkCorrErrors2WeeksMeta, SmiLinkCorrErrors2WeeksHMeta, SmiLinkUncorrErrorsMeta, SmiLinkUncorrErrors15MinMeta, SmiLinkUncorrErrors15MinHMeta, SmiLinkUncorrErrors1DayMeta, SmiLinkUncorrErrors1DayHMeta, SmiLinkUncorrErrors1HourMeta, SmiLinkUncorrErrors1HourHMeta, SmiLinkUncorrErrors1WeekMeta, SmiLinkUncorrErrors1WeekHMeta, SmiLinkUncorrErrors2WeeksMeta, SmiLinkUncorrErrors2WeeksHMeta, SparingErrorsMeta, SparingErrors15MinMeta, SparingErrors15MinHMeta, SparingErrors1DayMeta, SparingErrors1DayHMeta, SparingErrors1HourMeta, SparingErrors1HourHMeta, SparingErrors1WeekMeta, SparingErrors1WeekHMeta, SparingErrors2WeeksMeta, SparingErrors2WeeksHMeta, StatusMeta, SuspectMeta, ThresholdedMeta, TimeCollectedMeta, UpdateMeta });

        /// <summary>
        /// Holds the same three names as Meta's privilege array, but as a separate array instance.
        /// Changing an element here leaves the array handed to Meta untouched.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "operations", "read-only" };

        #region Constructors

        #endregion
        #region Methods
        /// <summary>
        /// Nothing in this class calls MarkDirty. Under WriteXmlOption.Dirty, the dirty check in
        /// WriteXml only decides whether the element is written at all, because every attribute
        /// write is gated on WriteXmlOption.All.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read from and written to the childAction attribute but, unlike every other attribute
        /// here, it has no entry in Meta. Outside this class it is reachable only through the
        /// protected internal ChildAction getter.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A field whose attribute is absent from the loaded XML keeps its prior value: 0 for a
        /// fresh instance, or whatever an earlier LoadFromXml call on the same instance stored,
        /// because loading never resets fields.
        /// </summary>
        private uint intervals;
        /// <summary>
        /// Each counter family is declared in the same order as its metas: the bare counter, then
        /// each window followed by its H twin.
        /// </summary>
        private uint mirroringInterSockErrors;
        private uint mirroringInterSockErrors15Min;
        private uint mirroringInterSockErrors15MinH;
        private uint mirroringInterSockErrors1Day;
        private uint mirroringInterSockErrors1DayH;
        private uint mirroringInterSockErrors1Hour;
        private uint mirroringInterSockErrors1HourH;
        private uint mirroringInterSockErrors1Week;
        private uint mirroringInterSockErrors1WeekH;
        private uint mirroringInterSockErrors2Weeks;
        private uint mirroringInterSockErrors2WeeksH;
        private uint mirroringIntraSockErrors;
        private uint mirroringIntraSockErrors15Min;
        private uint mirroringIntraSockErrors15MinH;
        private uint mirroringIntraSockErrors1Day;
        private uint mirroringIntraSockErrors1DayH;
        private uint mirroringIntraSockErrors1Hour;
        private uint mirroringIntraSockErrors1HourH;
        private uint mirroringIntraSockErrors1Week;
        private uint mirroringIntraSockErrors1WeekH;
        private uint mirroringIntraSockErrors2Weeks;
        private uint mirroringIntraSockErrors2WeeksH;
        /// <summary>
        /// Holds the raw sacl attribute text; the SaclMeta pattern is not checked when it is read.
        /// </summary>
        private string sacl;
        /// <summary>
        /// The SmiLinkCorrErrors and SmiLinkUncorrErrors fields are filled only by their matching
        /// LoadFromXml cases, so a failed conversion leaves them unchanged.
        /// </summary>
        private uint smiLinkCorrErrors;
        private uint smiLinkCorrErrors15Min;
        private uint smiLinkCorrErrors15MinH;
        private uint smiLinkCorrErrors1Day;
        private uint smiLinkCorrErrors1DayH;
        private uint smiLinkCorrErrors1Hour;
        private uint smiLinkCorrErrors1HourH;
        private uint smiLinkCorrErrors1Week;
        private uint smiLinkCorrErrors1WeekH;
        private uint smiLinkCorrErrors2Weeks;
        private uint smiLinkCorrErrors2WeeksH;
        private uint smiLinkUncorrErrors;
        private uint smiLinkUncorrErrors15Min;
        private uint smiLinkUncorrErrors15MinH;
        private uint smiLinkUncorrErrors1Day;
        private uint smiLinkUncorrErrors1DayH;
        private uint smiLinkUncorrErrors1Hour;
        private uint smiLinkUncorrErrors1HourH;
        private uint smiLinkUncorrErrors1Week;
        private uint smiLinkUncorrErrors1WeekH;
        private uint smiLinkUncorrErrors2Weeks;
        private uint smiLinkUncorrErrors2WeeksH;
        /// <summary>
        /// The SparingErrors fields follow the same rules: 0 until loaded, and untouched when their
        /// attribute is absent or unparsable.
        /// </summary>
        private uint sparingErrors;
        private uint sparingErrors15Min;
        private uint sparingErrors15MinH;
        private uint sparingErrors1Day;
        private uint sparingErrors1DayH;
        private uint sparingErrors1Hour;
        private uint sparingErrors1HourH;
        private uint sparingErrors1Week;
        private uint sparingErrors1WeekH;
        private uint sparingErrors2Weeks;
        private uint sparingErrors2WeeksH;
        /// <summary>
        /// Raw attribute text. It can be any string, including values outside the SUSPECT_
        /// constants, or null when the attribute was never loaded.
        /// </summary>
        private string suspect;
        private string thresholded;
        /// <summary>
        /// Kept as text rather than parsed into a DateTime, so ordering or comparing collection
        /// times requires parsing the shape described in TimeCollectedMeta first.
        /// </summary>
        private string timeCollected;
        private uint update;

        #region Property Accessors
        /// <summary>
        /// Protected internal, unlike the public getters below, so only derived classes and code in
        /// the same assembly can read childAction.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// Each getter returns its field as last set by LoadFromXml. There are no setters and the
        /// fields are private, so a loaded instance changes only when LoadFromXml runs again.
        /// </summary>
        public uint Intervals { get { return this.intervals; } }
        public uint MirroringInterSockErrors { get { return this.mirroringInterSockErrors; } }
        public uint MirroringInterSockErrors15Min { get { return this.mirroringInterSockErrors15Min; } }
        public uint MirroringInterSockErrors15MinH { get { return this.mirroringInterSockErrors15MinH; } }
        public uint MirroringInterSockErrors1Day { get { return this.mirroringInterSockErrors1Day; } }
        public uint MirroringInterSockErrors1DayH { get { return this.mirroringInterSockErrors1DayH; } }
        public uint MirroringInterSockErrors1Hour { get { return this.mirroringInterSockErrors1Hour; } }
        public uint MirroringInterSockErrors1HourH { get { return this.mirroringInterSockErrors1HourH; } }
        public uint MirroringInterSockErrors1Week { get { return this.mirroringInterSockErrors1Week; } }
        public uint MirroringInterSockErrors1WeekH { get { return this.mirroringInterSockErrors1WeekH; } }
        public uint MirroringInterSockErrors2Weeks { get { return this.mirroringInterSockErrors2Weeks; } }
        public uint MirroringInterSockErrors2WeeksH { get { return this.mirroringInterSockErrors2WeeksH; } }
        public uint MirroringIntraSockErrors { get { return this.mirroringIntraSockErrors; } }
        public uint MirroringIntraSockErrors15Min { get { return this.mirroringIntraSockErrors15Min; } }
        public uint MirroringIntraSockErrors15MinH { get { return this.mirroringIntraSockErrors15MinH; } }
        public uint MirroringIntraSockErrors1Day { get { return this.mirroringIntraSockErrors1Day; } }
        public uint MirroringIntraSockErrors1DayH { get { return this.mirroringIntraSockErrors1DayH; } }
        public uint MirroringIntraSockErrors1Hour { get { return this.mirroringIntraSockErrors1Hour; } }
        public uint MirroringIntraSockErrors1HourH { get { return this.mirroringIntraSockErrors1HourH; } }
        public uint MirroringIntraSockErrors1Week { get { return this.mirroringIntraSockErrors1Week; } }
        public uint MirroringIntraSockErrors1WeekH { get { return this.mirroringIntraSockErrors1WeekH; } }
        public uint MirroringIntraSockErrors2Weeks { get { return this.mirroringIntraSockErrors2Weeks; } }
        public uint MirroringIntraSockErrors2WeeksH { get { return this.mirroringIntraSockErrors2WeeksH; } }
        public string Sacl { get { return this.sacl; } }
        /// <summary>
        /// These getters return exactly the parsed attribute value; no windows are summed, so
        /// SmiLinkCorrErrors1Day is not derived from the hourly values here.
        /// </summary>
        public uint SmiLinkCorrErrors { get { return this.smiLinkCorrErrors; } }
        public uint SmiLinkCorrErrors15Min { get { return this.smiLinkCorrErrors15Min; } }
        public uint SmiLinkCorrErrors15MinH { get { return this.smiLinkCorrErrors15MinH; } }
        public uint SmiLinkCorrErrors1Day { get { return this.smiLinkCorrErrors1Day; } }
        public uint SmiLinkCorrErrors1DayH { get { return this.smiLinkCorrErrors1DayH; } }
        public uint SmiLinkCorrErrors1Hour { get { return this.smiLinkCorrErrors1Hour; } }
        public uint SmiLinkCorrErrors1HourH { get { return this.smiLinkCorrErrors1HourH; } }
        public uint SmiLinkCorrErrors1Week { get { return this.smiLinkCorrErrors1Week; } }
        public uint SmiLinkCorrErrors1WeekH { get { return this.smiLinkCorrErrors1WeekH; } }
        public uint SmiLinkCorrErrors2Weeks { get { return this.smiLinkCorrErrors2Weeks; } }
        public uint SmiLinkCorrErrors2WeeksH { get { return this.smiLinkCorrErrors2WeeksH; } }
        public uint SmiLinkUncorrErrors { get { return this.smiLinkUncorrErrors; } }
        public uint SmiLinkUncorrErrors15Min { get { return this.smiLinkUncorrErrors15Min; } }
        public uint SmiLinkUncorrErrors15MinH { get { return this.smiLinkUncorrErrors15MinH; } }
        public uint SmiLinkUncorrErrors1Day { get { return this.smiLinkUncorrErrors1Day; } }
        public uint SmiLinkUncorrErrors1DayH { get { return this.smiLinkUncorrErrors1DayH; } }
        public uint SmiLinkUncorrErrors1Hour { get { return this.smiLinkUncorrErrors1Hour; } }
        public uint SmiLinkUncorrErrors1HourH { get { return this.smiLinkUncorrErrors1HourH; } }
        public uint SmiLinkUncorrErrors1Week { get { return this.smiLinkUncorrErrors1Week; } }
        public uint SmiLinkUncorrErrors1WeekH { get { return this.smiLinkUncorrErrors1WeekH; } }
        public uint SmiLinkUncorrErrors2Weeks { get { return this.smiLinkUncorrErrors2Weeks; } }
        public uint SmiLinkUncorrErrors2WeeksH { get { return this.smiLinkUncorrErrors2WeeksH; } }
        public uint SparingErrors { get { return this.sparingErrors; } }
        public uint SparingErrors15Min { get { return this.sparingErrors15Min; } }
        public uint SparingErrors15MinH { get { return this.sparingErrors15MinH; } }
        public uint SparingErrors1Day { get { return this.sparingErrors1Day; } }
        public uint SparingErrors1DayH { get { return this.sparingErrors1DayH; } }
        public uint SparingErrors1Hour { get { return this.sparingErrors1Hour; } }
        public uint SparingErrors1HourH { get { return this.sparingErrors1HourH; } }
        public uint SparingErrors1Week { get { return this.sparingErrors1Week; } }
        public uint SparingErrors1WeekH { get { return this.sparingErrors1WeekH; } }
        public uint SparingErrors2Weeks { get { return this.sparingErrors2Weeks; } }
        public uint SparingErrors2WeeksH { get { return this.sparingErrors2WeeksH; } }
        /// <summary>
        /// Returns the stored text unchanged, so compare it against all four SUSPECT_ constants
        /// rather than against a boolean.
        /// </summary>
        public string Suspect { get { return this.suspect; } }
        public string Thresholded { get { return this.thresholded; } }
        /// <summary>
        /// Returns the timestamp text exactly as loaded, or null if no timeCollected attribute has
        /// been read.
        /// </summary>
        public string TimeCollected { get { return this.timeCollected; } }
        public uint Update { get { return this.update; } }
        #endregion


        /// <summary>
        /// Casts to UcsBase before adding, so a ManagedObject that is not a UcsBase throws
        /// InvalidCastException here. Objects added this way join the same inherited child list
        /// that LoadFromXml fills and that is passed to childWriteXml's owner.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            child.Add((UcsBase)mo);
        }



        /// <summary>
        /// Writes under "processorErrorStats", the element name also recorded in Meta, and leaves
        /// all work to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "processorErrorStats", option);
        }

        /// <summary>
        /// Takes localName so a caller can nest this object under a different element name. Under
        /// WriteXmlOption.All it writes every attribute and then the children. Under Dirty it
        /// writes either nothing or a bare element, depending on IsDirty.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty produces no output at all, not even an empty element, so
            // the surrounding XML simply lacks it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;


            // Past this point the element is always opened and later closed. Under any option
            // other than All, including Dirty on a dirty object, every attribute test below is
            // false. The result is then a bare element holding only what childWriteXml emits, for
            // example an empty processorErrorStats element when there are no children.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                // On a fresh instance childAction is null. XmlWriter writes a null value as an
                // empty attribute, so the output holds childAction="" rather than omitting it, and
                // the same applies to the other string fields below.
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All) 
            {
                // dn is inherited and written as stored, with no formatting.
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString formats a uint with the invariant culture, so 1234 is
                // written as "1234" with no group separator whatever the current culture. That is
                // the form XmlConvert.ToUInt32 reads back in LoadFromXml.
                w.WriteAttributeString("intervals", XmlConvert.ToString(intervals));
            }
            if (option == WriteXmlOption.All)
            {
                // Writes the eleven mirroringInterSockErrors attributes in the same order as their
                // metas. Each name appears once, which matters because XmlWriter rejects a
                // duplicate attribute on one element.
                w.WriteAttributeString("mirroringInterSockErrors", XmlConvert.ToString(mirroringInterSockErrors));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mirroringInterSockErrors15Min", XmlConvert.ToString(mirroringInterSockErrors15Min));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mirroringInterSockErrors15MinH", XmlConvert.ToString(mirroringInterSockErrors15MinH));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mirroringInterSockErrors1Day", XmlConvert.ToString(mirroringInterSockErrors1Day));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mirroringInterSockErrors1DayH", XmlConvert.ToString(mirroringInterSockErrors1DayH));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mirroringInterSockErrors1Hour", XmlConvert.ToString(mirroringInterSockErrors1Hour));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mirroringInterSockErrors1HourH", XmlConvert.ToString(mirroringInterSockErrors1HourH));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mirroringInterSockErrors1Week", XmlConvert.ToString(mirroringInterSockErrors1Week));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mirroringInterSockErrors1WeekH", XmlConvert.ToString(mirroringInterSockErrors1WeekH));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mirroringInterSockErrors2Weeks", XmlConvert.ToString(mirroringInterSockErrors2Weeks));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mirroringInterSockErrors2WeeksH", XmlConvert.ToString(mirroringInterSockErrors2WeeksH));
            }
            if (option == WriteXmlOption.All)
            {
                // The mirroringIntraSockErrors block mirrors the Inter block attribute for
                // attribute.
                w.WriteAttributeString("mirroringIntraSockErrors", XmlConvert.ToString(mirroringIntraSockErrors));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mirroringIntraSockErrors15Min", XmlConvert.ToString(mirroringIntraSockErrors15Min));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mirroringIntraSockErrors15MinH", XmlConvert.ToString(mirroringIntraSockErrors15MinH));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mirroringIntraSockErrors1Day", XmlConvert.ToString(mirroringIntraSockErrors1Day));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mirroringIntraSockErrors1DayH", XmlConvert.ToString(mirroringIntraSockErrors1DayH));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mirroringIntraSockErrors1Hour", XmlConvert.ToString(mirroringIntraSockErrors1Hour));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mirroringIntraSockErrors1HourH", XmlConvert.ToString(mirroringIntraSockErrors1HourH));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mirroringIntraSockErrors1Week", XmlConvert.ToString(mirroringIntraSockErrors1Week));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mirroringIntraSockErrors1WeekH", XmlConvert.ToString(mirroringIntraSockErrors1WeekH));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mirroringIntraSockErrors2Weeks", XmlConvert.ToString(mirroringIntraSockErrors2Weeks));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mirroringIntraSockErrors2WeeksH", XmlConvert.ToString(mirroringIntraSockErrors2WeeksH));
            }

            if (option == WriteXmlOption.All) 
            {
                // rn is inherited. It sits between the mirroring and sacl blocks, keeping the
                // attributes in the same alphabetical order as Meta, though LoadFromXml matches by
                // name and does not depend on the order.
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.All)
            {
                // sacl is written as raw text, so an unloaded instance yields sacl="".
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.All)
            {
                // Writes the SmiLinkCorrErrors family, with each value converted through
                // XmlConvert.ToString like the counters above.
                w.WriteAttributeString("smiLinkCorrErrors", XmlConvert.ToString(smiLinkCorrErrors));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smiLinkCorrErrors15Min", XmlConvert.ToString(smiLinkCorrErrors15Min));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smiLinkCorrErrors15MinH", XmlConvert.ToString(smiLinkCorrErrors15MinH));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smiLinkCorrErrors1Day", XmlConvert.ToString(smiLinkCorrErrors1Day));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smiLinkCorrErrors1DayH", XmlConvert.ToString(smiLinkCorrErrors1DayH));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smiLinkCorrErrors1Hour", XmlConvert.ToString(smiLinkCorrErrors1Hour));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smiLinkCorrErrors1HourH", XmlConvert.ToString(smiLinkCorrErrors1HourH));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smiLinkCorrErrors1Week", XmlConvert.ToString(smiLinkCorrErrors1Week));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smiLinkCorrErrors1WeekH", XmlConvert.ToString(smiLinkCorrErrors1WeekH));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smiLinkCorrErrors2Weeks", XmlConvert.ToString(smiLinkCorrErrors2Weeks));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smiLinkCorrErrors2WeeksH", XmlConvert.ToString(smiLinkCorrErrors2WeeksH));
            }
            if (option == WriteXmlOption.All)
            {
                // Writes the SmiLinkUncorrErrors family, in the same order as its LoadFromXml
                // cases.
                w.WriteAttributeString("smiLinkUncorrErrors", XmlConvert.ToString(smiLinkUncorrErrors));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smiLinkUncorrErrors15Min", XmlConvert.ToString(smiLinkUncorrErrors15Min));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smiLinkUncorrErrors15MinH", XmlConvert.ToString(smiLinkUncorrErrors15MinH));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smiLinkUncorrErrors1Day", XmlConvert.ToString(smiLinkUncorrErrors1Day));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smiLinkUncorrErrors1DayH", XmlConvert.ToString(smiLinkUncorrErrors1DayH));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smiLinkUncorrErrors1Hour", XmlConvert.ToString(smiLinkUncorrErrors1Hour));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smiLinkUncorrErrors1HourH", XmlConvert.ToString(smiLinkUncorrErrors1HourH));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smiLinkUncorrErrors1Week", XmlConvert.ToString(smiLinkUncorrErrors1Week));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smiLinkUncorrErrors1WeekH", XmlConvert.ToString(smiLinkUncorrErrors1WeekH));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smiLinkUncorrErrors2Weeks", XmlConvert.ToString(smiLinkUncorrErrors2Weeks));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("smiLinkUncorrErrors2WeeksH", XmlConvert.ToString(smiLinkUncorrErrors2WeeksH));
            }
            if (option == WriteXmlOption.All)
            {
                // Writes the SparingErrors family, the last counter family before the string
                // attributes.
                w.WriteAttributeString("sparingErrors", XmlConvert.ToString(sparingErrors));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sparingErrors15Min", XmlConvert.ToString(sparingErrors15Min));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sparingErrors15MinH", XmlConvert.ToString(sparingErrors15MinH));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sparingErrors1Day", XmlConvert.ToString(sparingErrors1Day));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sparingErrors1DayH", XmlConvert.ToString(sparingErrors1DayH));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sparingErrors1Hour", XmlConvert.ToString(sparingErrors1Hour));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sparingErrors1HourH", XmlConvert.ToString(sparingErrors1HourH));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sparingErrors1Week", XmlConvert.ToString(sparingErrors1Week));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sparingErrors1WeekH", XmlConvert.ToString(sparingErrors1WeekH));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sparingErrors2Weeks", XmlConvert.ToString(sparingErrors2Weeks));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sparingErrors2WeeksH", XmlConvert.ToString(sparingErrors2WeeksH));
            }

            if (option == WriteXmlOption.All) 
            {
                // status is inherited. It is written under All even though its meta is the only
                // one marked Implicit.
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                // suspect is written exactly as loaded, so a "yes" read in comes back out as
                // "yes", not "true".
                w.WriteAttributeString("suspect", suspect);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("thresholded", thresholded);
            }
            if (option == WriteXmlOption.All)
            {
                // timeCollected goes out as the text that came in; nothing here reformats it.
                w.WriteAttributeString("timeCollected", timeCollected);
            }
            if (option == WriteXmlOption.All)
            {
                // update uses the same invariant XmlConvert formatting as every other counter.
                w.WriteAttributeString("update", XmlConvert.ToString(update));
            }

            // Must follow every WriteAttributeString call: once child content has been written,
            // XmlWriter no longer accepts attributes for this element and would throw
            // InvalidOperationException. The same option value is passed on with the call.
            base.childWriteXml(w, option);
            // Closes the element opened above. Every path that passes the early return reaches
            // this line unless the writer throws first.
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects r on this element's start tag, because IsEmptyElement and MoveToNextAttribute
        /// act on the current node. On return the reader rests on this element's end tag, or on its
        /// last attribute when the element is empty. The handle is stored first and then handed to
        /// every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read now: once MoveToNextAttribute moves the reader onto an attribute,
            // IsEmptyElement reports false. An empty processorErrorStats element would otherwise
            // enter the child loop and treat following sibling elements as its own children.
            bool isEmpty = r.IsEmptyElement;


            // The handle is set before any attribute or child is processed, and the same object is
            // passed to every child's LoadFromXml.
            base.SetHandle(handle);

            // MoveToNextAttribute returns false when no attributes remain, or when there are none,
            // which ends the loop. The reader is left on the last attribute, and r.Read below
            // moves from there into the element's content.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so one bad value sends only that attribute to
                // xtraProperty and the loop continues with the next one.
                try
                {
                    switch (r.Name)
                    {
                        // String attributes are copied verbatim with no pattern or allowed-value
                        // check, so these cases cannot throw.
                        case "childAction": childAction = r.Value; break;

                        case "dn": dn = r.Value; break;

                        // XmlConvert.ToUInt32 throws FormatException for text such as "abc" and
                        // OverflowException for "-1" or "4294967296". In either case the catch
                        // below stores the raw text under CoreUtils.FirstCharUpper("intervals")
                        // and the intervals field keeps its previous value.
                        case "intervals": intervals = XmlConvert.ToUInt32(r.Value); break;
                        // The same parse-or-divert rule applies to every counter case down to
                        // update.
                        case "mirroringInterSockErrors": mirroringInterSockErrors = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringInterSockErrors15Min": mirroringInterSockErrors15Min = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringInterSockErrors15MinH": mirroringInterSockErrors15MinH = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringInterSockErrors1Day": mirroringInterSockErrors1Day = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringInterSockErrors1DayH": mirroringInterSockErrors1DayH = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringInterSockErrors1Hour": mirroringInterSockErrors1Hour = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringInterSockErrors1HourH": mirroringInterSockErrors1HourH = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringInterSockErrors1Week": mirroringInterSockErrors1Week = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringInterSockErrors1WeekH": mirroringInterSockErrors1WeekH = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringInterSockErrors2Weeks": mirroringInterSockErrors2Weeks = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringInterSockErrors2WeeksH": mirroringInterSockErrors2WeeksH = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringIntraSockErrors": mirroringIntraSockErrors = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringIntraSockErrors15Min": mirroringIntraSockErrors15Min = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringIntraSockErrors15MinH": mirroringIntraSockErrors15MinH = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringIntraSockErrors1Day": mirroringIntraSockErrors1Day = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringIntraSockErrors1DayH": mirroringIntraSockErrors1DayH = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringIntraSockErrors1Hour": mirroringIntraSockErrors1Hour = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringIntraSockErrors1HourH": mirroringIntraSockErrors1HourH = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringIntraSockErrors1Week": mirroringIntraSockErrors1Week = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringIntraSockErrors1WeekH": mirroringIntraSockErrors1WeekH = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringIntraSockErrors2Weeks": mirroringIntraSockErrors2Weeks = XmlConvert.ToUInt32(r.Value); break;
                        case "mirroringIntraSockErrors2WeeksH": mirroringIntraSockErrors2WeeksH = XmlConvert.ToUInt32(r.Value); break;

                        // rn and dn go into inherited members, while status is assigned further
                        // down.
                        case "rn": rn = r.Value; break;

                        case "sacl": sacl = r.Value; break;
                        // The SmiLinkCorrErrors cases parse exactly like the mirroring cases; a
                        // value above 4294967295 overflows and is diverted.
                        case "smiLinkCorrErrors": smiLinkCorrErrors = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkCorrErrors15Min": smiLinkCorrErrors15Min = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkCorrErrors15MinH": smiLinkCorrErrors15MinH = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkCorrErrors1Day": smiLinkCorrErrors1Day = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkCorrErrors1DayH": smiLinkCorrErrors1DayH = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkCorrErrors1Hour": smiLinkCorrErrors1Hour = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkCorrErrors1HourH": smiLinkCorrErrors1HourH = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkCorrErrors1Week": smiLinkCorrErrors1Week = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkCorrErrors1WeekH": smiLinkCorrErrors1WeekH = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkCorrErrors2Weeks": smiLinkCorrErrors2Weeks = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkCorrErrors2WeeksH": smiLinkCorrErrors2WeeksH = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkUncorrErrors": smiLinkUncorrErrors = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkUncorrErrors15Min": smiLinkUncorrErrors15Min = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkUncorrErrors15MinH": smiLinkUncorrErrors15MinH = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkUncorrErrors1Day": smiLinkUncorrErrors1Day = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkUncorrErrors1DayH": smiLinkUncorrErrors1DayH = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkUncorrErrors1Hour": smiLinkUncorrErrors1Hour = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkUncorrErrors1HourH": smiLinkUncorrErrors1HourH = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkUncorrErrors1Week": smiLinkUncorrErrors1Week = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkUncorrErrors1WeekH": smiLinkUncorrErrors1WeekH = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkUncorrErrors2Weeks": smiLinkUncorrErrors2Weeks = XmlConvert.ToUInt32(r.Value); break;
                        case "smiLinkUncorrErrors2WeeksH": smiLinkUncorrErrors2WeeksH = XmlConvert.ToUInt32(r.Value); break;
                        // The SparingErrors cases close the counter families; after them only
                        // status and the string attributes remain, plus the uint update case.
                        case "sparingErrors": sparingErrors = XmlConvert.ToUInt32(r.Value); break;
                        case "sparingErrors15Min": sparingErrors15Min = XmlConvert.ToUInt32(r.Value); break;
                        case "sparingErrors15MinH": sparingErrors15MinH = XmlConvert.ToUInt32(r.Value); break;
                        case "sparingErrors1Day": sparingErrors1Day = XmlConvert.ToUInt32(r.Value); break;
                        case "sparingErrors1DayH": sparingErrors1DayH = XmlConvert.ToUInt32(r.Value); break;
                        case "sparingErrors1Hour": sparingErrors1Hour = XmlConvert.ToUInt32(r.Value); break;
                        case "sparingErrors1HourH": sparingErrors1HourH = XmlConvert.ToUInt32(r.Value); break;
                        case "sparingErrors1Week": sparingErrors1Week = XmlConvert.ToUInt32(r.Value); break;
                        case "sparingErrors1WeekH": sparingErrors1WeekH = XmlConvert.ToUInt32(r.Value); break;
                        case "sparingErrors2Weeks": sparingErrors2Weeks = XmlConvert.ToUInt32(r.Value); break;
                        case "sparingErrors2WeeksH": sparingErrors2WeeksH = XmlConvert.ToUInt32(r.Value); break;

                        // status is inherited; its pattern from StatusMeta is not applied here.
                        case "status": status = r.Value; break;

                        // suspect is stored without checking it against the SUSPECT_ constants.
                        case "suspect": suspect = r.Value; break;
                        case "thresholded": thresholded = r.Value; break;
                        case "timeCollected": timeCollected = r.Value; break;
                        // update is the last named case; any other attribute falls to default.
                        case "update": update = XmlConvert.ToUInt32(r.Value); break;
                        // Unknown attribute names, including new or misspelled ones, are kept in
                        // xtraProperty under CoreUtils.FirstCharUpper of the name rather than
                        // dropped.
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch (Exception) // type mismatch - process as xtra property
                {
                    // Only the numeric conversions in the switch can throw, so this path stores
                    // the text of an attribute whose value would not parse as a uint, under the
                    // same key form as the default case.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no content to read. Returning here leaves the reader on its
            // last attribute, or on the element itself if it had none, and the caller's next Read
            // moves past it.
            if (isEmpty) return; // no sub elements

            //
            // Process sub elements
            //
            while (r.Read())
            {
                // An EndElement met at this level is this element's own end tag, because each
                // child's LoadFromXml consumes up to its own end tag before returning. For
                // example, with one empty child element, Read reaches the child, the child loads,
                // and the next Read hits this end tag and returns.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Whitespace, text and comment nodes between children are skipped; only elements
                // become children.
                if (r.NodeType != XmlNodeType.Element) continue;

                // The local variable child shadows the inherited child list, which is why the next
                // line has to write this.child. ClassFactory.CreateObject chooses the object type
                // from the element name.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                // Adding before loading means the child is already in the list even if its
                // LoadFromXml throws partway through.
                this.child.Add(child);
                // The recursion follows XML nesting depth, and each level receives the same
                // handle.
                child.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// Static and independent of instance state, it always returns "error-stats", the same
        /// string passed to Meta; the two must be changed together.
        /// </summary>
        public static string MakeRn() {
            string rn = "error-stats";
            return rn;
        }
        #endregion
    }
}
