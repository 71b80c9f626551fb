/*
 * Holds a read-only snapshot of memory error counters and moves it to and from XML. There are four
 * counter families: address parity, ECC multibit, ECC single-bit and mismatch. Each family has a
 * base count plus 15Min, 1Hour, 1Day, 1Week and 2Weeks windows, and each window has an H-suffixed
 * twin. Alongside them sit a few status strings and an intervals and an update count. LoadFromXml
 * fills the private fields from the attributes of an element, then builds child objects through
 * ClassFactory; WriteXml emits the same attribute names in the same alphabetical order, then the
 * children. The getters only expose fields, so the counters change only through LoadFromXml. The
 * static constructor describes each XML-backed property with a UcsPropertyMeta and the class with
 * a UcsMoMeta whose element name and rn match the strings used by WriteXml and MakeRn.
 */
namespace Calranex.Fenvezo {
    using System.Diagnostics;
    using System.Xml;
    using System.Linq;
    using Calranex.Ucs.Core;
    
    public class MemoryErrorStats : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values of the suspect attribute, the same four strings given as the value list
        /// of SuspectMeta; LoadFromXml stores whatever text arrives and never compares it against
        /// these constants.
        /// </summary>
        public const string SUSPECT_FALSE = "false";
        public const string SUSPECT_NO = "no";
        public const string SUSPECT_TRUE = "true";
        public const string SUSPECT_YES = "yes";
        
        /// <summary>
        /// Bit mask with the four low bits set (15 is binary 1111); MarkDirty copies it whole into
        /// the inherited dirtyMask0 field.
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        
        /// <summary>
        /// Assigns FLD_MASK0 rather than OR-ing it in, so afterwards exactly the four low bits of
        /// dirtyMask0 are set and any higher bit set earlier is cleared. WriteXml with
        /// WriteXmlOption.Dirty skips the element unless IsDirty reports true, so calling this
        /// first is how a caller gets the element written under that option.
        /// </summary>
        [DebuggerStepThrough]
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Read-only accessor with no setter; the field behind it is assigned only in LoadFromXml,
        /// so it reads zero, the uint default, until a parsed addressParityErrors attribute
        /// supplies a value. Every uint getter below follows the same rule.
        /// </summary>
        public uint AddressParityErrors {
            [DebuggerStepThrough]
            get {
                return this.addressParityErrors;
            }
        }
        
        /// <summary>
        /// First of the windowed variants; each window field has an H-suffixed twin (15Min and
        /// 15MinH, 1Hour and 1HourH, and so on), and every one is parsed and written on its own,
        /// with no arithmetic relating a window to its twin or to the base counter.
        /// </summary>
        public uint AddressParityErrors15Min {
            [DebuggerStepThrough]
            get {
                return this.addressParityErrors15Min;
            }
        }
        
        public uint AddressParityErrors15MinH {
            [DebuggerStepThrough]
            get {
                return this.addressParityErrors15MinH;
            }
        }
        
        public uint AddressParityErrors1Day {
            [DebuggerStepThrough]
            get {
                return this.addressParityErrors1Day;
            }
        }
        
        public uint AddressParityErrors1DayH {
            [DebuggerStepThrough]
            get {
                return this.addressParityErrors1DayH;
            }
        }
        
        public uint AddressParityErrors1Hour {
            [DebuggerStepThrough]
            get {
                return this.addressParityErrors1Hour;
            }
        }
        
        public uint AddressParityErrors1HourH {
            [DebuggerStepThrough]
            get {
                return this.addressParityErrors1HourH;
            }
        }
        
        public uint AddressParityErrors1Week {
            [DebuggerStepThrough]
            get {
                return this.addressParityErrors1Week;
            }
        }
        
        public uint AddressParityErrors1WeekH {
            [DebuggerStepThrough]
            get {
                return this.addressParityErrors1WeekH;
            }
        }
        
        public uint AddressParityErrors2Weeks {
            [DebuggerStepThrough]
            get {
                return this.addressParityErrors2Weeks;
            }
        }
        
        public uint AddressParityErrors2WeeksH {
            [DebuggerStepThrough]
            get {
                return this.addressParityErrors2WeeksH;
            }
        }
        
        /// <summary>
        /// Protected internal rather than public, unlike the other getters. childAction is still
        /// parsed and written as an attribute, but it is the only such attribute that has no
        /// UcsPropertyMeta entry in the static constructor.
        /// </summary>
        protected internal string ChildAction {
            [DebuggerStepThrough]
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// The EccMultibitErrors family repeats the AddressParityErrors layout: one base counter
        /// and five windows, each with an H twin, eleven uint values in all, each declared in its
        /// metadata with a range of 0 to 4294967295.
        /// </summary>
        public uint EccMultibitErrors {
            [DebuggerStepThrough]
            get {
                return this.eccMultibitErrors;
            }
        }
        
        /// <summary>
        /// Window getters for this family return the field parsed from the attribute of the same
        /// name with a lower-case first letter, for example eccMultibitErrors15Min.
        /// </summary>
        public uint EccMultibitErrors15Min {
            [DebuggerStepThrough]
            get {
                return this.eccMultibitErrors15Min;
            }
        }
        
        public uint EccMultibitErrors15MinH {
            [DebuggerStepThrough]
            get {
                return this.eccMultibitErrors15MinH;
            }
        }
        
        public uint EccMultibitErrors1Day {
            [DebuggerStepThrough]
            get {
                return this.eccMultibitErrors1Day;
            }
        }
        
        public uint EccMultibitErrors1DayH {
            [DebuggerStepThrough]
            get {
                return this.eccMultibitErrors1DayH;
            }
        }
        
        public uint EccMultibitErrors1Hour {
            [DebuggerStepThrough]
            get {
                return this.eccMultibitErrors1Hour;
            }
        }
        
        public uint EccMultibitErrors1HourH {
            [DebuggerStepThrough]
            get {
                return this.eccMultibitErrors1HourH;
            }
        }
        
        public uint EccMultibitErrors1Week {
            [DebuggerStepThrough]
            get {
                return this.eccMultibitErrors1Week;
            }
        }
        
        public uint EccMultibitErrors1WeekH {
            [DebuggerStepThrough]
            get {
                return this.eccMultibitErrors1WeekH;
            }
        }
        
        public uint EccMultibitErrors2Weeks {
            [DebuggerStepThrough]
            get {
                return this.eccMultibitErrors2Weeks;
            }
        }
        
        public uint EccMultibitErrors2WeeksH {
            [DebuggerStepThrough]
            get {
                return this.eccMultibitErrors2WeeksH;
            }
        }
        
        /// <summary>
        /// EccSinglebitErrors family, again eleven uint getters that mirror the fields and XML
        /// attributes of the same names.
        /// </summary>
        public uint EccSinglebitErrors {
            [DebuggerStepThrough]
            get {
                return this.eccSinglebitErrors;
            }
        }
        
        /// <summary>
        /// Like every counter here, this getter returns the last value loaded. Nothing in the class
        /// resets it, so a later LoadFromXml without this attribute leaves the old number in place.
        /// </summary>
        public uint EccSinglebitErrors15Min {
            [DebuggerStepThrough]
            get {
                return this.eccSinglebitErrors15Min;
            }
        }
        
        public uint EccSinglebitErrors15MinH {
            [DebuggerStepThrough]
            get {
                return this.eccSinglebitErrors15MinH;
            }
        }
        
        public uint EccSinglebitErrors1Day {
            [DebuggerStepThrough]
            get {
                return this.eccSinglebitErrors1Day;
            }
        }
        
        public uint EccSinglebitErrors1DayH {
            [DebuggerStepThrough]
            get {
                return this.eccSinglebitErrors1DayH;
            }
        }
        
        public uint EccSinglebitErrors1Hour {
            [DebuggerStepThrough]
            get {
                return this.eccSinglebitErrors1Hour;
            }
        }
        
        public uint EccSinglebitErrors1HourH {
            [DebuggerStepThrough]
            get {
                return this.eccSinglebitErrors1HourH;
            }
        }
        
        public uint EccSinglebitErrors1Week {
            [DebuggerStepThrough]
            get {
                return this.eccSinglebitErrors1Week;
            }
        }
        
        public uint EccSinglebitErrors1WeekH {
            [DebuggerStepThrough]
            get {
                return this.eccSinglebitErrors1WeekH;
            }
        }
        
        public uint EccSinglebitErrors2Weeks {
            [DebuggerStepThrough]
            get {
                return this.eccSinglebitErrors2Weeks;
            }
        }
        
        public uint EccSinglebitErrors2WeeksH {
            [DebuggerStepThrough]
            get {
                return this.eccSinglebitErrors2WeeksH;
            }
        }
        
        /// <summary>
        /// A single uint with no window variants, read from and written to the intervals attribute.
        /// </summary>
        public uint Intervals {
            [DebuggerStepThrough]
            get {
                return this.intervals;
            }
        }
        
        /// <summary>
        /// MismatchErrors family, the fourth set of eleven counters with the same base, window and
        /// H-twin layout.
        /// </summary>
        public uint MismatchErrors {
            [DebuggerStepThrough]
            get {
                return this.mismatchErrors;
            }
        }
        
        /// <summary>
        /// Window and H-twin accessors for mismatch counts; a value that failed to parse as uint
        /// keeps the previous number here and its text goes to xtraProperty instead.
        /// </summary>
        public uint MismatchErrors15Min {
            [DebuggerStepThrough]
            get {
                return this.mismatchErrors15Min;
            }
        }
        
        public uint MismatchErrors15MinH {
            [DebuggerStepThrough]
            get {
                return this.mismatchErrors15MinH;
            }
        }
        
        public uint MismatchErrors1Day {
            [DebuggerStepThrough]
            get {
                return this.mismatchErrors1Day;
            }
        }
        
        public uint MismatchErrors1DayH {
            [DebuggerStepThrough]
            get {
                return this.mismatchErrors1DayH;
            }
        }
        
        public uint MismatchErrors1Hour {
            [DebuggerStepThrough]
            get {
                return this.mismatchErrors1Hour;
            }
        }
        
        public uint MismatchErrors1HourH {
            [DebuggerStepThrough]
            get {
                return this.mismatchErrors1HourH;
            }
        }
        
        public uint MismatchErrors1Week {
            [DebuggerStepThrough]
            get {
                return this.mismatchErrors1Week;
            }
        }
        
        public uint MismatchErrors1WeekH {
            [DebuggerStepThrough]
            get {
                return this.mismatchErrors1WeekH;
            }
        }
        
        public uint MismatchErrors2Weeks {
            [DebuggerStepThrough]
            get {
                return this.mismatchErrors2Weeks;
            }
        }
        
        public uint MismatchErrors2WeeksH {
            [DebuggerStepThrough]
            get {
                return this.mismatchErrors2WeeksH;
            }
        }
        
        /// <summary>
        /// String from the sacl attribute, null until loaded. SaclMeta describes it with a pattern
        /// of comma-separated none, del, mod, addchild and cascade tokens, but LoadFromXml stores
        /// any text unchecked.
        /// </summary>
        public string Sacl {
            [DebuggerStepThrough]
            get {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// Returns the raw suspect string; nothing here maps yes or no to true or false or changes
        /// case, so "yes" and "true" stay distinct values.
        /// </summary>
        public string Suspect {
            [DebuggerStepThrough]
            get {
                return this.suspect;
            }
        }
        
        /// <summary>
        /// Free-form string; ThresholdedMeta gives it neither a pattern nor a value list.
        /// </summary>
        public string Thresholded {
            [DebuggerStepThrough]
            get {
                return this.thresholded;
            }
        }
        
        /// <summary>
        /// Timestamp kept as the text read from XML. TimeCollectedMeta's pattern describes a
        /// four-digit year, two-digit month and day, a T, two-digit hour, minute and second, then
        /// an optional dot and three digits, but nothing parses it into a date value.
        /// </summary>
        public string TimeCollected {
            [DebuggerStepThrough]
            get {
                return this.timeCollected;
            }
        }
        
        /// <summary>
        /// uint read from the update attribute; like the other counters it has no setter and
        /// changes only when LoadFromXml reads it.
        /// </summary>
        public uint Update {
            [DebuggerStepThrough]
            get {
                return this.update;
            }
        }
        
        /// <summary>
        /// Appends to the inherited child list that childWriteXml is given at the end of WriteXml.
        /// The cast to UcsBase throws InvalidCastException for a ManagedObject that is not a
        /// UcsBase; a null argument passes the cast and is added as null.
        /// </summary>
        [DebuggerStepThrough]
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Supplies memoryErrorStats as the element name, the same name UcsMoMeta carries, so the
        /// output has the tag name the metadata describes.
        /// </summary>
        [DebuggerStepThrough]
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All) {
            WriteXml(w, "memoryErrorStats", option);
        }

        /// <summary>
        /// Writes one element named localName. Under WriteXmlOption.Dirty the whole element,
        /// children included, is skipped when IsDirty reports false. Every attribute below is
        /// guarded by option == All, so any other option, Dirty included, produces a start tag with
        /// no attributes, then the children, then the end tag. Attributes appear in the
        /// alphabetical order of their XML names, the same order as the targetProps array.
        /// </summary>
        [DebuggerStepThrough]
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All) {
            if ((option == Calranex.Ucs.Core.WriteXmlOption.Dirty)) {
                if (!this.IsDirty()) {
                    return;
                }
            }
            // The start tag must be open before any WriteAttributeString call, because XmlWriter
            // attaches attributes to the element it has just started.
            w.WriteStartElement(localName);
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                // XmlConvert.ToString renders the uint in invariant form, for example 4294967295
                // as "4294967295", which XmlConvert.ToUInt32 in LoadFromXml reads back to the same
                // number.
                w.WriteAttributeString("addressParityErrors", XmlConvert.ToString(this.addressParityErrors));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("addressParityErrors15Min", XmlConvert.ToString(this.addressParityErrors15Min));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("addressParityErrors15MinH", XmlConvert.ToString(this.addressParityErrors15MinH));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("addressParityErrors1Day", XmlConvert.ToString(this.addressParityErrors1Day));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("addressParityErrors1DayH", XmlConvert.ToString(this.addressParityErrors1DayH));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("addressParityErrors1Hour", XmlConvert.ToString(this.addressParityErrors1Hour));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("addressParityErrors1HourH", XmlConvert.ToString(this.addressParityErrors1HourH));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("addressParityErrors1Week", XmlConvert.ToString(this.addressParityErrors1Week));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("addressParityErrors1WeekH", XmlConvert.ToString(this.addressParityErrors1WeekH));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("addressParityErrors2Weeks", XmlConvert.ToString(this.addressParityErrors2Weeks));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("addressParityErrors2WeeksH", XmlConvert.ToString(this.addressParityErrors2WeeksH));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                // String-valued attributes are passed through without conversion; the string
                // attributes are childAction, dn, rn, sacl, status, suspect, thresholded and
                // timeCollected.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                // dn and rn are inherited fields with no getter in this class; they are written
                // from whatever LoadFromXml or other code stored, not computed from MakeRn.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                // The ECC multibit block follows in the same base, windows and H-twin order as in
                // LoadFromXml and in the metadata array.
                w.WriteAttributeString("eccMultibitErrors", XmlConvert.ToString(this.eccMultibitErrors));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("eccMultibitErrors15Min", XmlConvert.ToString(this.eccMultibitErrors15Min));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("eccMultibitErrors15MinH", XmlConvert.ToString(this.eccMultibitErrors15MinH));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("eccMultibitErrors1Day", XmlConvert.ToString(this.eccMultibitErrors1Day));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("eccMultibitErrors1DayH", XmlConvert.ToString(this.eccMultibitErrors1DayH));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("eccMultibitErrors1Hour", XmlConvert.ToString(this.eccMultibitErrors1Hour));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("eccMultibitErrors1HourH", XmlConvert.ToString(this.eccMultibitErrors1HourH));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("eccMultibitErrors1Week", XmlConvert.ToString(this.eccMultibitErrors1Week));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("eccMultibitErrors1WeekH", XmlConvert.ToString(this.eccMultibitErrors1WeekH));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("eccMultibitErrors2Weeks", XmlConvert.ToString(this.eccMultibitErrors2Weeks));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("eccMultibitErrors2WeeksH", XmlConvert.ToString(this.eccMultibitErrors2WeeksH));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                // ECC single-bit block, eleven attributes in the same order, each converted with
                // XmlConvert.ToString.
                w.WriteAttributeString("eccSinglebitErrors", XmlConvert.ToString(this.eccSinglebitErrors));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("eccSinglebitErrors15Min", XmlConvert.ToString(this.eccSinglebitErrors15Min));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("eccSinglebitErrors15MinH", XmlConvert.ToString(this.eccSinglebitErrors15MinH));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("eccSinglebitErrors1Day", XmlConvert.ToString(this.eccSinglebitErrors1Day));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("eccSinglebitErrors1DayH", XmlConvert.ToString(this.eccSinglebitErrors1DayH));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("eccSinglebitErrors1Hour", XmlConvert.ToString(this.eccSinglebitErrors1Hour));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("eccSinglebitErrors1HourH", XmlConvert.ToString(this.eccSinglebitErrors1HourH));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("eccSinglebitErrors1Week", XmlConvert.ToString(this.eccSinglebitErrors1Week));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("eccSinglebitErrors1WeekH", XmlConvert.ToString(this.eccSinglebitErrors1WeekH));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("eccSinglebitErrors2Weeks", XmlConvert.ToString(this.eccSinglebitErrors2Weeks));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("eccSinglebitErrors2WeeksH", XmlConvert.ToString(this.eccSinglebitErrors2WeeksH));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                // intervals sits between the ECC and mismatch blocks only because of alphabetical
                // ordering of the XML names.
                w.WriteAttributeString("intervals", XmlConvert.ToString(this.intervals));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                // Mismatch block, the last group of counters, again eleven attributes.
                w.WriteAttributeString("mismatchErrors", XmlConvert.ToString(this.mismatchErrors));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("mismatchErrors15Min", XmlConvert.ToString(this.mismatchErrors15Min));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("mismatchErrors15MinH", XmlConvert.ToString(this.mismatchErrors15MinH));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("mismatchErrors1Day", XmlConvert.ToString(this.mismatchErrors1Day));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("mismatchErrors1DayH", XmlConvert.ToString(this.mismatchErrors1DayH));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("mismatchErrors1Hour", XmlConvert.ToString(this.mismatchErrors1Hour));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("mismatchErrors1HourH", XmlConvert.ToString(this.mismatchErrors1HourH));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("mismatchErrors1Week", XmlConvert.ToString(this.mismatchErrors1Week));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("mismatchErrors1WeekH", XmlConvert.ToString(this.mismatchErrors1WeekH));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("mismatchErrors2Weeks", XmlConvert.ToString(this.mismatchErrors2Weeks));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("mismatchErrors2WeeksH", XmlConvert.ToString(this.mismatchErrors2WeeksH));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                // rn comes after the mismatch counters alphabetically; it is written as stored, so
                // an object whose rn was never loaded passes the inherited field's current value.
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                // status is the one property whose metadata is ReadWrite, yet it too is written
                // only under the All option.
                w.WriteAttributeString("status", this.status);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                // suspect is written as loaded, so an unexpected string such as "maybe" would
                // round-trip unchanged.
                w.WriteAttributeString("suspect", this.suspect);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("thresholded", this.thresholded);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("timeCollected", this.timeCollected);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                // update is the last attribute and the last uint converted here.
                w.WriteAttributeString("update", XmlConvert.ToString(this.update));
            }
            // Children follow all attributes and precede the end tag; XmlWriter rejects attributes
            // once child content has started, so this call must stay after the attribute block.
            // The same option is passed on to childWriteXml.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the element the reader is on: first every attribute into its field, then, unless
        /// the element is self-closing, each child element into a new object. The reader is
        /// expected to be on the start tag when this is called, and on return it is on the first
        /// end-element node the content loop met.
        /// </summary>
        [DebuggerStepThrough]
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before the attribute loop because IsEmptyElement reports false once
            // MoveToNextAttribute has moved the reader onto an attribute node; checked later, a
            // self-closing element would look as if it had content.
            bool empty = r.IsEmptyElement;
            // The handle, null by default, is stored first and is also passed unchanged to every
            // child object created below.
            this.SetHandle(handle);
            // MoveToNextAttribute returns false when no attribute remains, including when there
            // were none, and leaves the reader where it was, on the last attribute or on the
            // element itself.
            while ((r.MoveToNextAttribute() == true)) {
                // Each attribute is handled in its own try, so one value that fails to parse does
                // not stop the remaining attributes from loading.
                try {
                    // Names are matched exactly and case-sensitively; continue inside the switch
                    // moves to the next attribute, so no case falls through to another.
                    switch (r.Name) {
                        case "addressParityErrors":
                            // XmlConvert.ToUInt32 throws for text that is not an unsigned 32-bit
                            // integer, such as "abc" or "4294967296"; the catch below then records
                            // the text and the field keeps its earlier value.
                            this.addressParityErrors = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "addressParityErrors15Min":
                            this.addressParityErrors15Min = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "addressParityErrors15MinH":
                            this.addressParityErrors15MinH = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "addressParityErrors1Day":
                            this.addressParityErrors1Day = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "addressParityErrors1DayH":
                            this.addressParityErrors1DayH = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "addressParityErrors1Hour":
                            this.addressParityErrors1Hour = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "addressParityErrors1HourH":
                            this.addressParityErrors1HourH = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "addressParityErrors1Week":
                            this.addressParityErrors1Week = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "addressParityErrors1WeekH":
                            this.addressParityErrors1WeekH = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "addressParityErrors2Weeks":
                            this.addressParityErrors2Weeks = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "addressParityErrors2WeeksH":
                            this.addressParityErrors2WeeksH = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "childAction":
                            // String attributes are stored as the reader returns them, so an empty
                            // attribute becomes an empty string rather than null, and no metadata
                            // pattern is checked.
                            this.childAction = r.Value;
                            continue;
                        case "dn":
                            // dn, rn and status are inherited fields; they have no getters in this
                            // class but are filled here like the rest.
                            this.dn = r.Value;
                            continue;
                        case "eccMultibitErrors":
                            // From here the ECC and mismatch counters repeat the same conversion;
                            // a duplicate attribute cannot occur because XmlReader rejects
                            // duplicate attribute names in well-formed XML.
                            this.eccMultibitErrors = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccMultibitErrors15Min":
                            this.eccMultibitErrors15Min = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccMultibitErrors15MinH":
                            this.eccMultibitErrors15MinH = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccMultibitErrors1Day":
                            this.eccMultibitErrors1Day = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccMultibitErrors1DayH":
                            this.eccMultibitErrors1DayH = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccMultibitErrors1Hour":
                            this.eccMultibitErrors1Hour = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccMultibitErrors1HourH":
                            this.eccMultibitErrors1HourH = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccMultibitErrors1Week":
                            this.eccMultibitErrors1Week = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccMultibitErrors1WeekH":
                            this.eccMultibitErrors1WeekH = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccMultibitErrors2Weeks":
                            this.eccMultibitErrors2Weeks = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccMultibitErrors2WeeksH":
                            this.eccMultibitErrors2WeeksH = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccSinglebitErrors":
                            this.eccSinglebitErrors = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccSinglebitErrors15Min":
                            this.eccSinglebitErrors15Min = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccSinglebitErrors15MinH":
                            this.eccSinglebitErrors15MinH = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccSinglebitErrors1Day":
                            this.eccSinglebitErrors1Day = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccSinglebitErrors1DayH":
                            this.eccSinglebitErrors1DayH = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccSinglebitErrors1Hour":
                            this.eccSinglebitErrors1Hour = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccSinglebitErrors1HourH":
                            this.eccSinglebitErrors1HourH = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccSinglebitErrors1Week":
                            this.eccSinglebitErrors1Week = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccSinglebitErrors1WeekH":
                            this.eccSinglebitErrors1WeekH = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccSinglebitErrors2Weeks":
                            this.eccSinglebitErrors2Weeks = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "eccSinglebitErrors2WeeksH":
                            this.eccSinglebitErrors2WeeksH = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "intervals":
                            // intervals is a single uint parsed like the counters.
                            this.intervals = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "mismatchErrors":
                            this.mismatchErrors = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "mismatchErrors15Min":
                            this.mismatchErrors15Min = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "mismatchErrors15MinH":
                            this.mismatchErrors15MinH = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "mismatchErrors1Day":
                            this.mismatchErrors1Day = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "mismatchErrors1DayH":
                            this.mismatchErrors1DayH = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "mismatchErrors1Hour":
                            this.mismatchErrors1Hour = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "mismatchErrors1HourH":
                            this.mismatchErrors1HourH = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "mismatchErrors1Week":
                            this.mismatchErrors1Week = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "mismatchErrors1WeekH":
                            this.mismatchErrors1WeekH = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "mismatchErrors2Weeks":
                            this.mismatchErrors2Weeks = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "mismatchErrors2WeeksH":
                            this.mismatchErrors2WeeksH = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "rn":
                            // rn is taken from the XML as given, not checked against the
                            // error-stats value from MakeRn.
                            this.rn = r.Value;
                            continue;
                        case "sacl":
                            // sacl is stored as text; SaclMeta's token pattern is not enforced
                            // here.
                            this.sacl = r.Value;
                            continue;
                        case "status":
                            this.status = r.Value;
                            continue;
                        case "suspect":
                            // No comparison with the SUSPECT_ constants; any string is accepted.
                            this.suspect = r.Value;
                            continue;
                        case "thresholded":
                            this.thresholded = r.Value;
                            continue;
                        case "timeCollected":
                            // timeCollected stays a string; its pattern from TimeCollectedMeta is
                            // not applied here.
                            this.timeCollected = r.Value;
                            continue;
                        case "update":
                            // update is the last named case; any attribute name not listed above
                            // reaches the default branch.
                            this.update = XmlConvert.ToUInt32(r.Value);
                            continue;
                        default:
                            // Unknown attributes are kept rather than dropped: each goes into
                            // xtraProperty, keyed by CoreUtils.FirstCharUpper applied to the
                            // attribute name, with its value text unchanged. WriteXml in this
                            // class does not emit them.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            continue;
                    }
                }
                catch {
                    // A conversion failure sends the raw text to xtraProperty under the same key
                    // scheme as unknown names. For example, addressParityErrors="abc" leaves the
                    // field at its old value and records "abc" under the key built from
                    // "addressParityErrors".
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
            }
            // A self-closing tag has no content and no end tag, so reading on would consume nodes
            // that belong to the parent; returning here leaves the reader for the caller.
            if (empty) {
                return;
            }
            // Read from an attribute position moves past the start tag to the element's first
            // content node. Text, comments and whitespace match neither check below and are
            // skipped.
            while ((r.Read() == true)) {
                // Returns on the first end-element node the loop meets, whatever its name; the
                // loop relies on each child's LoadFromXml consuming up to its own end tag, so that
                // the end tag met here is this element's.
                if (((r.NodeType == XmlNodeType.EndElement) 
                            || ((r.Name == "memoryErrorStats") 
                            && (r.NodeType == XmlNodeType.EndElement)))) {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    // ClassFactory.CreateObject picks the object type from the child's element
                    // name. The object is added to the child list before it loads, so it stays
                    // listed even if its LoadFromXml throws, and it receives the same handle as
                    // this object.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                    continue;
                }
            }
        }
        
        /// <summary>
        /// Returns the fixed relative name error-stats, the same string passed as the rn to
        /// UcsMoMeta; it takes no arguments because the name has no variable part.
        /// </summary>
        [DebuggerStepThrough]
        public static string MakeRn() {
            return "error-stats";
        }
        
        /// <summary>
        /// Per-property metadata, one static readonly field for each XML attribute except
        /// childAction; all are assigned in the static constructor, the only place a static
        /// readonly field may be set.
        /// </summary>
        public static readonly UcsPropertyMeta AddressParityErrorsMeta;
        
        public static readonly UcsPropertyMeta AddressParityErrors15MinMeta;
        
        public static readonly UcsPropertyMeta AddressParityErrors15MinHMeta;
        
        public static readonly UcsPropertyMeta AddressParityErrors1DayMeta;
        
        public static readonly UcsPropertyMeta AddressParityErrors1DayHMeta;
        
        public static readonly UcsPropertyMeta AddressParityErrors1HourMeta;
        
        public static readonly UcsPropertyMeta AddressParityErrors1HourHMeta;
        
        public static readonly UcsPropertyMeta AddressParityErrors1WeekMeta;
        
        public static readonly UcsPropertyMeta AddressParityErrors1WeekHMeta;
        
        public static readonly UcsPropertyMeta AddressParityErrors2WeeksMeta;
        
        public static readonly UcsPropertyMeta AddressParityErrors2WeeksHMeta;
        
        /// <summary>
        /// Metadata for the inherited dn attribute, placed in the same alphabetical slot it has in
        /// WriteXml.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        
        /// <summary>
        /// Metadata for the ECC multibit counters; like the address parity entries, each describes
        /// a ReadOnly uint.
        /// </summary>
        public static readonly UcsPropertyMeta EccMultibitErrorsMeta;
        
        public static readonly UcsPropertyMeta EccMultibitErrors15MinMeta;
        
        public static readonly UcsPropertyMeta EccMultibitErrors15MinHMeta;
        
        public static readonly UcsPropertyMeta EccMultibitErrors1DayMeta;
        
        public static readonly UcsPropertyMeta EccMultibitErrors1DayHMeta;
        
        public static readonly UcsPropertyMeta EccMultibitErrors1HourMeta;
        
        public static readonly UcsPropertyMeta EccMultibitErrors1HourHMeta;
        
        public static readonly UcsPropertyMeta EccMultibitErrors1WeekMeta;
        
        public static readonly UcsPropertyMeta EccMultibitErrors1WeekHMeta;
        
        public static readonly UcsPropertyMeta EccMultibitErrors2WeeksMeta;
        
        public static readonly UcsPropertyMeta EccMultibitErrors2WeeksHMeta;
        
        public static readonly UcsPropertyMeta EccSinglebitErrorsMeta;
        
        public static readonly UcsPropertyMeta EccSinglebitErrors15MinMeta;
        
        public static readonly UcsPropertyMeta EccSinglebitErrors15MinHMeta;
        
        public static readonly UcsPropertyMeta EccSinglebitErrors1DayMeta;
        
        public static readonly UcsPropertyMeta EccSinglebitErrors1DayHMeta;
        
        public static readonly UcsPropertyMeta EccSinglebitErrors1HourMeta;
        
        public static readonly UcsPropertyMeta EccSinglebitErrors1HourHMeta;
        
        public static readonly UcsPropertyMeta EccSinglebitErrors1WeekMeta;
        
        public static readonly UcsPropertyMeta EccSinglebitErrors1WeekHMeta;
        
        public static readonly UcsPropertyMeta EccSinglebitErrors2WeeksMeta;
        
        public static readonly UcsPropertyMeta EccSinglebitErrors2WeeksHMeta;
        
        /// <summary>
        /// Metadata for intervals, the one counter without window variants.
        /// </summary>
        public static readonly UcsPropertyMeta IntervalsMeta;
        
        public static readonly UcsPropertyMeta MismatchErrorsMeta;
        
        public static readonly UcsPropertyMeta MismatchErrors15MinMeta;
        
        public static readonly UcsPropertyMeta MismatchErrors15MinHMeta;
        
        public static readonly UcsPropertyMeta MismatchErrors1DayMeta;
        
        public static readonly UcsPropertyMeta MismatchErrors1DayHMeta;
        
        public static readonly UcsPropertyMeta MismatchErrors1HourMeta;
        
        public static readonly UcsPropertyMeta MismatchErrors1HourHMeta;
        
        public static readonly UcsPropertyMeta MismatchErrors1WeekMeta;
        
        public static readonly UcsPropertyMeta MismatchErrors1WeekHMeta;
        
        public static readonly UcsPropertyMeta MismatchErrors2WeeksMeta;
        
        public static readonly UcsPropertyMeta MismatchErrors2WeeksHMeta;
        
        /// <summary>
        /// Metadata for rn, sacl, status, suspect, thresholded, timeCollected and update, the
        /// attributes that come after the mismatch counters.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta SuspectMeta;
        
        public static readonly UcsPropertyMeta ThresholdedMeta;
        
        public static readonly UcsPropertyMeta TimeCollectedMeta;
        
        public static readonly UcsPropertyMeta UpdateMeta;
        
        /// <summary>
        /// Class-level metadata that ties together the class name, element name, rn, access
        /// privileges and the targetProps array.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Backing fields for the counters; each starts at zero as a uint default and is written
        /// only by LoadFromXml.
        /// </summary>
        private uint addressParityErrors;
        
        private uint addressParityErrors15Min;
        
        private uint addressParityErrors15MinH;
        
        private uint addressParityErrors1Day;
        
        private uint addressParityErrors1DayH;
        
        private uint addressParityErrors1Hour;
        
        private uint addressParityErrors1HourH;
        
        private uint addressParityErrors1Week;
        
        private uint addressParityErrors1WeekH;
        
        private uint addressParityErrors2Weeks;
        
        private uint addressParityErrors2WeeksH;
        
        /// <summary>
        /// Null until a childAction attribute is read; WriteXml passes its current value straight
        /// to WriteAttributeString.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// ECC multibit fields, eleven uint values parsed from the attributes of the same names.
        /// </summary>
        private uint eccMultibitErrors;
        
        private uint eccMultibitErrors15Min;
        
        private uint eccMultibitErrors15MinH;
        
        private uint eccMultibitErrors1Day;
        
        private uint eccMultibitErrors1DayH;
        
        private uint eccMultibitErrors1Hour;
        
        private uint eccMultibitErrors1HourH;
        
        private uint eccMultibitErrors1Week;
        
        private uint eccMultibitErrors1WeekH;
        
        private uint eccMultibitErrors2Weeks;
        
        private uint eccMultibitErrors2WeeksH;
        
        /// <summary>
        /// ECC single-bit fields, laid out like the multibit group.
        /// </summary>
        private uint eccSinglebitErrors;
        
        private uint eccSinglebitErrors15Min;
        
        private uint eccSinglebitErrors15MinH;
        
        private uint eccSinglebitErrors1Day;
        
        private uint eccSinglebitErrors1DayH;
        
        private uint eccSinglebitErrors1Hour;
        
        private uint eccSinglebitErrors1HourH;
        
        private uint eccSinglebitErrors1Week;
        
        private uint eccSinglebitErrors1WeekH;
        
        private uint eccSinglebitErrors2Weeks;
        
        private uint eccSinglebitErrors2WeeksH;
        
        private uint intervals;
        
        /// <summary>
        /// Mismatch fields, the last counter group.
        /// </summary>
        private uint mismatchErrors;
        
        private uint mismatchErrors15Min;
        
        private uint mismatchErrors15MinH;
        
        private uint mismatchErrors1Day;
        
        private uint mismatchErrors1DayH;
        
        private uint mismatchErrors1Hour;
        
        private uint mismatchErrors1HourH;
        
        private uint mismatchErrors1Week;
        
        private uint mismatchErrors1WeekH;
        
        private uint mismatchErrors2Weeks;
        
        private uint mismatchErrors2WeeksH;
        
        /// <summary>
        /// The string fields default to null; an element that omits one of these attributes leaves
        /// the field null, or at its earlier value if it was loaded before.
        /// </summary>
        private string sacl;
        
        private string suspect;
        
        private string thresholded;
        
        private string timeCollected;
        
        private uint update;
        
        /// <summary>
        /// Holds the same three privilege strings as those passed to UcsMoMeta, in a separate
        /// array. It is public, static and not readonly, so other code may replace it or change its
        /// elements without touching the array given to Meta.
        /// </summary>
        public static string[] AccessPrivilege;
        
        /// <summary>
        /// Runs once, before the class is first used. It builds every UcsPropertyMeta, then the
        /// targetProps array, then Meta. Meta must come last because it takes the property metas as
        /// an argument, and a field read before its assignment would be null.
        /// </summary>
        [DebuggerStepThrough]
        static MemoryErrorStats() {
            // Arguments in order: property name, XML attribute name, value type, a _VersionMeta
            // member, access type, three values left null here, an empty value list and a one-item
            // range list. The range 0-4294967295 is the full uint span, 0 to 2^32 - 1.
            MemoryErrorStats.AddressParityErrorsMeta = new UcsPropertyMeta("AddressParityErrors", "addressParityErrors", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.AddressParityErrors15MinMeta = new UcsPropertyMeta("AddressParityErrors15Min", "addressParityErrors15Min", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.AddressParityErrors15MinHMeta = new UcsPropertyMeta("AddressParityErrors15MinH", "addressParityErrors15MinH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.AddressParityErrors1DayMeta = new UcsPropertyMeta("AddressParityErrors1Day", "addressParityErrors1Day", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.AddressParityErrors1DayHMeta = new UcsPropertyMeta("AddressParityErrors1DayH", "addressParityErrors1DayH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.AddressParityErrors1HourMeta = new UcsPropertyMeta("AddressParityErrors1Hour", "addressParityErrors1Hour", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.AddressParityErrors1HourHMeta = new UcsPropertyMeta("AddressParityErrors1HourH", "addressParityErrors1HourH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.AddressParityErrors1WeekMeta = new UcsPropertyMeta("AddressParityErrors1Week", "addressParityErrors1Week", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.AddressParityErrors1WeekHMeta = new UcsPropertyMeta("AddressParityErrors1WeekH", "addressParityErrors1WeekH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            // The 2Weeks and 2WeeksH entries of each counter family pass _VersionMeta.Version221b
            // where the other counters pass Version131c.
            MemoryErrorStats.AddressParityErrors2WeeksMeta = new UcsPropertyMeta("AddressParityErrors2Weeks", "addressParityErrors2Weeks", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.AddressParityErrors2WeeksHMeta = new UcsPropertyMeta("AddressParityErrors2WeeksH", "addressParityErrors2WeeksH", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            // Dn and Rn put 0 and 256 in the two slots after the access type, where the counters
            // pass null. Though typed string, they carry the same numeric range list as the
            // counters.
            MemoryErrorStats.DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                        "0-4294967295"});
            // ECC multibit metadata, built with the same argument layout as the address parity
            // entries.
            MemoryErrorStats.EccMultibitErrorsMeta = new UcsPropertyMeta("EccMultibitErrors", "eccMultibitErrors", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.EccMultibitErrors15MinMeta = new UcsPropertyMeta("EccMultibitErrors15Min", "eccMultibitErrors15Min", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.EccMultibitErrors15MinHMeta = new UcsPropertyMeta("EccMultibitErrors15MinH", "eccMultibitErrors15MinH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.EccMultibitErrors1DayMeta = new UcsPropertyMeta("EccMultibitErrors1Day", "eccMultibitErrors1Day", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.EccMultibitErrors1DayHMeta = new UcsPropertyMeta("EccMultibitErrors1DayH", "eccMultibitErrors1DayH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.EccMultibitErrors1HourMeta = new UcsPropertyMeta("EccMultibitErrors1Hour", "eccMultibitErrors1Hour", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.EccMultibitErrors1HourHMeta = new UcsPropertyMeta("EccMultibitErrors1HourH", "eccMultibitErrors1HourH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.EccMultibitErrors1WeekMeta = new UcsPropertyMeta("EccMultibitErrors1Week", "eccMultibitErrors1Week", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.EccMultibitErrors1WeekHMeta = new UcsPropertyMeta("EccMultibitErrors1WeekH", "eccMultibitErrors1WeekH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.EccMultibitErrors2WeeksMeta = new UcsPropertyMeta("EccMultibitErrors2Weeks", "eccMultibitErrors2Weeks", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.EccMultibitErrors2WeeksHMeta = new UcsPropertyMeta("EccMultibitErrors2WeeksH", "eccMultibitErrors2WeeksH", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            // ECC single-bit metadata, again ReadOnly uint entries with the full uint range.
            MemoryErrorStats.EccSinglebitErrorsMeta = new UcsPropertyMeta("EccSinglebitErrors", "eccSinglebitErrors", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.EccSinglebitErrors15MinMeta = new UcsPropertyMeta("EccSinglebitErrors15Min", "eccSinglebitErrors15Min", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.EccSinglebitErrors15MinHMeta = new UcsPropertyMeta("EccSinglebitErrors15MinH", "eccSinglebitErrors15MinH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.EccSinglebitErrors1DayMeta = new UcsPropertyMeta("EccSinglebitErrors1Day", "eccSinglebitErrors1Day", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.EccSinglebitErrors1DayHMeta = new UcsPropertyMeta("EccSinglebitErrors1DayH", "eccSinglebitErrors1DayH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.EccSinglebitErrors1HourMeta = new UcsPropertyMeta("EccSinglebitErrors1Hour", "eccSinglebitErrors1Hour", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.EccSinglebitErrors1HourHMeta = new UcsPropertyMeta("EccSinglebitErrors1HourH", "eccSinglebitErrors1HourH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.EccSinglebitErrors1WeekMeta = new UcsPropertyMeta("EccSinglebitErrors1Week", "eccSinglebitErrors1Week", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.EccSinglebitErrors1WeekHMeta = new UcsPropertyMeta("EccSinglebitErrors1WeekH", "eccSinglebitErrors1WeekH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.EccSinglebitErrors2WeeksMeta = new UcsPropertyMeta("EccSinglebitErrors2Weeks", "eccSinglebitErrors2Weeks", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.EccSinglebitErrors2WeeksHMeta = new UcsPropertyMeta("EccSinglebitErrors2WeeksH", "eccSinglebitErrors2WeeksH", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.IntervalsMeta = new UcsPropertyMeta("Intervals", "intervals", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            // Mismatch metadata, completing the four counter families of eleven entries each.
            MemoryErrorStats.MismatchErrorsMeta = new UcsPropertyMeta("MismatchErrors", "mismatchErrors", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.MismatchErrors15MinMeta = new UcsPropertyMeta("MismatchErrors15Min", "mismatchErrors15Min", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.MismatchErrors15MinHMeta = new UcsPropertyMeta("MismatchErrors15MinH", "mismatchErrors15MinH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.MismatchErrors1DayMeta = new UcsPropertyMeta("MismatchErrors1Day", "mismatchErrors1Day", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.MismatchErrors1DayHMeta = new UcsPropertyMeta("MismatchErrors1DayH", "mismatchErrors1DayH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.MismatchErrors1HourMeta = new UcsPropertyMeta("MismatchErrors1Hour", "mismatchErrors1Hour", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.MismatchErrors1HourHMeta = new UcsPropertyMeta("MismatchErrors1HourH", "mismatchErrors1HourH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.MismatchErrors1WeekMeta = new UcsPropertyMeta("MismatchErrors1Week", "mismatchErrors1Week", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.MismatchErrors1WeekHMeta = new UcsPropertyMeta("MismatchErrors1WeekH", "mismatchErrors1WeekH", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.MismatchErrors2WeeksMeta = new UcsPropertyMeta("MismatchErrors2Weeks", "mismatchErrors2Weeks", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.MismatchErrors2WeeksHMeta = new UcsPropertyMeta("MismatchErrors2WeeksH", "mismatchErrors2WeeksH", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                        "0-4294967295"});
            // Sacl's pattern allows up to four token-and-comma pairs followed by at most one more
            // token, each drawn from none, del, mod, addchild or cascade. For example, "del,mod"
            // fits as one pair plus a final token. Both parts are optional, so the pattern also
            // accepts an empty string.
            MemoryErrorStats.SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            // Status is the only ReadWrite entry. Its pattern allows up to three token-and-comma
            // pairs and an optional final token from removed, created, modified and deleted.
            MemoryErrorStats.StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            // Suspect is the only property given a value list, and the list holds the same four
            // strings as the SUSPECT_ constants.
            MemoryErrorStats.SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "false",
                        "no",
                        "true",
                        "yes"}, new string[] {
                        "0-4294967295"});
            // Thresholded gets no pattern and no value list, so its metadata puts no limit on its
            // text.
            MemoryErrorStats.ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            // The doubled backslash in the C# literal leaves a single one in the string, so the
            // regex sees an escaped literal dot before the optional three digits.
            MemoryErrorStats.TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            MemoryErrorStats.UpdateMeta = new UcsPropertyMeta("Update", "update", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            // Holds all 53 property metas in the alphabetical XML-name order that WriteXml and
            // LoadFromXml also use; childAction is the only written attribute missing from it.
            UcsPropertyMeta[] targetProps = new UcsPropertyMeta[] {
                    MemoryErrorStats.AddressParityErrorsMeta,
                    MemoryErrorStats.AddressParityErrors15MinMeta,
                    MemoryErrorStats.AddressParityErrors15MinHMeta,
                    MemoryErrorStats.AddressParityErrors1DayMeta,
                    MemoryErrorStats.AddressParityErrors1DayHMeta,
                    MemoryErrorStats.AddressParityErrors1HourMeta,
                    MemoryErrorStats.AddressParityErrors1HourHMeta,
                    MemoryErrorStats.AddressParityErrors1WeekMeta,
                    MemoryErrorStats.AddressParityErrors1WeekHMeta,
                    MemoryErrorStats.AddressParityErrors2WeeksMeta,
                    MemoryErrorStats.AddressParityErrors2WeeksHMeta,
                    MemoryErrorStats.DnMeta,
                    MemoryErrorStats.EccMultibitErrorsMeta,
                    MemoryErrorStats.EccMultibitErrors15MinMeta,
                    MemoryErrorStats.EccMultibitErrors15MinHMeta,
                    MemoryErrorStats.EccMultibitErrors1DayMeta,
                    MemoryErrorStats.EccMultibitErrors1DayHMeta,
                    MemoryErrorStats.EccMultibitErrors1HourMeta,
                    MemoryErrorStats.EccMultibitErrors1HourHMeta,
                    MemoryErrorStats.EccMultibitErrors1WeekMeta,
                    MemoryErrorStats.EccMultibitErrors1WeekHMeta,
                    MemoryErrorStats.EccMultibitErrors2WeeksMeta,
                    MemoryErrorStats.EccMultibitErrors2WeeksHMeta,
                    MemoryErrorStats.EccSinglebitErrorsMeta,
                    MemoryErrorStats.EccSinglebitErrors15MinMeta,
                    MemoryErrorStats.EccSinglebitErrors15MinHMeta,
                    MemoryErrorStats.EccSinglebitErrors1DayMeta,
                    MemoryErrorStats.EccSinglebitErrors1DayHMeta,
                    MemoryErrorStats.EccSinglebitErrors1HourMeta,
                    MemoryErrorStats.EccSinglebitErrors1HourHMeta,
                    MemoryErrorStats.EccSinglebitErrors1WeekMeta,
                    MemoryErrorStats.EccSinglebitErrors1WeekHMeta,
                    MemoryErrorStats.EccSinglebitErrors2WeeksMeta,
                    MemoryErrorStats.EccSinglebitErrors2WeeksHMeta,
                    MemoryErrorStats.IntervalsMeta,
                    MemoryErrorStats.MismatchErrorsMeta,
                    MemoryErrorStats.MismatchErrors15MinMeta,
                    MemoryErrorStats.MismatchErrors15MinHMeta,
                    MemoryErrorStats.MismatchErrors1DayMeta,
                    MemoryErrorStats.MismatchErrors1DayHMeta,
                    MemoryErrorStats.MismatchErrors1HourMeta,
                    MemoryErrorStats.MismatchErrors1HourHMeta,
                    MemoryErrorStats.MismatchErrors1WeekMeta,
                    MemoryErrorStats.MismatchErrors1WeekHMeta,
                    MemoryErrorStats.MismatchErrors2WeeksMeta,
                    MemoryErrorStats.MismatchErrors2WeeksHMeta,
                    MemoryErrorStats.RnMeta,
                    MemoryErrorStats.SaclMeta,
                    MemoryErrorStats.StatusMeta,
                    MemoryErrorStats.SuspectMeta,
                    MemoryErrorStats.ThresholdedMeta,
                    MemoryErrorStats.TimeCollectedMeta,
                    MemoryErrorStats.UpdateMeta};
            // Arguments: class name, element name memoryErrorStats, rn error-stats, a _VersionMeta
            // member, ReadOnly access, an empty array, the three privilege names and targetProps.
            MemoryErrorStats.Meta = new UcsMoMeta("MemoryErrorStats", "memoryErrorStats", "error-stats", _VersionMeta.Version131c, UcsMoMeta.AccessType.ReadOnly, new string[0], new string[] {
                        "admin",
                        "operations",
                        "read-only"}, targetProps);
            // Filled after Meta with a new array that holds the same three names.
            MemoryErrorStats.AccessPrivilege = new string[] {
                    "admin",
                    "operations",
                    "read-only"};
        }
    }
}
