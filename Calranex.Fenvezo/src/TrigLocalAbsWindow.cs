/*
 * Holds one object's fields, converts them to and from XML, and has a fixed relative name. The
 * static constructor builds the per-property descriptors and the class descriptor once. Setters on
 * the writable properties raise bits in the inherited dirtyMask0. When WriteXml is asked for Dirty
 * output, it reads those bits and emits only the changed attributes, and it writes read-only
 * values only under All. LoadFromXml assigns the fields directly rather than through the setters,
 * so loading raises no dirty bits; it keeps unknown attributes in xtraProperty and builds child
 * objects from nested elements.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class TrigLocalAbsWindow : FenvezoManagedObject {
        /// <summary>
        /// These words are accepted in place of the numeric or pattern forms. TimeCapped has four
        /// spellings, two for each truth value.
        /// </summary>
        public const string CONCUR_CAP_UNLIMITED = "unlimited";
        
        public const string PROC_BREAK_NONE = "none";
        
        public const string PROC_CAP_UNLIMITED = "unlimited";
        
        public const string TIME_CAP_NONE = "none";
        
        public const string TIME_CAPPED_FALSE = "false";
        
        public const string TIME_CAPPED_NO = "no";
        
        public const string TIME_CAPPED_TRUE = "true";
        
        public const string TIME_CAPPED_YES = "yes";
        
        /// <summary>
        /// This class's own dirty bits start at 16. WriteXml tests bits 1, 2, 4 and 8 for dn, rn,
        /// status and the extra-property set, so the four low bits belong to those.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16U;
        
        private const uint FLD_MASK0_CONCURCAP = 32U;
        
        private const uint FLD_MASK0_DATE = 64U;
        
        private const uint FLD_MASK0_PROCBREAK = 128U;
        
        private const uint FLD_MASK0_PROCCAP = 256U;
        
        private const uint FLD_MASK0_TIMECAP = 512U;
        
        /// <summary>
        /// 1023 covers every bit from 1 through 512: 15 for the low four plus 16+32+64+128+256+512
        /// = 1008. So MarkDirty flags every attribute that WriteXml gates on the mask.
        /// </summary>
        private const uint FLD_MASK0 = 1023U;
        
        public static readonly UcsPropertyMeta ConcurCapMeta;
        
        public static readonly UcsPropertyMeta DateMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta JobCountMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta ProcBreakMeta;
        
        public static readonly UcsPropertyMeta ProcCapMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta TimeCapMeta;
        
        public static readonly UcsPropertyMeta TimeCappedMeta;
        
        public static readonly UcsMoMeta Meta;
        
        private string childAction;
        
        private string concurCap;
        
        private string date;
        
        private uint jobCount;
        
        private string name;
        
        private string procBreak;
        
        private string procCap;
        
        private string sacl;
        
        private string timeCap;
        
        private string timeCapped;
        
        /// <summary>
        /// The static constructor sets this to the single entry admin, the same privilege list it
        /// passes to Meta.
        /// </summary>
        public static string[] AccessPrivilege;
        
        /// <summary>
        /// Runs once before first use of the type, so every descriptor and Meta exist before any
        /// instance reads them.
        /// </summary>
        static TrigLocalAbsWindow() {
            // Each descriptor pairs a property name with its XML attribute name, its type, a
            // version marker and its access. The later arguments carry an optional pattern, named
            // words and a range string; for example, concurCap takes the word unlimited alongside
            // the range 0-65535.
            ConcurCapMeta = new UcsPropertyMeta("ConcurCap", "concurCap", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        CONCUR_CAP_UNLIMITED}, new string[] {
                        "0-65535"});
            // The pattern requires four digits, a dash, two digits, a dash, two digits, then T and
            // three colon-separated two-digit fields, with an optional dot and exactly three
            // fractional digits.
            DateMeta = new UcsPropertyMeta("Date", "date", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                        "0-4294967295"});
            JobCountMeta = new UcsPropertyMeta("JobCount", "jobCount", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] {
                        "0-4294967295"});
            // The pattern is a digit count of any length, then hours 00 to 23, minutes and
            // seconds, with one to three optional fractional digits. For example, 3:07:15:00.5
            // matches but 0:24:00:00 does not; the word none is the alternative. The range string
            // spans the whole unsigned 64-bit range.
            ProcBreakMeta = new UcsPropertyMeta("ProcBreak", "procBreak", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[0-9]+:([0-1][0-9]|2[0-3]):[0-5][0-9]:[0-5][0-9](\\.[0-9]{1,3})?", new string[] {
                        PROC_BREAK_NONE}, new string[] {
                        "0-18446744073709551615"});
            ProcCapMeta = new UcsPropertyMeta("ProcCap", "procCap", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        PROC_CAP_UNLIMITED}, new string[] {
                        "0-65535"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                        "0-4294967295"});
            // Sacl and TimeCapped carry version markers different from the rest. The pattern
            // allows up to five comma-joined tokens such as del,mod,cascade, and it also matches
            // the empty string.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            // Up to four comma-joined tokens from removed, created, modified and deleted, for
            // example created,modified.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            TimeCapMeta = new UcsPropertyMeta("TimeCap", "timeCap", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[0-9]+:([0-1][0-9]|2[0-3]):[0-5][0-9]:[0-5][0-9](\\.[0-9]{1,3})?", new string[] {
                        TIME_CAP_NONE}, new string[] {
                        "0-18446744073709551615"});
            TimeCappedMeta = new UcsPropertyMeta("TimeCapped", "timeCapped", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        TIME_CAPPED_FALSE,
                        TIME_CAPPED_NO,
                        TIME_CAPPED_TRUE,
                        TIME_CAPPED_YES}, new string[] {
                        "0-4294967295"});
            // The element name trigLocalAbsWindow matches the one WriteXml uses, and
            // local-abs-default matches MakeRn. The property list is sorted by XML name and leaves
            // out childAction.
            Meta = new UcsMoMeta("TrigLocalAbsWindow", "trigLocalAbsWindow", "local-abs-default", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[0], new string[] {
                        "admin"}, new UcsPropertyMeta[] {
                        ConcurCapMeta,
                        DateMeta,
                        DnMeta,
                        JobCountMeta,
                        NameMeta,
                        ProcBreakMeta,
                        ProcCapMeta,
                        RnMeta,
                        SaclMeta,
                        StatusMeta,
                        TimeCapMeta,
                        TimeCappedMeta});
            AccessPrivilege = new string[] {
                    "admin"};
        }
        
        /// <summary>
        /// This assigns the mask rather than OR-ing into it, so the next Dirty write emits every
        /// mask-gated attribute. Read-only attributes still appear only under All.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// ChildAction is absent from Meta's property list, yet bit 16 tracks it and WriteXml
        /// writes it like the public fields.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        
        /// <summary>
        /// Each writable setter ORs its bit and then stores the value as given. Assigning the value
        /// the field already holds still marks it dirty.
        /// </summary>
        public string ConcurCap {
            get {
                return this.concurCap;
            }
            set {
                dirtyMask0 |= FLD_MASK0_CONCURCAP;
                concurCap = value;
            }
        }
        
        public string Date {
            get {
                return this.date;
            }
            set {
                dirtyMask0 |= FLD_MASK0_DATE;
                date = value;
            }
        }
        
        /// <summary>
        /// Read-only properties have no setter and no dirty bit. They change only in LoadFromXml.
        /// </summary>
        public uint JobCount {
            get {
                return this.jobCount;
            }
        }
        
        public string Name {
            get {
                return this.name;
            }
        }
        
        public string ProcBreak {
            get {
                return this.procBreak;
            }
            set {
                dirtyMask0 |= FLD_MASK0_PROCBREAK;
                procBreak = value;
            }
        }
        
        public string ProcCap {
            get {
                return this.procCap;
            }
            set {
                dirtyMask0 |= FLD_MASK0_PROCCAP;
                procCap = value;
            }
        }
        
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        public string TimeCap {
            get {
                return this.timeCap;
            }
            set {
                dirtyMask0 |= FLD_MASK0_TIMECAP;
                timeCap = value;
            }
        }
        
        public string TimeCapped {
            get {
                return this.timeCapped;
            }
        }
        
        /// <summary>
        /// The argument is cast to UcsBase, so a ManagedObject of any other kind throws
        /// InvalidCastException before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// This writes the object under its own element name and delegates to the overload that
        /// takes a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "trigLocalAbsWindow", option);
        }
        
        /// <summary>
        /// The caller chooses the element name; the attributes and children are the same under any
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // If the object reports itself clean, Dirty output writes nothing at all, not even an
            // empty element.
            if (((option == WriteXmlOption.Dirty) 
                        && !this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Each writable attribute is written when the option is not Dirty or when its bit is
            // set. For example, after only ConcurCap = "8" on a loaded object, bit 32 is the only
            // one of this class's own bits set, so concurCap is the only one of its own fields
            // written.
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_CONCURCAP) != 0))) {
                w.WriteAttributeString("concurCap", this.concurCap);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_DATE) != 0))) {
                w.WriteAttributeString("date", this.date);
            }
            // Bits 1, 2 and 4 belong to the inherited dn, rn and status fields, which this class
            // writes but never marks.
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 1U) != 0))) {
                w.WriteAttributeString("dn", dn);
            }
            // Read-only values go out only under All, so neither Dirty nor any other option sends
            // them back. XmlConvert formats 42 as "42" regardless of culture.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("jobCount", XmlConvert.ToString(this.jobCount));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("name", this.name);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_PROCBREAK) != 0))) {
                w.WriteAttributeString("procBreak", this.procBreak);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_PROCCAP) != 0))) {
                w.WriteAttributeString("procCap", this.procCap);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 2U) != 0))) {
                w.WriteAttributeString("rn", rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 4U) != 0))) {
                w.WriteAttributeString("status", status);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_TIMECAP) != 0))) {
                w.WriteAttributeString("timeCap", this.timeCap);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("timeCapped", this.timeCapped);
            }
            // A single bit gates all extra properties together, so they are written either all at
            // once or not at all.
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 8U) != 0))) {
                // The first letter is lowercased, which undoes the uppercasing in LoadFromXml:
                // fooBar becomes FooBar when stored and fooBar again when written.
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children come after the attributes and before the end tag, because XmlWriter rejects
            // attributes once element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// The handle is stored first and passed on to each child that this call creates.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // This is read while the reader still sits on the element. Once it moves onto an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                // Any exception while handling one attribute, such as a bad jobCount, is caught
                // per attribute, so the remaining attributes still load.
                try {
                    string reader0 = r.Name;
                    if ((reader0 == "childAction")) {
                        childAction = r.Value;
                    }
                    else {
                        if ((reader0 == "concurCap")) {
                            concurCap = r.Value;
                        }
                        else {
                            if ((reader0 == "date")) {
                                date = r.Value;
                            }
                            else {
                                if ((reader0 == "dn")) {
                                    dn = r.Value;
                                }
                                else {
                                    if ((reader0 == "jobCount")) {
                                        // XmlConvert throws on values such as abc, -1 or
                                        // 4294967296; the catch below handles them.
                                        jobCount = XmlConvert.ToUInt32(r.Value);
                                    }
                                    else {
                                        if ((reader0 == "name")) {
                                            name = r.Value;
                                        }
                                        else {
                                            if ((reader0 == "procBreak")) {
                                                procBreak = r.Value;
                                            }
                                            else {
                                                if ((reader0 == "procCap")) {
                                                    procCap = r.Value;
                                                }
                                                else {
                                                    if ((reader0 == "rn")) {
                                                        rn = r.Value;
                                                    }
                                                    else {
                                                        if ((reader0 == "sacl")) {
                                                            sacl = r.Value;
                                                        }
                                                        else {
                                                            if ((reader0 == "status")) {
                                                                status = r.Value;
                                                            }
                                                            else {
                                                                if ((reader0 == "timeCap")) {
                                                                    timeCap = r.Value;
                                                                }
                                                                else {
                                                                    if ((reader0 == "timeCapped")) {
                                                                        timeCapped = r.Value;
                                                                    }
                                                                    else {
                                                                        // Unrecognised names are kept with their first
                                                                        // letter uppercased, so WriteXml can reproduce them.
                                                                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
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
                catch (Exception) {
                    // For example, jobCount="abc" is stored under JobCount in xtraProperty and
                    // leaves the jobCount field at its prior value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag. Reading on would consume the
            // nodes that follow it in the parent.
            if (isEmpty) {
                return;
            }
            // The loop stops at the first end tag at this level. It relies on each child's own
            // LoadFromXml reading through that child's subtree.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    // The element name selects the type of the new child, which is added before it
                    // loads so that it stays in order among its siblings.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// This returns the same fixed name that Meta lists as this class's default relative name.
        /// </summary>
        public static string MakeRn() {
            return "local-abs-default";
        }
    }
}
