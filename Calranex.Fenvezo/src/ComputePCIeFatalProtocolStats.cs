/*
 * Holds a read-only set of unsigned counters (the dllpErrors and flowControlErrors families plus
 * intervals and update) and a few string fields, and moves them to and from XML attributes. The
 * static constructor builds one property descriptor per attribute and a class descriptor that
 * links them to the element name and the relative name that MakeRn also returns. LoadFromXml is
 * the only code here that assigns the counter fields. The public properties just return those
 * fields, and WriteXml writes them back out under the same attribute names. Child elements read by
 * LoadFromXml are built by element name and kept in the child list, which WriteXml passes to
 * childWriteXml after the attributes.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// A managed object whose values can only be filled from XML, since none of its public
    /// properties has a setter; callers use LoadFromXml and then read the getters.
    /// </summary>
    public class ComputePCIeFatalProtocolStats : FenvezoManagedObject
    {
        /// <summary>
        /// These four strings match the allowed-value list given to SuspectMeta in the static
        /// constructor, so change both together; LoadFromXml does not check incoming values against
        /// them.
        /// </summary>
        public const string SUSPECT_FALSE = "false";
        public const string SUSPECT_NO = "no";
        public const string SUSPECT_TRUE = "true";
        public const string SUSPECT_YES = "yes";
        /// <summary>
        /// Used only by MarkDirty, which copies it into dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;
        /// <summary>
        /// Each descriptor below is assigned once in the static constructor and gathered, in
        /// alphabetical order, into Meta's property array.
        /// </summary>
        public static readonly UcsPropertyMeta DllpErrorsMeta;
        public static readonly UcsPropertyMeta DllpErrors15MinMeta;
        public static readonly UcsPropertyMeta DllpErrors15MinHMeta;
        public static readonly UcsPropertyMeta DllpErrors1DayMeta;
        public static readonly UcsPropertyMeta DllpErrors1DayHMeta;
        public static readonly UcsPropertyMeta DllpErrors1HourMeta;
        public static readonly UcsPropertyMeta DllpErrors1HourHMeta;
        public static readonly UcsPropertyMeta DllpErrors1WeekMeta;
        public static readonly UcsPropertyMeta DllpErrors1WeekHMeta;
        public static readonly UcsPropertyMeta DllpErrors2WeeksMeta;
        public static readonly UcsPropertyMeta DllpErrors2WeeksHMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FlowControlErrorsMeta;
        public static readonly UcsPropertyMeta FlowControlErrors15MinMeta;
        public static readonly UcsPropertyMeta FlowControlErrors15MinHMeta;
        public static readonly UcsPropertyMeta FlowControlErrors1DayMeta;
        public static readonly UcsPropertyMeta FlowControlErrors1DayHMeta;
        public static readonly UcsPropertyMeta FlowControlErrors1HourMeta;
        public static readonly UcsPropertyMeta FlowControlErrors1HourHMeta;
        public static readonly UcsPropertyMeta FlowControlErrors1WeekMeta;
        public static readonly UcsPropertyMeta FlowControlErrors1WeekHMeta;
        public static readonly UcsPropertyMeta FlowControlErrors2WeeksMeta;
        public static readonly UcsPropertyMeta FlowControlErrors2WeeksHMeta;
        public static readonly UcsPropertyMeta IntervalsMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SuspectMeta;
        public static readonly UcsPropertyMeta ThresholdedMeta;
        public static readonly UcsPropertyMeta TimeCollectedMeta;
        public static readonly UcsPropertyMeta UpdateMeta;

        /// <summary>
        /// Class-level descriptor built last in the static constructor, because it takes the
        /// property descriptors above as its array argument.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Filled only from the childAction attribute in LoadFromXml and written back only when
        /// WriteXml runs with the all option.
        /// </summary>
        private string childAction;
        /// <summary>
        /// The uint counter fields keep their default of zero until LoadFromXml reads an attribute
        /// that parses; an attribute that is missing or fails to parse leaves the field as it was.
        /// </summary>
        private uint dllpErrors;
        private uint dllpErrors15Min;
        private uint dllpErrors15MinH;
        private uint dllpErrors1Day;
        private uint dllpErrors1DayH;
        private uint dllpErrors1Hour;
        private uint dllpErrors1HourH;
        private uint dllpErrors1Week;
        private uint dllpErrors1WeekH;
        private uint dllpErrors2Weeks;
        private uint dllpErrors2WeeksH;
        private uint flowControlErrors;
        private uint flowControlErrors15Min;
        private uint flowControlErrors15MinH;
        private uint flowControlErrors1Day;
        private uint flowControlErrors1DayH;
        private uint flowControlErrors1Hour;
        private uint flowControlErrors1HourH;
        private uint flowControlErrors1Week;
        private uint flowControlErrors1WeekH;
        private uint flowControlErrors2Weeks;
        private uint flowControlErrors2WeeksH;
        private uint intervals;
        /// <summary>
        /// These string fields stay null until their attribute is read, and LoadFromXml copies the
        /// raw attribute text into them without checking it against the patterns in the
        /// descriptors.
        /// </summary>
        private string sacl;
        private string suspect;
        private string thresholded;
        private string timeCollected;
        private uint update;

        /// <summary>
        /// Read access for this type and its subclasses, plus the rest of the assembly; there is no
        /// public getter and no setter.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        #region __X__PROPERTIES__

        /// <summary>
        /// Getters such as this one return the field as it stands after the last LoadFromXml and do
        /// no parsing or conversion of their own.
        /// </summary>
        public uint DllpErrors { get { return this.dllpErrors; } }

        public uint DllpErrors15Min { get { return this.dllpErrors15Min; } }

        public uint DllpErrors15MinH { get { return this.dllpErrors15MinH; } }

        public uint DllpErrors1Day { get { return this.dllpErrors1Day; } }

        public uint DllpErrors1DayH { get { return this.dllpErrors1DayH; } }

        public uint DllpErrors1Hour { get { return this.dllpErrors1Hour; } }

        public uint DllpErrors1HourH { get { return this.dllpErrors1HourH; } }

        public uint DllpErrors1Week { get { return this.dllpErrors1Week; } }

        public uint DllpErrors1WeekH { get { return this.dllpErrors1WeekH; } }

        public uint DllpErrors2Weeks { get { return this.dllpErrors2Weeks; } }

        public uint DllpErrors2WeeksH { get { return this.dllpErrors2WeeksH; } }

        public uint FlowControlErrors { get { return this.flowControlErrors; } }

        public uint FlowControlErrors15Min { get { return this.flowControlErrors15Min; } }

        public uint FlowControlErrors15MinH { get { return this.flowControlErrors15MinH; } }

        public uint FlowControlErrors1Day { get { return this.flowControlErrors1Day; } }

        public uint FlowControlErrors1DayH { get { return this.flowControlErrors1DayH; } }

        public uint FlowControlErrors1Hour { get { return this.flowControlErrors1Hour; } }

        public uint FlowControlErrors1HourH { get { return this.flowControlErrors1HourH; } }

        public uint FlowControlErrors1Week { get { return this.flowControlErrors1Week; } }

        public uint FlowControlErrors1WeekH { get { return this.flowControlErrors1WeekH; } }

        public uint FlowControlErrors2Weeks { get { return this.flowControlErrors2Weeks; } }

        public uint FlowControlErrors2WeeksH { get { return this.flowControlErrors2WeeksH; } }

        public uint Intervals { get { return this.intervals; } }

        public string Sacl { get { return this.sacl; } }

        public string Suspect { get { return this.suspect; } }

        public string Thresholded { get { return this.thresholded; } }

        public string TimeCollected { get { return this.timeCollected; } }

        public uint Update { get { return this.update; } }

        #endregion

        #region __X__CONSTRUCTORS__

        /// <summary>
        /// Runs once before the type is first used, building every descriptor before Meta and
        /// AccessPrivilege, which rely on them.
        /// </summary>
        static ComputePCIeFatalProtocolStats()
        {
            // Each uint descriptor passes the range "0-4294967295", which spans the whole uint
            // range, so any value XmlConvert.ToUInt32 accepts lies within it.
            DllpErrorsMeta = new UcsPropertyMeta("DllpErrors", "dllpErrors", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            DllpErrors15MinMeta = new UcsPropertyMeta("DllpErrors15Min", "dllpErrors15Min", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            DllpErrors15MinHMeta = new UcsPropertyMeta("DllpErrors15MinH", "dllpErrors15MinH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            DllpErrors1DayMeta = new UcsPropertyMeta("DllpErrors1Day", "dllpErrors1Day", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            DllpErrors1DayHMeta = new UcsPropertyMeta("DllpErrors1DayH", "dllpErrors1DayH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            DllpErrors1HourMeta = new UcsPropertyMeta("DllpErrors1Hour", "dllpErrors1Hour", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            DllpErrors1HourHMeta = new UcsPropertyMeta("DllpErrors1HourH", "dllpErrors1HourH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            DllpErrors1WeekMeta = new UcsPropertyMeta("DllpErrors1Week", "dllpErrors1Week", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            DllpErrors1WeekHMeta = new UcsPropertyMeta("DllpErrors1WeekH", "dllpErrors1WeekH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            DllpErrors2WeeksMeta = new UcsPropertyMeta("DllpErrors2Weeks", "dllpErrors2Weeks", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            DllpErrors2WeeksHMeta = new UcsPropertyMeta("DllpErrors2WeeksH", "dllpErrors2WeeksH", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            // Dn and Rn are the only descriptors here that pass 0x0 and 256 in the positions where
            // the others pass null; they map to dn and rn, which come from the base class.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Internal, 0x0, 256, null, new string[] {  }, new string[] {"0-4294967295"} );
            FlowControlErrorsMeta = new UcsPropertyMeta("FlowControlErrors", "flowControlErrors", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            FlowControlErrors15MinMeta = new UcsPropertyMeta("FlowControlErrors15Min", "flowControlErrors15Min", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            FlowControlErrors15MinHMeta = new UcsPropertyMeta("FlowControlErrors15MinH", "flowControlErrors15MinH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            FlowControlErrors1DayMeta = new UcsPropertyMeta("FlowControlErrors1Day", "flowControlErrors1Day", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            FlowControlErrors1DayHMeta = new UcsPropertyMeta("FlowControlErrors1DayH", "flowControlErrors1DayH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            FlowControlErrors1HourMeta = new UcsPropertyMeta("FlowControlErrors1Hour", "flowControlErrors1Hour", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            FlowControlErrors1HourHMeta = new UcsPropertyMeta("FlowControlErrors1HourH", "flowControlErrors1HourH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            FlowControlErrors1WeekMeta = new UcsPropertyMeta("FlowControlErrors1Week", "flowControlErrors1Week", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            FlowControlErrors1WeekHMeta = new UcsPropertyMeta("FlowControlErrors1WeekH", "flowControlErrors1WeekH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            FlowControlErrors2WeeksMeta = new UcsPropertyMeta("FlowControlErrors2Weeks", "flowControlErrors2Weeks", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            FlowControlErrors2WeeksHMeta = new UcsPropertyMeta("FlowControlErrors2WeeksH", "flowControlErrors2WeeksH", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            IntervalsMeta = new UcsPropertyMeta("Intervals", "intervals", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Internal, 0x0, 256, null, new string[] {  }, new string[] {"0-4294967295"} );
            // The pattern allows up to five comma-separated words from none, del, mod, addchild
            // and cascade, so "del,mod" matches and an empty value also matches because every part
            // is optional.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"} );
            // Status is the only descriptor here with ReadWrite access, and its pattern allows up
            // to four comma-separated words, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"} );
            // The allowed-value list here is the only one that is not empty, and it repeats the
            // four SUSPECT_ constants.
            SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { "false", "no", "true", "yes",  }, new string[] {"0-4294967295"} );
            ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
            // The pattern needs four digits, a dash, two digits, a dash, two digits, a T, then
            // three two-digit groups separated by colons, with an optional dot and three digits at
            // the end.
            TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Internal, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }, new string[] {"0-4294967295"} );
            UpdateMeta = new UcsPropertyMeta("Update", "update", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );

            // The third argument, "pciefat-protocol-stats", must stay equal to the string MakeRn
            // returns; the class access is Read, and the privilege list matches AccessPrivilege.
            Meta = new UcsMoMeta("ComputePCIeFatalProtocolStats", "computePCIeFatalProtocolStats", "pciefat-protocol-stats", _VersionMeta.Version111j, UcsMoMeta.AccessType.Read, new string[] {  }, new string[] { "admin", "operations", "read-only",  }, new UcsPropertyMeta[] { DllpErrorsMeta, DllpErrors15MinMeta, DllpErrors15MinHMeta, DllpErrors1DayMeta, DllpErrors1DayHMeta, DllpErrors1HourMeta, DllpErrors1HourHMeta, DllpErrors1WeekMeta, DllpErrors1WeekHMeta, DllpErrors2WeeksMeta, DllpErrors2WeeksHMeta, DnMeta, FlowControlErrorsMeta, FlowControlErrors15MinMeta, FlowControlErrors15MinHMeta, FlowControlErrors1DayMeta, FlowControlErrors1DayHMeta, FlowControlErrors1HourMeta, FlowControlErrors1HourHMeta, FlowControlErrors1WeekMeta, FlowControlErrors1WeekHMeta, FlowControlErrors2WeeksMeta, FlowControlErrors2WeeksHMeta, IntervalsMeta, RnMeta, SaclMeta, StatusMeta, SuspectMeta, ThresholdedMeta, TimeCollectedMeta, UpdateMeta } );

            // Built as a separate array with the same three entries as the privilege list in Meta,
            // so a change to one does not reach the other.
            AccessPrivilege = new string[] { "admin", "operations", "read-only", };
        }

        /// <summary>
        /// Leaves all fields at their defaults; LoadFromXml fills them afterwards.
        /// </summary>
        public ComputePCIeFatalProtocolStats() 
        {
        }

        #endregion

        #region __X__METHODS__

        /// <summary>
        /// Adds to the same child list that LoadFromXml fills and childWriteXml writes; a
        /// ManagedObject that is not a UcsBase makes the cast throw InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        #endregion
        #region __X__WRITE_XML_

        /// <summary>
        /// Passes the class's own element name to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.all)
        {
            this.WriteXml(w, "computePCIeFatalProtocolStats", option);
        }

        /// <summary>
        /// Writes one element named localName. Every attribute is written only when option is all,
        /// so with any other option the element holds just its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.all)
        {
            // With the dirty option, an object whose IsDirty returns false writes nothing at all,
            // not even an empty element.
            if (option == WriteXmlOption.dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);

            // Attributes appear in the same alphabetical order as the property descriptors, and
            // each uint goes through XmlConvert.ToString so its form matches what
            // XmlConvert.ToUInt32 accepts on load.
            if (option == WriteXmlOption.all) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.all) w.WriteAttributeString("dllpErrors", XmlConvert.ToString((UInt32)this.dllpErrors));
            if (option == WriteXmlOption.all) w.WriteAttributeString("dllpErrors15Min", XmlConvert.ToString((UInt32)this.dllpErrors15Min));
            if (option == WriteXmlOption.all) w.WriteAttributeString("dllpErrors15MinH", XmlConvert.ToString((UInt32)this.dllpErrors15MinH));
            if (option == WriteXmlOption.all) w.WriteAttributeString("dllpErrors1Day", XmlConvert.ToString((UInt32)this.dllpErrors1Day));
            if (option == WriteXmlOption.all) w.WriteAttributeString("dllpErrors1DayH", XmlConvert.ToString((UInt32)this.dllpErrors1DayH));
            if (option == WriteXmlOption.all) w.WriteAttributeString("dllpErrors1Hour", XmlConvert.ToString((UInt32)this.dllpErrors1Hour));
            if (option == WriteXmlOption.all) w.WriteAttributeString("dllpErrors1HourH", XmlConvert.ToString((UInt32)this.dllpErrors1HourH));
            if (option == WriteXmlOption.all) w.WriteAttributeString("dllpErrors1Week", XmlConvert.ToString((UInt32)this.dllpErrors1Week));
            if (option == WriteXmlOption.all) w.WriteAttributeString("dllpErrors1WeekH", XmlConvert.ToString((UInt32)this.dllpErrors1WeekH));
            if (option == WriteXmlOption.all) w.WriteAttributeString("dllpErrors2Weeks", XmlConvert.ToString((UInt32)this.dllpErrors2Weeks));
            if (option == WriteXmlOption.all) w.WriteAttributeString("dllpErrors2WeeksH", XmlConvert.ToString((UInt32)this.dllpErrors2WeeksH));
            // dn, rn and status are base-class fields and are written raw, like the other strings.
            if (option == WriteXmlOption.all) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.all) w.WriteAttributeString("flowControlErrors", XmlConvert.ToString((UInt32)this.flowControlErrors));
            if (option == WriteXmlOption.all) w.WriteAttributeString("flowControlErrors15Min", XmlConvert.ToString((UInt32)this.flowControlErrors15Min));
            if (option == WriteXmlOption.all) w.WriteAttributeString("flowControlErrors15MinH", XmlConvert.ToString((UInt32)this.flowControlErrors15MinH));
            if (option == WriteXmlOption.all) w.WriteAttributeString("flowControlErrors1Day", XmlConvert.ToString((UInt32)this.flowControlErrors1Day));
            if (option == WriteXmlOption.all) w.WriteAttributeString("flowControlErrors1DayH", XmlConvert.ToString((UInt32)this.flowControlErrors1DayH));
            if (option == WriteXmlOption.all) w.WriteAttributeString("flowControlErrors1Hour", XmlConvert.ToString((UInt32)this.flowControlErrors1Hour));
            if (option == WriteXmlOption.all) w.WriteAttributeString("flowControlErrors1HourH", XmlConvert.ToString((UInt32)this.flowControlErrors1HourH));
            if (option == WriteXmlOption.all) w.WriteAttributeString("flowControlErrors1Week", XmlConvert.ToString((UInt32)this.flowControlErrors1Week));
            if (option == WriteXmlOption.all) w.WriteAttributeString("flowControlErrors1WeekH", XmlConvert.ToString((UInt32)this.flowControlErrors1WeekH));
            if (option == WriteXmlOption.all) w.WriteAttributeString("flowControlErrors2Weeks", XmlConvert.ToString((UInt32)this.flowControlErrors2Weeks));
            if (option == WriteXmlOption.all) w.WriteAttributeString("flowControlErrors2WeeksH", XmlConvert.ToString((UInt32)this.flowControlErrors2WeeksH));
            if (option == WriteXmlOption.all) w.WriteAttributeString("intervals", XmlConvert.ToString((UInt32)this.intervals));
            if (option == WriteXmlOption.all) w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.all) w.WriteAttributeString("sacl", this.sacl);
            if (option == WriteXmlOption.all) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.all) w.WriteAttributeString("suspect", this.suspect);
            if (option == WriteXmlOption.all) w.WriteAttributeString("thresholded", this.thresholded);
            if (option == WriteXmlOption.all) w.WriteAttributeString("timeCollected", this.timeCollected);
            if (option == WriteXmlOption.all) w.WriteAttributeString("update", XmlConvert.ToString((UInt32)this.update));

            // Children are written after the attributes because an XmlWriter cannot add attributes
            // once element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion
        #region __X__LOAD_XML__

        /// <summary>
        /// Reads every attribute of the current element into fields, then, unless the element is
        /// empty, reads its child elements until the matching end tag. The handle is stored first
        /// and passed down to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Saved before the attribute loop because once MoveToNextAttribute moves the reader
            // onto an attribute node, IsEmptyElement returns false.
            bool empty = r.IsEmptyElement;
            base.SetHandle(handle);
            // Attributes are handled one at a time, so a bad value affects only its own field.
            while (r.MoveToNextAttribute())
            {
                // XmlConvert.ToUInt32 throws on text that is not a number or is above 4294967295,
                // for example "4294967296". The catch then stores the raw text under the name
                // "DllpErrors" in xtraProperty, and the field keeps its old value.
                try 
                { 
                    // Matching is exact and case-sensitive, so "DllpErrors" with a capital D falls
                    // to the default case and does not set the field.
                    switch (r.Name)
                    {
                        // String attributes are assigned directly and cannot throw here.
                        case "childAction": this.childAction = r.Value; break;
                        case "dllpErrors":
                        this.dllpErrors = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "dllpErrors15Min":
                        this.dllpErrors15Min = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "dllpErrors15MinH":
                        this.dllpErrors15MinH = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "dllpErrors1Day":
                        this.dllpErrors1Day = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "dllpErrors1DayH":
                        this.dllpErrors1DayH = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "dllpErrors1Hour":
                        this.dllpErrors1Hour = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "dllpErrors1HourH":
                        this.dllpErrors1HourH = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "dllpErrors1Week":
                        this.dllpErrors1Week = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "dllpErrors1WeekH":
                        this.dllpErrors1WeekH = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "dllpErrors2Weeks":
                        this.dllpErrors2Weeks = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "dllpErrors2WeeksH":
                        this.dllpErrors2WeeksH = XmlConvert.ToUInt32(r.Value);
                        break;

                        case "dn": this.dn = r.Value; break;
                        case "flowControlErrors":
                        this.flowControlErrors = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "flowControlErrors15Min":
                        this.flowControlErrors15Min = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "flowControlErrors15MinH":
                        this.flowControlErrors15MinH = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "flowControlErrors1Day":
                        this.flowControlErrors1Day = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "flowControlErrors1DayH":
                        this.flowControlErrors1DayH = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "flowControlErrors1Hour":
                        this.flowControlErrors1Hour = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "flowControlErrors1HourH":
                        this.flowControlErrors1HourH = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "flowControlErrors1Week":
                        this.flowControlErrors1Week = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "flowControlErrors1WeekH":
                        this.flowControlErrors1WeekH = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "flowControlErrors2Weeks":
                        this.flowControlErrors2Weeks = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "flowControlErrors2WeeksH":
                        this.flowControlErrors2WeeksH = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "intervals":
                        this.intervals = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "rn": this.rn = r.Value; break;
                        case "sacl": this.sacl = r.Value; break;
                        case "status": this.status = r.Value; break;
                        case "suspect": this.suspect = r.Value; break;
                        case "thresholded": this.thresholded = r.Value; break;
                        case "timeCollected": this.timeCollected = r.Value; break;
                        case "update":
                        this.update = XmlConvert.ToUInt32(r.Value);
                        break;

                        // Unknown attributes are kept with their first letter uppercased, so
                        // "fooBar" is stored under "FooBar", and they are not written back by
                        // WriteXml.
                        default: this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch { this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
            }
            // For a self-closing element there is no end tag to wait for, so the reader is left on
            // the last attribute and the method returns.
            if (empty) return;
            // The first Read moves past the attributes to the first content node. Text, whitespace
            // and comments are skipped because only Element and EndElement are acted on.
            while (r.Read())
            {
                // This end tag belongs to this element because each child's LoadFromXml reads up
                // to and including its own end tag before returning.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element) 
                {
                    // The concrete type is chosen by ClassFactory from the element name, so nested
                    // elements can be of any registered class.
                    UcsBase ucsObj = ClassFactory.CreateObject(r.Name);
                    // The child is added before it is loaded, so it is already in the list if its
                    // own load throws partway through.
                    this.child.Add(ucsObj);
                    ucsObj.LoadFromXml(r, handle);
                }
            }
        }

        #endregion

        #region __X__META_HELPERS__

        /// <summary>
        /// Always returns the same string, matching the relative name in Meta, so there is at most
        /// one of these per parent.
        /// </summary>
        public static string MakeRn()
        {
            return "pciefat-protocol-stats";
        }

        #endregion



        /// <summary>
        /// Assigned in the static constructor; it is a public mutable array, so any caller can
        /// replace it or change its entries.
        /// </summary>
        public static string[] AccessPrivilege;


        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0 outright and does not combine it with bits already set.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
    }
}
