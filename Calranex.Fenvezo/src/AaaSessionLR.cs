/*
 * Holds one aaaSessionLR record's attributes, reads them from an XML element and writes them back
 * as one. Each public setter records its field in the bit mask dirtyMask0, and WriteXml in
 * DirtyOnly mode writes only the attributes whose bits are set. LoadFromXml assigns fields
 * directly and bypasses the setters, so loading leaves the mask as it was. Unknown attributes, and
 * known ones whose numeric value fails to parse, go to xtraProperty. Child elements become objects
 * in child.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    
    public partial class AaaSessionLR : FenvezoManagedObject {

        /// <summary>
        /// Field bits start at 16. WriteXml uses the four lower bits (1, 2, 4, 8) for dn, rn,
        /// status and extra properties, and no setter in this class sets them.
        /// </summary>
        private const uint FLD_MASK0_AFFECTED = 16;

        private const uint FLD_MASK0_CAUSE = 32;

        private const uint FLD_MASK0_CHILDACTION = 64;

        private const uint FLD_MASK0_CODE = 128;

        private const uint FLD_MASK0_ID = 256;

        private const uint FLD_MASK0_IND = 512;

        private const uint FLD_MASK0_TXID = 1024;

        private const uint FLD_MASK0_USER = 2048;

        /// <summary>
        /// 4095 is bits 0 through 11: the eight named field bits plus the four lower ones.
        /// </summary>
        private const uint FLD_MASK0 = 4095;

        private string affected;

        private string cause;

        /// <summary>
        /// ChangeSet, Created, Descr, Sacl, SessionId, Severity and Trig have no setter and no
        /// dirty bit. Only LoadFromXml fills them, and only Normal mode writes them.
        /// </summary>
        private string changeSet;

        private string childAction;

        private string code;

        private string created;

        private string descr;

        private uint id;

        private string ind;

        private string sacl;

        private string sessionId;

        private string severity;

        private string trig;

        private ulong txId;

        private string user;

        public override void MarkDirty() {
                        // Assigns rather than ORs, so a following DirtyOnly write emits every
                        // masked attribute, including dn, rn, status and extras.
                        dirtyMask0 = FLD_MASK0;
        }//end of method

        public string Affected {
            get {
                                return this.affected;
            }
            set {
                                // Each setter marks the field dirty even when the new value equals
                                // the old one.
                                dirtyMask0 |= FLD_MASK0_AFFECTED;
                this.affected = value;
            }
        }
        public string Cause {
            get {
                                return this.cause;
            }
            set {
                                dirtyMask0 |= FLD_MASK0_CAUSE;
                this.cause = value;
            }
        }
        public string ChangeSet {
            get {
                                return this.changeSet;
            }
        }
        protected internal string ChildAction {
            get {
                                return this.childAction;
            }
            set {
                                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        public string Code {
            get {
                                return this.code;
            }
            set {
                                dirtyMask0 |= FLD_MASK0_CODE;
                this.code = value;
            }
        }
        public string Created {
            get {
                                return this.created;
            }
        }
        public string Descr {
            get {
                                return this.descr;
            }
        }
        public uint Id {
            get {
                                return this.id;
            }
            set {
                                dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }
        public string Ind {
            get {
                                return this.ind;
            }
            set {
                                dirtyMask0 |= FLD_MASK0_IND;
                this.ind = value;
            }
        }
        public string Sacl {
            get {
                                return this.sacl;
            }
        }
        public string SessionId {
            get {
                                return this.sessionId;
            }
        }
        public string Severity {
            get {
                                return this.severity;
            }
        }
        public string Trig {
            get {
                                return this.trig;
            }
        }
        public ulong TxId {
            get {
                                return this.txId;
            }
            set {
                                dirtyMask0 |= FLD_MASK0_TXID;
                this.txId = value;
            }
        }
        public string User {
            get {
                                return this.user;
            }
            set {
                                dirtyMask0 |= FLD_MASK0_USER;
                this.user = value;
            }
        }
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
                        // A direct cast, so an argument that is not a UcsBase throws
                        // InvalidCastException and nothing is added.
                        this.child.Add((UcsBase)mo);
        }//end of method~

        // WriteXml
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = WriteXmlOption.Normal) {
                        // Uses "aaaSessionLR" as the element name when the caller gives none.
                        this.WriteXml(w, "aaaSessionLR", option);
        }
        public override void WriteXml(XmlWriter w, String localName, Calranex.Ucs.Core.WriteXmlOption option = WriteXmlOption.Normal) {
            // In DirtyOnly mode an object for which IsDirty returns false produces no output at
            // all, not even an empty element.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty())) return;
            w.WriteStartElement(localName);
            // The pattern on each masked attribute: write it in any mode except DirtyOnly, or in
            // DirtyOnly only when its bit is set. For example, after only Cause is set, DirtyOnly
            // writes cause but not affected.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_AFFECTED) != 0)) w.WriteAttributeString("affected", this.affected);
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CAUSE) != 0)) w.WriteAttributeString("cause", this.cause);
            // Attributes without a dirty bit are tested for Normal, so any option other than
            // Normal, not just DirtyOnly, omits them.
            if ((option == WriteXmlOption.Normal)) w.WriteAttributeString("changeSet", this.changeSet);
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) w.WriteAttributeString("childAction", this.childAction);
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CODE) != 0)) w.WriteAttributeString("code", this.code);
            if ((option == WriteXmlOption.Normal)) w.WriteAttributeString("created", this.created);
            if ((option == WriteXmlOption.Normal)) w.WriteAttributeString("descr", this.descr);
            // Bit 1 covers dn, 2 covers rn and 4 covers status; bit 8 covers the extra properties.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 1u) != 0)) w.WriteAttributeString("dn", this.dn);
            // XmlConvert writes the number in culture-independent form, matching the
            // XmlConvert.ToUInt32 parse in LoadFromXml.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_ID) != 0)) w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_IND) != 0)) w.WriteAttributeString("ind", this.ind);
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 2u) != 0)) w.WriteAttributeString("rn", this.rn);
            if ((option == WriteXmlOption.Normal)) w.WriteAttributeString("sacl", this.sacl);
            if ((option == WriteXmlOption.Normal)) w.WriteAttributeString("sessionId", this.sessionId);
            if ((option == WriteXmlOption.Normal)) w.WriteAttributeString("severity", this.severity);
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 4u) != 0)) w.WriteAttributeString("status", this.status);
            if ((option == WriteXmlOption.Normal)) w.WriteAttributeString("trig", this.trig);
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_TXID) != 0)) w.WriteAttributeString("txId", XmlConvert.ToString(this.txId));
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_USER) != 0)) w.WriteAttributeString("user", this.user);
            // Extra property keys pass through FirstCharUpper when loaded and FirstCharLower here
            // when written. All of them are written together under the single bit 8.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 8u) != 0)) foreach (string pn in xtraProperty.Keys) w.WriteAttributeString(CoreUtils.FirstCharLower(pn), xtraProperty[pn]);
                        // Children are written in every mode, even when only the parent is dirty,
                        // and each child receives the same option.
                        childWriteXml(w, option);
            w.WriteEndElement();
        }//end of method
        // LoadFromXml
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
                        SetHandle(handle);
            // The try sits inside the loop around each attribute. A failing conversion affects
            // only that attribute, and the loop goes on to the next one.
            while (r.MoveToNextAttribute())try {
                  switch (r.Name) {
                    case "affected":
                    this.affected = r.Value;
                    break;
                    case "cause":
                    this.cause = r.Value;
                    break;
                    case "changeSet":
                    this.changeSet = r.Value;
                    break;
                    case "childAction":
                    this.childAction = r.Value;
                    break;
                    case "code":
                    this.code = r.Value;
                    break;
                    case "created":
                    this.created = r.Value;
                    break;
                    case "descr":
                    this.descr = r.Value;
                    break;
                    case "dn":
                    this.dn = r.Value;
                    break;
                    case "id":
                    // A value outside uint range, such as "4294967296" or "-1", makes
                    // XmlConvert.ToUInt32 throw. The catch then stores the raw text under key "Id"
                    // in xtraProperty, and id keeps its previous value.
                    this.id = XmlConvert.ToUInt32(r.Value);
                    break;
                    case "ind":
                    this.ind = r.Value;
                    break;
                    case "rn":
                    this.rn = r.Value;
                    break;
                    case "sacl":
                    this.sacl = r.Value;
                    break;
                    case "sessionId":
                    this.sessionId = r.Value;
                    break;
                    case "severity":
                    this.severity = r.Value;
                    break;
                    case "status":
                    this.status = r.Value;
                    break;
                    case "trig":
                    this.trig = r.Value;
                    break;
                    case "txId":
                    // Same fallback as id, with ulong range. For example, "abc" ends up in
                    // xtraProperty under "TxId".
                    this.txId = XmlConvert.ToUInt64(r.Value);
                    break;
                    case "user":
                    this.user = r.Value;
                    break;
                  default:
                    // Attributes not matched above are kept so that WriteXml can write them back.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
                    }
                } catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            // A self-closing element has no content or end tag. Returning here keeps the loop
            // below from reading into the following sibling.
            if (empty) return;
            // Text, whitespace and comment nodes are skipped. The first EndElement reached here is
            // this element's own, because each child's LoadFromXml consumes its subtree first.
            while (r.Read()) {
              if (r.NodeType == XmlNodeType.EndElement) return;
              if (r.NodeType == XmlNodeType.Element) {
                // ClassFactory picks the child's type by element name. The child is added to the
                // list before it loads.
                UcsBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                // The child receives the same handle as its parent.
                mo.LoadFromXml(r, handle);
              }
            }
        }//end of method
        
        // Constructor
        public AaaSessionLR() {
        }//end of method~
        
        public static String MakeRn(uint id) {
            // Formats the id as the relative name. For example, 42 gives "42".
            return String.Format("{0}", id.ToString());
        }
        
    }
}
