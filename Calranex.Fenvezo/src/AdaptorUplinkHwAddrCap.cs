/*
 * Holds one managed object's byte-sized offset settings and its naming and status strings, and
 * converts it to and from an XML element. The static constructor builds one metadata record per
 * property and a class-level Meta that lists them. Setters OR a bit into dirtyMask0, so WriteXml
 * with the Dirty option emits only the attributes changed since the mask was last cleared.
 * LoadFromXml assigns fields straight from attributes, sends unknown or unparsable ones to
 * xtraProperty, then builds nested children through ClassFactory. The fields dn, rn, status,
 * dirtyMask0, xtraProperty and child are not declared here, so they are inherited.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// Each byte property pairs a private field, a static metadata record and one dirty bit. Adding
    /// a property means extending the constants, the static constructor, Meta's list, WriteXml and
    /// LoadFromXml together.
    /// </summary>
    public class AdaptorUplinkHwAddrCap : FenvezoManagedObject {
        /// <summary>
        /// Dirty bits for this class start at 16 because WriteXml tests 1, 2, 4 and 8 directly for
        /// dn, rn, status and the extra properties. Each later constant doubles the one before, so
        /// every field has its own bit.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;
        private const uint FLD_MASK0_LLDPMACOFFSET1 = 32;
        private const uint FLD_MASK0_LLDPMACOFFSET2 = 64;
        private const uint FLD_MASK0_MACOFFSET1 = 128;
        private const uint FLD_MASK0_MACOFFSET2 = 256;
        private const uint FLD_MASK0_MACOFFSETSUB00 = 512;
        private const uint FLD_MASK0_MACOFFSETSUB01 = 1024;
        private const uint FLD_MASK0_MACOFFSETSUB02 = 2048;
        private const uint FLD_MASK0_MACOFFSETSUB03 = 4096;
        private const uint FLD_MASK0_MACOFFSETSUB10 = 8192;
        private const uint FLD_MASK0_MACOFFSETSUB11 = 16384;
        private const uint FLD_MASK0_MACOFFSETSUB12 = 32768;
        private const uint FLD_MASK0_MACOFFSETSUB13 = 65536;
        /// <summary>
        /// 131071 is 2^17 - 1, the OR of every bit from 1 through 65536, so it covers the four low
        /// bits used for dn, rn, status and extras plus all thirteen named constants.
        /// </summary>
        private const uint FLD_MASK0 = 131071;
        
        /// <summary>
        /// Metadata records are static and readonly, so they are shared by every instance and are
        /// set once in the static constructor.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta LldpMacOffset1Meta;
        
        public static readonly UcsPropertyMeta LldpMacOffset2Meta;
        
        public static readonly UcsPropertyMeta MacOffset1Meta;
        
        public static readonly UcsPropertyMeta MacOffset2Meta;
        
        public static readonly UcsPropertyMeta MacOffsetSub00Meta;
        
        public static readonly UcsPropertyMeta MacOffsetSub01Meta;
        
        public static readonly UcsPropertyMeta MacOffsetSub02Meta;
        
        public static readonly UcsPropertyMeta MacOffsetSub03Meta;
        
        public static readonly UcsPropertyMeta MacOffsetSub10Meta;
        
        public static readonly UcsPropertyMeta MacOffsetSub11Meta;
        
        public static readonly UcsPropertyMeta MacOffsetSub12Meta;
        
        public static readonly UcsPropertyMeta MacOffsetSub13Meta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        /// <summary>
        /// Class-level descriptor tying the element name, the relative name "hwaddr-uplink", the
        /// access privilege and the full property list together.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Set only by LoadFromXml or the protected internal ChildAction setter, never by public
        /// callers.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// Byte fields start at 0 until an attribute or setter assigns them. XmlConvert.ToByte in
        /// LoadFromXml rejects any text outside 0 to 255.
        /// </summary>
        private byte lldpMacOffset1;
        
        private byte lldpMacOffset2;
        
        private byte macOffset1;
        
        private byte macOffset2;
        
        private byte macOffsetSub00;
        
        private byte macOffsetSub01;
        
        private byte macOffsetSub02;
        
        private byte macOffsetSub03;
        
        private byte macOffsetSub10;
        
        private byte macOffsetSub11;
        
        private byte macOffsetSub12;
        
        private byte macOffsetSub13;
        
        /// <summary>
        /// Has a getter only, so after construction only LoadFromXml can set it. WriteXml emits it
        /// only under the All option.
        /// </summary>
        private string sacl;
        
        /// <summary>
        /// Public static array holding the single privilege "read-only", the same value passed into
        /// Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "read-only"};
        
        /// <summary>
        /// Runs once before first use of the type, so every metadata field is populated before any
        /// instance reads it.
        /// </summary>
        static AdaptorUplinkHwAddrCap() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_MACOFFSET2, null, new string[0], new string[] {
                        "0-4294967295"});
            // The two lldp offsets are marked ReadWrite and passed no mask or restriction pattern,
            // unlike Dn and Rn, which pass 0 and a mask constant.
            LldpMacOffset1Meta = new UcsPropertyMeta("LldpMacOffset1", "lldpMacOffset1", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            LldpMacOffset2Meta = new UcsPropertyMeta("LldpMacOffset2", "lldpMacOffset2", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MacOffset1Meta = new UcsPropertyMeta("MacOffset1", "macOffset1", typeof(byte), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MacOffset2Meta = new UcsPropertyMeta("MacOffset2", "macOffset2", typeof(byte), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            // The eight MacOffsetSub entries repeat the same shape and differ only in name and XML
            // attribute name; the attribute name is the property name with a lowercase first
            // letter.
            MacOffsetSub00Meta = new UcsPropertyMeta("MacOffsetSub00", "macOffsetSub00", typeof(byte), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MacOffsetSub01Meta = new UcsPropertyMeta("MacOffsetSub01", "macOffsetSub01", typeof(byte), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MacOffsetSub02Meta = new UcsPropertyMeta("MacOffsetSub02", "macOffsetSub02", typeof(byte), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MacOffsetSub03Meta = new UcsPropertyMeta("MacOffsetSub03", "macOffsetSub03", typeof(byte), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MacOffsetSub10Meta = new UcsPropertyMeta("MacOffsetSub10", "macOffsetSub10", typeof(byte), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MacOffsetSub11Meta = new UcsPropertyMeta("MacOffsetSub11", "macOffsetSub11", typeof(byte), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MacOffsetSub12Meta = new UcsPropertyMeta("MacOffsetSub12", "macOffsetSub12", typeof(byte), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            MacOffsetSub13Meta = new UcsPropertyMeta("MacOffsetSub13", "macOffsetSub13", typeof(byte), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_MACOFFSET2, null, new string[0], new string[] {
                        "0-4294967295"});
            // The pattern accepts up to five comma-separated tokens from none, del, mod, addchild
            // and cascade. For example "del,mod" matches, but a sixth token would not.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            // The pattern accepts up to four comma-separated tokens from removed, created,
            // modified and deleted, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            // The property array order matches the attribute order WriteXml uses, except that
            // childAction is written first but has no metadata entry here.
            Meta = new UcsMoMeta("AdaptorUplinkHwAddrCap", "adaptorUplinkHwAddrCap", "hwaddr-uplink", _VersionMeta.Version141i, UcsMoMeta.AccessType.NamingProp, new string[0], new string[] {
                        "read-only"}, new UcsPropertyMeta[] {
                        DnMeta,
                        LldpMacOffset1Meta,
                        LldpMacOffset2Meta,
                        MacOffset1Meta,
                        MacOffset2Meta,
                        MacOffsetSub00Meta,
                        MacOffsetSub01Meta,
                        MacOffsetSub02Meta,
                        MacOffsetSub03Meta,
                        MacOffsetSub10Meta,
                        MacOffsetSub11Meta,
                        MacOffsetSub12Meta,
                        MacOffsetSub13Meta,
                        RnMeta,
                        SaclMeta,
                        StatusMeta});
        }
        
        /// <summary>
        /// Sets every bit in FLD_MASK0 at once, so a following Dirty-mode WriteXml writes every
        /// attribute that is gated by a mask bit. Sacl is not one of them, because it is written
        /// only under All.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Marks bit 16 even when the new value equals the old one; setters here never compare
        /// values.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_CHILDACTION);
                this.childAction = value;
            }
        }
        
        /// <summary>
        /// Each setter ORs in its bit before storing, so dirtyMask0 only gains bits here. For
        /// example, if the mask was 0, setting this to 5 leaves the mask at 32.
        /// </summary>
        public byte LldpMacOffset1 {
            get {
                return this.lldpMacOffset1;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_LLDPMACOFFSET1);
                this.lldpMacOffset1 = value;
            }
        }
        
        public byte LldpMacOffset2 {
            get {
                return this.lldpMacOffset2;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_LLDPMACOFFSET2);
                this.lldpMacOffset2 = value;
            }
        }
        
        public byte MacOffset1 {
            get {
                return this.macOffset1;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_MACOFFSET1);
                this.macOffset1 = value;
            }
        }
        
        public byte MacOffset2 {
            get {
                return this.macOffset2;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_MACOFFSET2);
                this.macOffset2 = value;
            }
        }
        
        /// <summary>
        /// Bits 512 through 65536 track the eight Sub fields in the order 00, 01, 02, 03, 10, 11,
        /// 12, 13, matching WriteXml's attribute order.
        /// </summary>
        public byte MacOffsetSub00 {
            get {
                return this.macOffsetSub00;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_MACOFFSETSUB00);
                this.macOffsetSub00 = value;
            }
        }
        
        public byte MacOffsetSub01 {
            get {
                return this.macOffsetSub01;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_MACOFFSETSUB01);
                this.macOffsetSub01 = value;
            }
        }
        
        public byte MacOffsetSub02 {
            get {
                return this.macOffsetSub02;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_MACOFFSETSUB02);
                this.macOffsetSub02 = value;
            }
        }
        
        public byte MacOffsetSub03 {
            get {
                return this.macOffsetSub03;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_MACOFFSETSUB03);
                this.macOffsetSub03 = value;
            }
        }
        
        public byte MacOffsetSub10 {
            get {
                return this.macOffsetSub10;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_MACOFFSETSUB10);
                this.macOffsetSub10 = value;
            }
        }
        
        public byte MacOffsetSub11 {
            get {
                return this.macOffsetSub11;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_MACOFFSETSUB11);
                this.macOffsetSub11 = value;
            }
        }
        
        public byte MacOffsetSub12 {
            get {
                return this.macOffsetSub12;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_MACOFFSETSUB12);
                this.macOffsetSub12 = value;
            }
        }
        
        public byte MacOffsetSub13 {
            get {
                return this.macOffsetSub13;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_MACOFFSETSUB13);
                this.macOffsetSub13 = value;
            }
        }
        
        /// <summary>
        /// Read-only from outside; no dirty bit exists for it, which fits WriteXml writing it only
        /// under All.
        /// </summary>
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// The cast to UcsBase throws InvalidCastException if mo is some other ManagedObject type.
        /// The child is appended without duplicate checks.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Uses "adaptorUplinkHwAddrCap" as the element name, matching Meta's XML name, and passes
        /// on to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "adaptorUplinkHwAddrCap", option);
        }
        
        /// <summary>
        /// Writes one element, its attributes, then its children through childWriteXml, and closes
        /// the element. Under Dirty, each attribute is written only if its bit is set. Under any
        /// other option, every attribute is written except sacl, which needs All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Returns before WriteStartElement, so a clean object adds nothing to the output, not
            // even an empty element or its children.
            if (((option == WriteXmlOption.Dirty) 
                        && (!(this.IsDirty() == true)))) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute check has the same shape: a non-Dirty option always writes, and
            // Dirty writes only when the bit is set. For example, after only MacOffset1 was set
            // from a zero mask, Dirty output contains just macOffset1 = the new value.
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // dn, rn and status use the literal bits 1, 2 and 4 rather than named constants; any
            // setter that marks them must use the same values.
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 1) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            // XmlConvert.ToString renders the byte in invariant decimal form, for example 7
            // becomes "7", which matches what XmlConvert.ToByte reads back in LoadFromXml.
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_LLDPMACOFFSET1) != 0))) {
                w.WriteAttributeString("lldpMacOffset1", System.Xml.XmlConvert.ToString(this.lldpMacOffset1));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_LLDPMACOFFSET2) != 0))) {
                w.WriteAttributeString("lldpMacOffset2", System.Xml.XmlConvert.ToString(this.lldpMacOffset2));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_MACOFFSET1) != 0))) {
                w.WriteAttributeString("macOffset1", System.Xml.XmlConvert.ToString(this.macOffset1));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_MACOFFSET2) != 0))) {
                w.WriteAttributeString("macOffset2", System.Xml.XmlConvert.ToString(this.macOffset2));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_MACOFFSETSUB00) != 0))) {
                w.WriteAttributeString("macOffsetSub00", System.Xml.XmlConvert.ToString(this.macOffsetSub00));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_MACOFFSETSUB01) != 0))) {
                w.WriteAttributeString("macOffsetSub01", System.Xml.XmlConvert.ToString(this.macOffsetSub01));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_MACOFFSETSUB02) != 0))) {
                w.WriteAttributeString("macOffsetSub02", System.Xml.XmlConvert.ToString(this.macOffsetSub02));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_MACOFFSETSUB03) != 0))) {
                w.WriteAttributeString("macOffsetSub03", System.Xml.XmlConvert.ToString(this.macOffsetSub03));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_MACOFFSETSUB10) != 0))) {
                w.WriteAttributeString("macOffsetSub10", System.Xml.XmlConvert.ToString(this.macOffsetSub10));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_MACOFFSETSUB11) != 0))) {
                w.WriteAttributeString("macOffsetSub11", System.Xml.XmlConvert.ToString(this.macOffsetSub11));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_MACOFFSETSUB12) != 0))) {
                w.WriteAttributeString("macOffsetSub12", System.Xml.XmlConvert.ToString(this.macOffsetSub12));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_MACOFFSETSUB13) != 0))) {
                w.WriteAttributeString("macOffsetSub13", System.Xml.XmlConvert.ToString(this.macOffsetSub13));
            }
            // rn is written after the Sub fields and before sacl, so the attribute order differs
            // from the field declaration order.
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 2) != 0))) {
                w.WriteAttributeString("rn", this.rn);
            }
            // Tested against All itself rather than against Dirty, so any other option value, not
            // just Dirty, leaves sacl out.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            // status is gated by bit 4, which none of this class's setters touch; only MarkDirty
            // or inherited code can set it.
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 4) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            // Extra properties share the single bit 8, so under Dirty they are written all
            // together or not at all. Keys were stored with an uppercase first letter and are
            // lowered back here, so "FooBar" is written as "fooBar".
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 8) != 0))) {
                System.Collections.Generic.IEnumerator<string> e = this.xtraProperty.Keys.GetEnumerator();
                for (
                ; e.MoveNext(); ) {
                    string key = e.Current;
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element before it is closed, and they receive the
            // same option so they filter their own attributes.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Fills this object from the element the reader is on, then recurses into nested elements.
        /// Fields are assigned directly rather than through the setters, so this method never adds
        /// bits to dirtyMask0.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
            // Must be read before moving to the attributes, since IsEmptyElement is false once the
            // reader sits on an attribute node. Without this, an empty element would start reading
            // its siblings as children.
            bool empty = r.IsEmptyElement;
            // The handle is stored here and passed to each child's LoadFromXml, so the whole
            // loaded subtree shares one handle.
            base.SetHandle(handle);
            // MoveToNextAttribute moves through the attributes in document order and returns false
            // after the last one. This leaves the reader on an attribute, which the later Read
            // calls move past.
            for (
            ; r.MoveToNextAttribute(); ) {
                // Any exception from a branch, such as ToByte failing on "300" or "abc", is caught
                // per attribute. That attribute is then kept as an extra property instead of
                // ending the load.
                try {
                    string str = r.Name;
                    // Names are compared case-sensitively with ==, so "ChildAction" or "DN" would
                    // fall through to the extra properties branch.
                    if (str == "childAction") {
                        this.childAction = r.Value;
                    }
                    else {
                        if (str == "dn") {
                            this.dn = r.Value;
                        }
                        else {
                            if (str == "lldpMacOffset1") {
                                // XmlConvert.ToByte accepts only whole numbers from 0 to 255. A
                                // value outside that range throws, and the catch below handles it.
                                this.lldpMacOffset1 = System.Xml.XmlConvert.ToByte(r.Value);
                            }
                            else {
                                if (str == "lldpMacOffset2") {
                                    this.lldpMacOffset2 = System.Xml.XmlConvert.ToByte(r.Value);
                                }
                                else {
                                    if (str == "macOffset1") {
                                        this.macOffset1 = System.Xml.XmlConvert.ToByte(r.Value);
                                    }
                                    else {
                                        if (str == "macOffset2") {
                                            this.macOffset2 = System.Xml.XmlConvert.ToByte(r.Value);
                                        }
                                        else {
                                            if (str == "macOffsetSub00") {
                                                this.macOffsetSub00 = System.Xml.XmlConvert.ToByte(r.Value);
                                            }
                                            else {
                                                if (str == "macOffsetSub01") {
                                                    this.macOffsetSub01 = System.Xml.XmlConvert.ToByte(r.Value);
                                                }
                                                else {
                                                    if (str == "macOffsetSub02") {
                                                        this.macOffsetSub02 = System.Xml.XmlConvert.ToByte(r.Value);
                                                    }
                                                    else {
                                                        if (str == "macOffsetSub03") {
                                                            this.macOffsetSub03 = System.Xml.XmlConvert.ToByte(r.Value);
                                                        }
                                                        else {
                                                            if (str == "macOffsetSub10") {
                                                                this.macOffsetSub10 = System.Xml.XmlConvert.ToByte(r.Value);
                                                            }
                                                            else {
                                                                if (str == "macOffsetSub11") {
                                                                    this.macOffsetSub11 = System.Xml.XmlConvert.ToByte(r.Value);
                                                                }
                                                                else {
                                                                    if (str == "macOffsetSub12") {
                                                                        this.macOffsetSub12 = System.Xml.XmlConvert.ToByte(r.Value);
                                                                    }
                                                                    else {
                                                                        if (str == "macOffsetSub13") {
                                                                            this.macOffsetSub13 = System.Xml.XmlConvert.ToByte(r.Value);
                                                                        }
                                                                        else {
                                                                            if (str == "rn") {
                                                                                this.rn = r.Value;
                                                                            }
                                                                            else {
                                                                                if (str == "sacl") {
                                                                                    this.sacl = r.Value;
                                                                                }
                                                                                else {
                                                                                    if (str == "status") {
                                                                                        this.status = r.Value;
                                                                                    }
                                                                                    else {
                                                                                        // Names not matched above are kept with an uppercase
                                                                                        // first letter, so WriteXml can lower it back and
                                                                                        // emit the same attribute name again.
                                                                                        xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (System.Exception) {
                    // The same key transformation as the unknown-name branch, so a value that
                    // fails to parse is stored under, for example, "MacOffset1" and later written
                    // back as "macOffset1".
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content or end tag, so reading on would consume the parent's
            // following nodes.
            if (empty) {
                return;
            }
            // Reads forward through this element's content, skipping text and other node kinds,
            // and stops at the first EndElement. Each child's own LoadFromXml consumes up to its
            // own end tag, so that first EndElement belongs to this element.
            for (
            ; r.Read(); ) {
                // Returning here leaves the reader on this element's end tag, and the caller's
                // next Read moves past it.
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    // The element's local tag text picks which class is created, so the nested
                    // elements determine the children's concrete types.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    // The child is added before it is loaded, so it stays in the list even if its
                    // load throws part way.
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Always returns the fixed relative name "hwaddr-uplink", the same string given to Meta.
        /// It takes no arguments because no naming property varies the name.
        /// </summary>
        public static string MakeRn() {
            return "hwaddr-uplink";
        }
    }
}
