/*
 * Mirrors one XML element as a read-only managed object. LoadFromXml copies each recognised
 * attribute into a private uint or string field and keeps unrecognised or unparsable attributes in
 * the inherited xtraProperty collection. It also turns each nested element into a child object
 * through ClassFactory. The get-only properties return those fields, so until LoadFromXml runs
 * they hold defaults: zero for counters and null for strings. WriteXml writes the same attribute
 * names in the same alphabetical order, but only for WriteXmlOption.All, and then calls
 * childWriteXml so children nest inside this element. The static meta objects at the end pair each
 * property name with its XML attribute name, type, access kind and pattern data.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;


    /// <summary>
    /// Derives from FenvezoManagedObject and uses dn, rn, status, child, xtraProperty, dirtyMask0,
    /// SetHandle, IsDirty and childWriteXml, none of which is declared in this class. Apart from
    /// ChildAction, every accessor is public and get-only, so within this class only LoadFromXml
    /// changes the stored values.
    /// </summary>
    public class ComputePCIeFatalReceiveStats : FenvezoManagedObject
    {

        // const properties definition region begin

        public const string SUSPECT_FALSE = "false";
        /// <summary>
        /// SuspectMeta uses these four values as its allowed list. LoadFromXml and the Suspect
        /// getter never compare the suspect attribute against them, so whatever text arrives is
        /// stored and returned unchanged.
        /// </summary>
        public const string SUSPECT_NO = "no";
        public const string SUSPECT_TRUE = "true";
        public const string SUSPECT_YES = "yes";

        // const properties definition region end

        public override void MarkDirty() 
        { 
            // Replaces dirtyMask0 outright with FLD_MASK0 instead of OR-ing bits into it. Every
            // bit set in that constant is set afterwards, and every bit outside it is cleared,
            // whatever the mask held before.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Counter fields are uint, so each holds 0 through 4294967295, the same range every
        /// property meta below declares. They start at 0 and, in this class, are assigned only by
        /// the matching case in LoadFromXml.
        /// </summary>
        private uint bufferOverflowErrors;
        private uint bufferOverflowErrors15Min;
        private uint bufferOverflowErrors15MinH;
        private uint bufferOverflowErrors1Day;
        private uint bufferOverflowErrors1DayH;
        private uint bufferOverflowErrors1Hour;
        private uint bufferOverflowErrors1HourH;
        private uint bufferOverflowErrors1Week;
        private uint bufferOverflowErrors1WeekH;
        private uint bufferOverflowErrors2Weeks;
        private uint bufferOverflowErrors2WeeksH;
        /// <summary>
        /// Holds the raw childAction attribute text. Unlike its neighbours it is exposed only
        /// through a protected internal getter.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Follows the same layout as the buffer overflow group: a base counter, then 15Min, 1Day,
        /// 1Hour, 1Week and 2Weeks fields, each paired with an H field. The fields are declared
        /// alphabetically, matching the attribute order in WriteXml and the property order in Meta.
        /// </summary>
        private uint errFatalErrors;
        private uint errFatalErrors15Min;
        private uint errFatalErrors15MinH;
        private uint errFatalErrors1Day;
        private uint errFatalErrors1DayH;
        private uint errFatalErrors1Hour;
        private uint errFatalErrors1HourH;
        private uint errFatalErrors1Week;
        private uint errFatalErrors1WeekH;
        private uint errFatalErrors2Weeks;
        private uint errFatalErrors2WeeksH;
        /// <summary>
        /// The non-fatal group repeats the fatal group's eleven-field layout name for name, and
        /// LoadFromXml and WriteXml treat it the same way.
        /// </summary>
        private uint errNonFatalErrors;
        private uint errNonFatalErrors15Min;
        private uint errNonFatalErrors15MinH;
        private uint errNonFatalErrors1Day;
        private uint errNonFatalErrors1DayH;
        private uint errNonFatalErrors1Hour;
        private uint errNonFatalErrors1HourH;
        private uint errNonFatalErrors1Week;
        private uint errNonFatalErrors1WeekH;
        private uint errNonFatalErrors2Weeks;
        private uint errNonFatalErrors2WeeksH;
        /// <summary>
        /// A plain uint read from the intervals attribute. Nothing in this class computes it from
        /// the other counters or checks it against them.
        /// </summary>
        private uint intervals;
        /// <summary>
        /// Stored exactly as read. LoadFromXml does not match the text against the comma-separated
        /// token pattern given in SaclMeta.
        /// </summary>
        private string sacl;
        /// <summary>
        /// Expected to be one of the SUSPECT_* constants according to SuspectMeta, but it can hold
        /// any text the XML supplied.
        /// </summary>
        private string suspect;
        /// <summary>
        /// Free text. ThresholdedMeta declares no pattern and no allowed values for it.
        /// </summary>
        private string thresholded;
        /// <summary>
        /// Kept as a string, not parsed into a date type, so a value that misses the
        /// TimeCollectedMeta pattern still loads without error.
        /// </summary>
        private string timeCollected;
        /// <summary>
        /// The unsupported-request group has the same eleven-field shape as the three error groups
        /// above it.
        /// </summary>
        private uint unsupportedRequestErrors;
        private uint unsupportedRequestErrors15Min;
        private uint unsupportedRequestErrors15MinH;
        private uint unsupportedRequestErrors1Day;
        private uint unsupportedRequestErrors1DayH;
        private uint unsupportedRequestErrors1Hour;
        private uint unsupportedRequestErrors1HourH;
        private uint unsupportedRequestErrors1Week;
        private uint unsupportedRequestErrors1WeekH;
        private uint unsupportedRequestErrors2Weeks;
        private uint unsupportedRequestErrors2WeeksH;
        /// <summary>
        /// Read from the update attribute like the other counters. If that attribute fails to
        /// parse, the previous value stays in place.
        /// </summary>
        private uint update;

        #region Constructor

        /// <summary>
        /// Leaves every field at its default, 0 or null. Values arrive only through LoadFromXml.
        /// </summary>
        public ComputePCIeFatalReceiveStats()
        {
        }

        #endregion

        #region Accessors

        /// <summary>
        /// Accessors in this region only return the backing field. There are no setters, so a
        /// loaded snapshot cannot be changed through this type's public surface.
        /// </summary>
        public uint BufferOverflowErrors
        {
            get
            {
                return this.bufferOverflowErrors;
            }
        }

        public uint BufferOverflowErrors15Min
        {
            get
            {
                return this.bufferOverflowErrors15Min;
            }
        }

        public uint BufferOverflowErrors15MinH
        {
            get
            {
                return this.bufferOverflowErrors15MinH;
            }
        }

        public uint BufferOverflowErrors1Day
        {
            get
            {
                return this.bufferOverflowErrors1Day;
            }
        }

        public uint BufferOverflowErrors1DayH
        {
            get
            {
                return this.bufferOverflowErrors1DayH;
            }
        }

        public uint BufferOverflowErrors1Hour
        {
            get
            {
                return this.bufferOverflowErrors1Hour;
            }
        }

        public uint BufferOverflowErrors1HourH
        {
            get
            {
                return this.bufferOverflowErrors1HourH;
            }
        }

        public uint BufferOverflowErrors1Week
        {
            get
            {
                return this.bufferOverflowErrors1Week;
            }
        }

        public uint BufferOverflowErrors1WeekH
        {
            get
            {
                return this.bufferOverflowErrors1WeekH;
            }
        }

        public uint BufferOverflowErrors2Weeks
        {
            get
            {
                return this.bufferOverflowErrors2Weeks;
            }
        }

        public uint BufferOverflowErrors2WeeksH
        {
            get
            {
                return this.bufferOverflowErrors2WeeksH;
            }
        }

        /// <summary>
        /// Protected internal, so only code in the same assembly or a derived type can read the
        /// child action text.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public uint ErrFatalErrors
        {
            get
            {
                return this.errFatalErrors;
            }
        }

        public uint ErrFatalErrors15Min
        {
            get
            {
                return this.errFatalErrors15Min;
            }
        }

        public uint ErrFatalErrors15MinH
        {
            get
            {
                return this.errFatalErrors15MinH;
            }
        }

        public uint ErrFatalErrors1Day
        {
            get
            {
                return this.errFatalErrors1Day;
            }
        }

        public uint ErrFatalErrors1DayH
        {
            get
            {
                return this.errFatalErrors1DayH;
            }
        }

        public uint ErrFatalErrors1Hour
        {
            get
            {
                return this.errFatalErrors1Hour;
            }
        }

        public uint ErrFatalErrors1HourH
        {
            get
            {
                return this.errFatalErrors1HourH;
            }
        }

        public uint ErrFatalErrors1Week
        {
            get
            {
                return this.errFatalErrors1Week;
            }
        }

        public uint ErrFatalErrors1WeekH
        {
            get
            {
                return this.errFatalErrors1WeekH;
            }
        }

        public uint ErrFatalErrors2Weeks
        {
            get
            {
                return this.errFatalErrors2Weeks;
            }
        }

        public uint ErrFatalErrors2WeeksH
        {
            get
            {
                return this.errFatalErrors2WeeksH;
            }
        }

        public uint ErrNonFatalErrors
        {
            get
            {
                return this.errNonFatalErrors;
            }
        }

        public uint ErrNonFatalErrors15Min
        {
            get
            {
                return this.errNonFatalErrors15Min;
            }
        }

        public uint ErrNonFatalErrors15MinH
        {
            get
            {
                return this.errNonFatalErrors15MinH;
            }
        }

        public uint ErrNonFatalErrors1Day
        {
            get
            {
                return this.errNonFatalErrors1Day;
            }
        }

        public uint ErrNonFatalErrors1DayH
        {
            get
            {
                return this.errNonFatalErrors1DayH;
            }
        }

        public uint ErrNonFatalErrors1Hour
        {
            get
            {
                return this.errNonFatalErrors1Hour;
            }
        }

        public uint ErrNonFatalErrors1HourH
        {
            get
            {
                return this.errNonFatalErrors1HourH;
            }
        }

        public uint ErrNonFatalErrors1Week
        {
            get
            {
                return this.errNonFatalErrors1Week;
            }
        }

        public uint ErrNonFatalErrors1WeekH
        {
            get
            {
                return this.errNonFatalErrors1WeekH;
            }
        }

        public uint ErrNonFatalErrors2Weeks
        {
            get
            {
                return this.errNonFatalErrors2Weeks;
            }
        }

        public uint ErrNonFatalErrors2WeeksH
        {
            get
            {
                return this.errNonFatalErrors2WeeksH;
            }
        }

        /// <summary>
        /// Returns the loaded intervals value, or 0 if the attribute was absent or did not parse on
        /// a fresh object.
        /// </summary>
        public uint Intervals
        {
            get
            {
                return this.intervals;
            }
        }

        /// <summary>
        /// Returns the raw sacl text. SaclMeta describes the comma-separated token form it is
        /// expected to take.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Returns whatever text was loaded, which need not match any of the SUSPECT_* constants.
        /// </summary>
        public string Suspect
        {
            get
            {
                return this.suspect;
            }
        }

        public string Thresholded
        {
            get
            {
                return this.thresholded;
            }
        }

        /// <summary>
        /// Returns the raw timestamp text. Callers that need a date value have to parse it
        /// themselves.
        /// </summary>
        public string TimeCollected
        {
            get
            {
                return this.timeCollected;
            }
        }

        public uint UnsupportedRequestErrors
        {
            get
            {
                return this.unsupportedRequestErrors;
            }
        }

        public uint UnsupportedRequestErrors15Min
        {
            get
            {
                return this.unsupportedRequestErrors15Min;
            }
        }

        public uint UnsupportedRequestErrors15MinH
        {
            get
            {
                return this.unsupportedRequestErrors15MinH;
            }
        }

        public uint UnsupportedRequestErrors1Day
        {
            get
            {
                return this.unsupportedRequestErrors1Day;
            }
        }

        public uint UnsupportedRequestErrors1DayH
        {
            get
            {
                return this.unsupportedRequestErrors1DayH;
            }
        }

        public uint UnsupportedRequestErrors1Hour
        {
            get
            {
                return this.unsupportedRequestErrors1Hour;
            }
        }

        public uint UnsupportedRequestErrors1HourH
        {
            get
            {
                return this.unsupportedRequestErrors1HourH;
            }
        }

        public uint UnsupportedRequestErrors1Week
        {
            get
            {
                return this.unsupportedRequestErrors1Week;
            }
        }

        public uint UnsupportedRequestErrors1WeekH
        {
            get
            {
                return this.unsupportedRequestErrors1WeekH;
            }
        }

        public uint UnsupportedRequestErrors2Weeks
        {
            get
            {
                return this.unsupportedRequestErrors2Weeks;
            }
        }

        public uint UnsupportedRequestErrors2WeeksH
        {
            get
            {
                return this.unsupportedRequestErrors2WeeksH;
            }
        }

        /// <summary>
        /// The last accessor. Its field backs the update attribute, which is the final attribute
        /// WriteXml emits before the children.
        /// </summary>
        public uint Update
        {
            get
            {
                return this.update;
            }
        }

        #endregion

        #region Mo Utils

        /// <summary>
        /// Static and takes no arguments, so every instance shares one relative name. The string
        /// equals the third argument passed to Meta, and changing only one of the two would leave
        /// them disagreeing.
        /// </summary>
        public static string MakeRn()
        {
            return "pciefat-receive-stats";
        }

        /// <summary>
        /// Appends without looking for duplicates. The explicit cast throws InvalidCastException
        /// when mo is a ManagedObject that is not also a UcsBase, while a null mo passes the cast
        /// unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        #endregion

        #region Common Utils

        /// <summary>
        /// Fixes the element name to computePCIeFatalReceiveStats and forwards the option, so the
        /// two overloads differ only in who chooses the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "computePCIeFatalReceiveStats", option);
        }

        /// <summary>
        /// Lets a caller write this object under another element name while keeping the same
        /// attributes and children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With WriteXmlOption.Dirty on an object that IsDirty reports as clean, nothing is
            // written at all. There is no empty element, and children are skipped too, because
            // this return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Past the dirty check, the start tag is always written, so a Dirty write of a dirty
            // object still produces an element even though every attribute block below requires
            // All.
            w.WriteStartElement(localName);
            // Each attribute has its own All test, so any other option, Dirty included, gives an
            // element with no attributes. For example, Dirty with IsDirty true writes only the
            // start tag, the childWriteXml output and the end tag.
            if (WriteXmlOption.All == option)
            {
                // XmlConvert.ToString produces culture-independent decimal text, so a counter
                // holding 1234 is written as 1234, with no group separators.
                w.WriteAttributeString("bufferOverflowErrors", System.Xml.XmlConvert.ToString(this.bufferOverflowErrors));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("bufferOverflowErrors15Min", System.Xml.XmlConvert.ToString(this.bufferOverflowErrors15Min));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("bufferOverflowErrors15MinH", System.Xml.XmlConvert.ToString(this.bufferOverflowErrors15MinH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("bufferOverflowErrors1Day", System.Xml.XmlConvert.ToString(this.bufferOverflowErrors1Day));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("bufferOverflowErrors1DayH", System.Xml.XmlConvert.ToString(this.bufferOverflowErrors1DayH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("bufferOverflowErrors1Hour", System.Xml.XmlConvert.ToString(this.bufferOverflowErrors1Hour));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("bufferOverflowErrors1HourH", System.Xml.XmlConvert.ToString(this.bufferOverflowErrors1HourH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("bufferOverflowErrors1Week", System.Xml.XmlConvert.ToString(this.bufferOverflowErrors1Week));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("bufferOverflowErrors1WeekH", System.Xml.XmlConvert.ToString(this.bufferOverflowErrors1WeekH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("bufferOverflowErrors2Weeks", System.Xml.XmlConvert.ToString(this.bufferOverflowErrors2Weeks));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("bufferOverflowErrors2WeeksH", System.Xml.XmlConvert.ToString(this.bufferOverflowErrors2WeeksH));
            }
            if (WriteXmlOption.All == option)
            {
                // String fields are passed straight to WriteAttributeString. A field that
                // LoadFromXml never filled is still null at this point.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option)
            {
                // dn is not declared in this class. It is written in its alphabetical slot between
                // childAction and errFatalErrors, so the output order matches the property order
                // in Meta.
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errFatalErrors", System.Xml.XmlConvert.ToString(this.errFatalErrors));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errFatalErrors15Min", System.Xml.XmlConvert.ToString(this.errFatalErrors15Min));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errFatalErrors15MinH", System.Xml.XmlConvert.ToString(this.errFatalErrors15MinH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errFatalErrors1Day", System.Xml.XmlConvert.ToString(this.errFatalErrors1Day));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errFatalErrors1DayH", System.Xml.XmlConvert.ToString(this.errFatalErrors1DayH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errFatalErrors1Hour", System.Xml.XmlConvert.ToString(this.errFatalErrors1Hour));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errFatalErrors1HourH", System.Xml.XmlConvert.ToString(this.errFatalErrors1HourH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errFatalErrors1Week", System.Xml.XmlConvert.ToString(this.errFatalErrors1Week));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errFatalErrors1WeekH", System.Xml.XmlConvert.ToString(this.errFatalErrors1WeekH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errFatalErrors2Weeks", System.Xml.XmlConvert.ToString(this.errFatalErrors2Weeks));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errFatalErrors2WeeksH", System.Xml.XmlConvert.ToString(this.errFatalErrors2WeeksH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errNonFatalErrors", System.Xml.XmlConvert.ToString(this.errNonFatalErrors));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errNonFatalErrors15Min", System.Xml.XmlConvert.ToString(this.errNonFatalErrors15Min));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errNonFatalErrors15MinH", System.Xml.XmlConvert.ToString(this.errNonFatalErrors15MinH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errNonFatalErrors1Day", System.Xml.XmlConvert.ToString(this.errNonFatalErrors1Day));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errNonFatalErrors1DayH", System.Xml.XmlConvert.ToString(this.errNonFatalErrors1DayH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errNonFatalErrors1Hour", System.Xml.XmlConvert.ToString(this.errNonFatalErrors1Hour));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errNonFatalErrors1HourH", System.Xml.XmlConvert.ToString(this.errNonFatalErrors1HourH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errNonFatalErrors1Week", System.Xml.XmlConvert.ToString(this.errNonFatalErrors1Week));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errNonFatalErrors1WeekH", System.Xml.XmlConvert.ToString(this.errNonFatalErrors1WeekH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errNonFatalErrors2Weeks", System.Xml.XmlConvert.ToString(this.errNonFatalErrors2Weeks));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errNonFatalErrors2WeeksH", System.Xml.XmlConvert.ToString(this.errNonFatalErrors2WeeksH));
            }
            if (WriteXmlOption.All == option)
            {
                // intervals sits between the non-fatal group and rn in the alphabetical sequence
                // that LoadFromXml's switch also follows.
                w.WriteAttributeString("intervals", System.Xml.XmlConvert.ToString(this.intervals));
            }
            if (WriteXmlOption.All == option)
            {
                // LoadFromXml fills rn from the rn attribute. MakeRn only returns a constant and
                // does not set this field.
                w.WriteAttributeString("rn", this.rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (WriteXmlOption.All == option)
            {
                // status is written under All like every other attribute, even though StatusMeta
                // marks it Implicit rather than ReadOnly.
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("suspect", this.suspect);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("thresholded", this.thresholded);
            }
            if (WriteXmlOption.All == option)
            {
                // Writes back the same text that was read, so a round trip keeps the original
                // fractional seconds, or their absence, exactly as loaded.
                w.WriteAttributeString("timeCollected", this.timeCollected);
            }
            if (WriteXmlOption.All == option)
            {
                // The unsupported-request block mirrors the three earlier counter groups field for
                // field, each converted with XmlConvert.ToString.
                w.WriteAttributeString("unsupportedRequestErrors", System.Xml.XmlConvert.ToString(this.unsupportedRequestErrors));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unsupportedRequestErrors15Min", System.Xml.XmlConvert.ToString(this.unsupportedRequestErrors15Min));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unsupportedRequestErrors15MinH", System.Xml.XmlConvert.ToString(this.unsupportedRequestErrors15MinH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unsupportedRequestErrors1Day", System.Xml.XmlConvert.ToString(this.unsupportedRequestErrors1Day));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unsupportedRequestErrors1DayH", System.Xml.XmlConvert.ToString(this.unsupportedRequestErrors1DayH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unsupportedRequestErrors1Hour", System.Xml.XmlConvert.ToString(this.unsupportedRequestErrors1Hour));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unsupportedRequestErrors1HourH", System.Xml.XmlConvert.ToString(this.unsupportedRequestErrors1HourH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unsupportedRequestErrors1Week", System.Xml.XmlConvert.ToString(this.unsupportedRequestErrors1Week));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unsupportedRequestErrors1WeekH", System.Xml.XmlConvert.ToString(this.unsupportedRequestErrors1WeekH));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unsupportedRequestErrors2Weeks", System.Xml.XmlConvert.ToString(this.unsupportedRequestErrors2Weeks));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unsupportedRequestErrors2WeeksH", System.Xml.XmlConvert.ToString(this.unsupportedRequestErrors2WeeksH));
            }
            if (WriteXmlOption.All == option)
            {
                // This is the last attribute. All attributes must be written before childWriteXml,
                // because XmlWriter throws InvalidOperationException on an attribute after element
                // content has started.
                w.WriteAttributeString("update", System.Xml.XmlConvert.ToString(this.update));
            }
            // Passes the same option on to childWriteXml. The output lands inside this element
            // because the end tag has not been written yet.
            this.childWriteXml(w, option);
            // Closes the element opened above. Every path that passes the dirty check reaches this
            // call, so start and end tags stay paired unless a write throws.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. For a non-empty element it consumes
        /// every node up to the matching end tag and leaves the reader on that tag. For a
        /// self-closing element it leaves the reader on the last attribute, and the caller's next
        /// Read moves on.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop because IsEmptyElement is false while the reader
            // sits on an attribute. Read later, it would make every self-closing element look as
            // if it had content.
            bool empty = r.IsEmptyElement;
            // Stores the handle before any child is created. The same handle, null when the caller
            // gives none, is then passed to each nested LoadFromXml, so the whole subtree shares
            // it.
            SetHandle(handle);
            // MoveToNextAttribute also works from the element node, landing on the first
            // attribute. An element with no attributes skips the loop entirely.
            while (r.MoveToNextAttribute()) {
                // The try covers one attribute at a time, so a bad value affects only that
                // attribute and the loop goes on with the next one.
                try
                {
                    // Names are matched in full and case-sensitively. For example, an attribute
                    // spelled Update with a capital U reaches the default case instead of setting
                    // the update field.
                    switch (r.Name) {
                    case "bufferOverflowErrors":
                        // XmlConvert.ToUInt32 throws on text such as -1, 12abc or 4294967296. The
                        // assignment never happens, so the field keeps its earlier value, 0 on a
                        // fresh object, and the catch below records the raw text.
                        this.bufferOverflowErrors = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "bufferOverflowErrors15Min":
                        this.bufferOverflowErrors15Min = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "bufferOverflowErrors15MinH":
                        this.bufferOverflowErrors15MinH = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "bufferOverflowErrors1Day":
                        this.bufferOverflowErrors1Day = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "bufferOverflowErrors1DayH":
                        this.bufferOverflowErrors1DayH = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "bufferOverflowErrors1Hour":
                        this.bufferOverflowErrors1Hour = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "bufferOverflowErrors1HourH":
                        this.bufferOverflowErrors1HourH = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "bufferOverflowErrors1Week":
                        this.bufferOverflowErrors1Week = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "bufferOverflowErrors1WeekH":
                        this.bufferOverflowErrors1WeekH = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "bufferOverflowErrors2Weeks":
                        this.bufferOverflowErrors2Weeks = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "bufferOverflowErrors2WeeksH":
                        this.bufferOverflowErrors2WeeksH = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "childAction":
                        // String attributes are copied as they stand, with no pattern or length
                        // check.
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        // dn and rn are declared outside this class but are filled in the same
                        // switch as this class's own fields.
                        this.dn = r.Value;
                        break;
                    case "errFatalErrors":
                        this.errFatalErrors = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errFatalErrors15Min":
                        this.errFatalErrors15Min = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errFatalErrors15MinH":
                        this.errFatalErrors15MinH = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errFatalErrors1Day":
                        this.errFatalErrors1Day = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errFatalErrors1DayH":
                        this.errFatalErrors1DayH = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errFatalErrors1Hour":
                        this.errFatalErrors1Hour = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errFatalErrors1HourH":
                        this.errFatalErrors1HourH = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errFatalErrors1Week":
                        this.errFatalErrors1Week = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errFatalErrors1WeekH":
                        this.errFatalErrors1WeekH = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errFatalErrors2Weeks":
                        this.errFatalErrors2Weeks = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errFatalErrors2WeeksH":
                        this.errFatalErrors2WeeksH = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errNonFatalErrors":
                        this.errNonFatalErrors = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errNonFatalErrors15Min":
                        this.errNonFatalErrors15Min = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errNonFatalErrors15MinH":
                        this.errNonFatalErrors15MinH = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errNonFatalErrors1Day":
                        this.errNonFatalErrors1Day = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errNonFatalErrors1DayH":
                        this.errNonFatalErrors1DayH = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errNonFatalErrors1Hour":
                        this.errNonFatalErrors1Hour = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errNonFatalErrors1HourH":
                        this.errNonFatalErrors1HourH = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errNonFatalErrors1Week":
                        this.errNonFatalErrors1Week = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errNonFatalErrors1WeekH":
                        this.errNonFatalErrors1WeekH = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errNonFatalErrors2Weeks":
                        this.errNonFatalErrors2Weeks = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "errNonFatalErrors2WeeksH":
                        this.errNonFatalErrors2WeeksH = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "intervals":
                        // intervals is parsed like the counters, so a negative or oversized value
                        // goes to the catch and leaves the field unchanged.
                        this.intervals = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "rn":
                        // Taken from the element's own attribute. MakeRn is not consulted, so a
                        // loaded rn can differ from the constant it returns.
                        this.rn = r.Value;
                        break;
                    case "sacl":
                        this.sacl = r.Value;
                        break;

                    case "status":
                        // Stored whole. The comma-list pattern in StatusMeta is not checked here.
                        this.status = r.Value;
                        break;
                    case "suspect":
                        // Any text is accepted. It is not compared with the SUSPECT_* constants.
                        this.suspect = r.Value;
                        break;
                    case "thresholded":
                        this.thresholded = r.Value;
                        break;
                    case "timeCollected":
                        // No parsing happens here, so a timestamp in any format loads without
                        // raising an exception.
                        this.timeCollected = r.Value;
                        break;
                    case "unsupportedRequestErrors":
                        this.unsupportedRequestErrors = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "unsupportedRequestErrors15Min":
                        this.unsupportedRequestErrors15Min = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "unsupportedRequestErrors15MinH":
                        this.unsupportedRequestErrors15MinH = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "unsupportedRequestErrors1Day":
                        this.unsupportedRequestErrors1Day = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "unsupportedRequestErrors1DayH":
                        this.unsupportedRequestErrors1DayH = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "unsupportedRequestErrors1Hour":
                        this.unsupportedRequestErrors1Hour = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "unsupportedRequestErrors1HourH":
                        this.unsupportedRequestErrors1HourH = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "unsupportedRequestErrors1Week":
                        this.unsupportedRequestErrors1Week = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "unsupportedRequestErrors1WeekH":
                        this.unsupportedRequestErrors1WeekH = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "unsupportedRequestErrors2Weeks":
                        this.unsupportedRequestErrors2Weeks = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "unsupportedRequestErrors2WeeksH":
                        this.unsupportedRequestErrors2WeeksH = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "update":
                        this.update = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    default:
                        {
                            // Unrecognised attribute names are kept rather than dropped. Each is
                            // stored with its raw value under the key that
                            // CoreUtils.FirstCharUpper returns for the attribute name.
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value );
                        }
                        break;
                    }
                }
                catch
                {
                    // Reached when a known numeric attribute fails to parse. The raw text is
                    // stored under the same key scheme as unknown names, so the unparsed value is
                    // still kept alongside the unchanged field.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value );
                }
            }
            // A self-closing element has no content to read, so the child loop is skipped
            // entirely.
            if (!empty) {

                // Reads forward until this element's end tag. If Read returns false first, as at
                // end of input, the loop ends without error.
                while (r.Read ()) {
                    // The first EndElement met here is this element's own, because each nested
                    // element is read completely by its own LoadFromXml before control returns to
                    // this loop.
                    if (r.NodeType == XmlNodeType.EndElement) break;
                    // Text, comments, whitespace and other node types are skipped. Only element
                    // nodes become children.
                    if (r.NodeType == XmlNodeType.Element) {
                        // The element name alone decides the concrete type, so the factory's
                        // mapping from names to types determines what each child becomes.
                        UcsBase ch = ClassFactory.CreateObject(r.Name );
                        // The child is added before it is loaded, so if its LoadFromXml throws,
                        // the partly filled child stays in the list.
                        this.child.Add (ch);
                        // Recurses with the same handle. The child reads its own attributes and
                        // descendants and stops on its end tag, after which this loop's next Read
                        // moves past it.
                        ch.LoadFromXml (r, handle );
                    }
                }
            }
        }

        #endregion

    #region Meta information
        /// <summary>
        /// Each property meta pairs the property name with the XML attribute name and the CLR type.
        /// All counter metas are ReadOnly, pass null in the three slots after the access kind, list
        /// no allowed values, and carry the range 0-4294967295, which is the full span of uint.
        /// </summary>
        public static readonly UcsPropertyMeta BufferOverflowErrorsMeta = new UcsPropertyMeta("BufferOverflowErrors", "bufferOverflowErrors", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta BufferOverflowErrors15MinMeta = new UcsPropertyMeta("BufferOverflowErrors15Min", "bufferOverflowErrors15Min", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta BufferOverflowErrors15MinHMeta = new UcsPropertyMeta("BufferOverflowErrors15MinH", "bufferOverflowErrors15MinH", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta BufferOverflowErrors1DayMeta = new UcsPropertyMeta("BufferOverflowErrors1Day", "bufferOverflowErrors1Day", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta BufferOverflowErrors1DayHMeta = new UcsPropertyMeta("BufferOverflowErrors1DayH", "bufferOverflowErrors1DayH", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta BufferOverflowErrors1HourMeta = new UcsPropertyMeta("BufferOverflowErrors1Hour", "bufferOverflowErrors1Hour", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta BufferOverflowErrors1HourHMeta = new UcsPropertyMeta("BufferOverflowErrors1HourH", "bufferOverflowErrors1HourH", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta BufferOverflowErrors1WeekMeta = new UcsPropertyMeta("BufferOverflowErrors1Week", "bufferOverflowErrors1Week", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta BufferOverflowErrors1WeekHMeta = new UcsPropertyMeta("BufferOverflowErrors1WeekH", "bufferOverflowErrors1WeekH", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The 2Weeks metas, with and without H, reference _VersionMeta.Version221b, while the
        /// other windowed counters in this block reference Version131c.
        /// </summary>
        public static readonly UcsPropertyMeta BufferOverflowErrors2WeeksMeta = new UcsPropertyMeta("BufferOverflowErrors2Weeks", "bufferOverflowErrors2Weeks", typeof(uint), _VersionMeta.Version221b,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta BufferOverflowErrors2WeeksHMeta = new UcsPropertyMeta("BufferOverflowErrors2WeeksH", "bufferOverflowErrors2WeeksH", typeof(uint), _VersionMeta.Version221b,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn pass 0 and 256 in the two slots the counter metas leave null, and they
        /// reference Version111j like the base counters.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j,UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrFatalErrorsMeta = new UcsPropertyMeta("ErrFatalErrors", "errFatalErrors", typeof(uint), _VersionMeta.Version111j,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrFatalErrors15MinMeta = new UcsPropertyMeta("ErrFatalErrors15Min", "errFatalErrors15Min", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrFatalErrors15MinHMeta = new UcsPropertyMeta("ErrFatalErrors15MinH", "errFatalErrors15MinH", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrFatalErrors1DayMeta = new UcsPropertyMeta("ErrFatalErrors1Day", "errFatalErrors1Day", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrFatalErrors1DayHMeta = new UcsPropertyMeta("ErrFatalErrors1DayH", "errFatalErrors1DayH", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrFatalErrors1HourMeta = new UcsPropertyMeta("ErrFatalErrors1Hour", "errFatalErrors1Hour", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrFatalErrors1HourHMeta = new UcsPropertyMeta("ErrFatalErrors1HourH", "errFatalErrors1HourH", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrFatalErrors1WeekMeta = new UcsPropertyMeta("ErrFatalErrors1Week", "errFatalErrors1Week", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrFatalErrors1WeekHMeta = new UcsPropertyMeta("ErrFatalErrors1WeekH", "errFatalErrors1WeekH", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrFatalErrors2WeeksMeta = new UcsPropertyMeta("ErrFatalErrors2Weeks", "errFatalErrors2Weeks", typeof(uint), _VersionMeta.Version221b,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrFatalErrors2WeeksHMeta = new UcsPropertyMeta("ErrFatalErrors2WeeksH", "errFatalErrors2WeeksH", typeof(uint), _VersionMeta.Version221b,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrNonFatalErrorsMeta = new UcsPropertyMeta("ErrNonFatalErrors", "errNonFatalErrors", typeof(uint), _VersionMeta.Version111j,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrNonFatalErrors15MinMeta = new UcsPropertyMeta("ErrNonFatalErrors15Min", "errNonFatalErrors15Min", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrNonFatalErrors15MinHMeta = new UcsPropertyMeta("ErrNonFatalErrors15MinH", "errNonFatalErrors15MinH", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrNonFatalErrors1DayMeta = new UcsPropertyMeta("ErrNonFatalErrors1Day", "errNonFatalErrors1Day", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrNonFatalErrors1DayHMeta = new UcsPropertyMeta("ErrNonFatalErrors1DayH", "errNonFatalErrors1DayH", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrNonFatalErrors1HourMeta = new UcsPropertyMeta("ErrNonFatalErrors1Hour", "errNonFatalErrors1Hour", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrNonFatalErrors1HourHMeta = new UcsPropertyMeta("ErrNonFatalErrors1HourH", "errNonFatalErrors1HourH", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrNonFatalErrors1WeekMeta = new UcsPropertyMeta("ErrNonFatalErrors1Week", "errNonFatalErrors1Week", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrNonFatalErrors1WeekHMeta = new UcsPropertyMeta("ErrNonFatalErrors1WeekH", "errNonFatalErrors1WeekH", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrNonFatalErrors2WeeksMeta = new UcsPropertyMeta("ErrNonFatalErrors2Weeks", "errNonFatalErrors2Weeks", typeof(uint), _VersionMeta.Version221b,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ErrNonFatalErrors2WeeksHMeta = new UcsPropertyMeta("ErrNonFatalErrors2WeeksH", "errNonFatalErrors2WeeksH", typeof(uint), _VersionMeta.Version221b,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// IntervalsMeta follows the same ReadOnly uint form as the base counters and references
        /// Version111j.
        /// </summary>
        public static readonly UcsPropertyMeta IntervalsMeta = new UcsPropertyMeta("Intervals", "intervals", typeof(uint), _VersionMeta.Version111j,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j,UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The Sacl pattern accepts up to four token-comma pairs followed by an optional final
        /// token, drawn from none, del, mod, addchild and cascade. For example, del,mod,cascade
        /// matches as two pairs plus one final token.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a,UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only property marked Implicit instead of ReadOnly. Its pattern allows up
        /// to three token-comma pairs and an optional final token from removed, created, modified
        /// and deleted, for example created,modified.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j,UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The allowed-values array is built from the SUSPECT_* constants, so changing a constant's
        /// value changes this list too. It is the only meta in this block with a non-empty allowed
        /// list.
        /// </summary>
        public static readonly UcsPropertyMeta SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version111j,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {SUSPECT_FALSE, SUSPECT_NO, SUSPECT_TRUE, SUSPECT_YES }, new string[] {"0-4294967295"});
        /// <summary>
        /// No pattern and no allowed values, so nothing in this meta constrains the thresholded
        /// text.
        /// </summary>
        public static readonly UcsPropertyMeta ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version111j,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes four digits, a dash, two digits, a dash, two digits, a literal T,
        /// then three two-digit groups separated by colons, optionally followed by a dot and
        /// exactly three digits. The pattern string has no anchors.
        /// </summary>
        public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version111j,UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta UnsupportedRequestErrorsMeta = new UcsPropertyMeta("UnsupportedRequestErrors", "unsupportedRequestErrors", typeof(uint), _VersionMeta.Version111j,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta UnsupportedRequestErrors15MinMeta = new UcsPropertyMeta("UnsupportedRequestErrors15Min", "unsupportedRequestErrors15Min", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta UnsupportedRequestErrors15MinHMeta = new UcsPropertyMeta("UnsupportedRequestErrors15MinH", "unsupportedRequestErrors15MinH", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta UnsupportedRequestErrors1DayMeta = new UcsPropertyMeta("UnsupportedRequestErrors1Day", "unsupportedRequestErrors1Day", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta UnsupportedRequestErrors1DayHMeta = new UcsPropertyMeta("UnsupportedRequestErrors1DayH", "unsupportedRequestErrors1DayH", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta UnsupportedRequestErrors1HourMeta = new UcsPropertyMeta("UnsupportedRequestErrors1Hour", "unsupportedRequestErrors1Hour", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta UnsupportedRequestErrors1HourHMeta = new UcsPropertyMeta("UnsupportedRequestErrors1HourH", "unsupportedRequestErrors1HourH", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta UnsupportedRequestErrors1WeekMeta = new UcsPropertyMeta("UnsupportedRequestErrors1Week", "unsupportedRequestErrors1Week", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta UnsupportedRequestErrors1WeekHMeta = new UcsPropertyMeta("UnsupportedRequestErrors1WeekH", "unsupportedRequestErrors1WeekH", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta UnsupportedRequestErrors2WeeksMeta = new UcsPropertyMeta("UnsupportedRequestErrors2Weeks", "unsupportedRequestErrors2Weeks", typeof(uint), _VersionMeta.Version221b,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta UnsupportedRequestErrors2WeeksHMeta = new UcsPropertyMeta("UnsupportedRequestErrors2WeeksH", "unsupportedRequestErrors2WeeksH", typeof(uint), _VersionMeta.Version221b,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// UpdateMeta is the last property meta, and like every meta above it, it appears in the
        /// array passed to Meta.
        /// </summary>
        public static readonly UcsPropertyMeta UpdateMeta = new UcsPropertyMeta("Update", "update", typeof(uint), _VersionMeta.Version111j,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The class-level meta holds the class name, the XML element name WriteXml uses, the same
        /// relative name MakeRn returns, and Read access. It also lists the property metas in the
        /// same alphabetical order that WriteXml writes attributes.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputePCIeFatalReceiveStats", "computePCIeFatalReceiveStats", "pciefat-receive-stats", _VersionMeta.Version111j, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {"admin", "operations", "read-only" }, new UcsPropertyMeta[] { BufferOverflowErrorsMeta, BufferOverflowErrors15MinMeta, BufferOverflowErrors15MinHMeta, BufferOverflowErrors1DayMeta, BufferOverflowErrors1DayHMeta, BufferOverflowErrors1HourMeta, BufferOverflowErrors1HourHMeta, BufferOverflowErrors1WeekMeta, BufferOverflowErrors1WeekHMeta, BufferOverflowErrors2WeeksMeta, BufferOverflowErrors2WeeksHMeta, DnMeta, ErrFatalErrorsMeta, ErrFatalErrors15MinMeta, ErrFatalErrors15MinHMeta, ErrFatalErrors1DayMeta, ErrFatalErrors1DayHMeta, ErrFatalErrors1HourMeta, ErrFatalErrors1HourHMeta, ErrFatalErrors1WeekMeta, ErrFatalErrors1WeekHMeta, ErrFatalErrors2WeeksMeta, ErrFatalErrors2WeeksHMeta, ErrNonFatalErrorsMeta, ErrNonFatalErrors15MinMeta, ErrNonFatalErrors15MinHMeta, ErrNonFatalErrors1DayMeta, ErrNonFatalErrors1DayHMeta, ErrNonFatalErrors1HourMeta, ErrNonFatalErrors1HourHMeta, ErrNonFatalErrors1WeekMeta, ErrNonFatalErrors1WeekHMeta, ErrNonFatalErrors2WeeksMeta, ErrNonFatalErrors2WeeksHMeta, IntervalsMeta, RnMeta, SaclMeta, StatusMeta, SuspectMeta, ThresholdedMeta, TimeCollectedMeta, UnsupportedRequestErrorsMeta, UnsupportedRequestErrors15MinMeta, UnsupportedRequestErrors15MinHMeta, UnsupportedRequestErrors1DayMeta, UnsupportedRequestErrors1DayHMeta, UnsupportedRequestErrors1HourMeta, UnsupportedRequestErrors1HourHMeta, UnsupportedRequestErrors1WeekMeta, UnsupportedRequestErrors1WeekHMeta, UnsupportedRequestErrors2WeeksMeta, UnsupportedRequestErrors2WeeksHMeta, UpdateMeta }) ;
        /// <summary>
        /// A separate array with the same three entries as the privilege list passed to Meta.
        /// Changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "operations", "read-only" };
    #endregion
                         
        /// <summary>
        /// Private and const, and within this class read only by MarkDirty, which copies it into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;      
    }
}
