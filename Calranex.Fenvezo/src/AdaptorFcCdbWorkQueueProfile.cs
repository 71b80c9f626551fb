/*
 * Maps one managed object named by rn "fc-cdb-work-q" to and from an XML element. It holds two
 * writable ushort settings (count and ringSize), a read-only sacl string and a childAction string,
 * and keeps a bit mask of which fields were set. Setters and MarkDirty fill dirtyMask0. WriteXml
 * reads that mask so that a Dirty write emits only changed attributes, while other options emit
 * all of them. LoadFromXml fills the fields straight from the reader's attributes and then builds
 * child objects through ClassFactory.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo {
    /// <summary>
    /// Static metadata describes each property, and instance fields hold the values; both WriteXml
    /// overloads and LoadFromXml use the same attribute names.
    /// </summary>
    public class AdaptorFcCdbWorkQueueProfile : FenvezoManagedObject {
        /// <summary>
        /// Bits 16, 32 and 64 are used for this class's own fields because the writer tests 0x01,
        /// 0x02, 0x04 and 0x08 for dn, rn, status and the extra properties. FLD_MASK0 is 127, which
        /// is all seven bits from 1 through 64 ORed together.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_COUNT = 32u;
        private const uint FLD_MASK0_RINGSIZE = 64u;
        private const uint FLD_MASK0 = 127u;
        /// <summary>
        /// The range 1-8 is recorded only here; the Count setter stores any ushort value it is
        /// given.
        /// </summary>
        public static readonly UcsPropertyMeta CountMeta = new UcsPropertyMeta("Count", "count", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Readwrite, null, null, null, new string[] {}, new string[] {
                    "1-8"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Readonly, 0x00, 0x100, null, new string[] {}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// The range 64-512 is likewise stored only as metadata, and RingSize accepts any ushort.
        /// </summary>
        public static readonly UcsPropertyMeta RingSizeMeta = new UcsPropertyMeta("RingSize", "ringSize", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Readwrite, null, null, null, new string[] {}, new string[] {
                    "64-512"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Readonly, 0x00, 0x100, null, new string[] {}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// Sacl is read-only and is tagged with Version302a, while the other properties use
        /// Version101e. Its pattern allows up to five comma-separated words from none, del, mod,
        /// addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Readonly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {
                    "0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Readwrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// The third argument "fc-cdb-work-q" is the same string that MakeRn returns. The privilege
        /// list matches AccessPrivilege. ChildAction has no property meta in this list.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFcCdbWorkQueueProfile", "adaptorFcCdbWorkQueueProfile", "fc-cdb-work-q", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {
                    "admin",
                    "ls-config-policy",
                    "ls-server-policy",
                    "ls-storage"}, new UcsPropertyMeta[] {
                    CountMeta,
                    DnMeta,
                    RingSizeMeta,
                    RnMeta,
                    SaclMeta,
                    StatusMeta});
        private string childAction;
        private ushort count;
        private ushort ringSize;
        private string sacl;
        public static string[] AccessPrivilege = {
                    "admin",
                    "ls-config-policy",
                    "ls-server-policy",
                    "ls-storage"};

        /// <summary>
        /// Sets every tracked bit, so the next Dirty write emits childAction, count, dn, ringSize,
        /// rn, status and the extra properties. Sacl is still left out, because it is written only
        /// under Default.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            // Marks bit 16 so that a Dirty write includes childAction.
            set {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public ushort Count {
            get {
                return this.count;
            }
            // Example: on a fresh object, setting Count = 4 and then RingSize = 128 ORs in 32 and
            // 64, so dirtyMask0 becomes 96. A Dirty write then emits count="4" and ringSize="128".
            set {
                this.dirtyMask0 |= FLD_MASK0_COUNT;
                this.count = value;
            }
        }

        public ushort RingSize {
            get {
                return this.ringSize;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_RINGSIZE;
                this.ringSize = value;
            }
        }

        /// <summary>
        /// There is no setter, so sacl only gets a value from LoadFromXml.
        /// </summary>
        public string Sacl {
            get {
                return this.sacl;
            }
        }

        #region Constructors
        #endregion
        #region Methods
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0) {
            this.WriteXml(w, "adaptorFcCdbWorkQueueProfile", option);
        }

        /// <summary>
        /// Under Dirty, each attribute is written only when its bit is set. Under any other option,
        /// every guarded attribute is written whatever the mask holds.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0) {
            // When IsDirty reports false, nothing is written at all, not even the start and end
            // tags.
            if (((option == WriteXmlOption.Dirty) && !this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_COUNT) != 0))) {
                w.WriteAttributeString("count", XmlConvert.ToString(this.count));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 0x01) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_RINGSIZE) != 0))) {
                w.WriteAttributeString("ringSize", XmlConvert.ToString(this.ringSize));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 0x02) != 0))) {
                w.WriteAttributeString("rn", this.rn);
            }
            // Sacl has no dirty bit, so it is written only under Default and is left out under
            // Dirty and under any other option.
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 0x04) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            // The extra properties share bit 0x08. Their names are lower-cased at the first
            // character, which reverses the FirstCharUpper call used when they were stored.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 0x08) != 0))) {
                foreach (string prop in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), this.xtraProperty[prop]);
                }
            }
            // Children are written after the attributes and before WriteEndElement, so they appear
            // nested inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read before the loop, because once the reader has moved onto an attribute,
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so loading sets no
            // dirty bits.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "count":
                            // XmlConvert throws on text that is not a number, and on values above
                            // 65535 such as "70000". The catch below then keeps the raw text
                            // instead of failing the load.
                            this.count = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "ringSize":
                            this.ringSize = XmlConvert.ToUInt16(r.Value);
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
                        default:
                            // Attributes with unknown names are kept under their name with the
                            // first character upper-cased, and WriteXml writes them back out.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // A value that fails to parse is stored as an extra property. The field keeps
                    // whatever value it already had.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (empty) {
                return;
            }
            // This loop stops at the first EndElement it reaches. So each child's LoadFromXml must
            // leave the reader on that child's own end tag, or the parent would return early.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    // The child is added to the list before it loads, and it receives the same
                    // handle as its parent.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn() {
            // Format with no arguments returns the literal, so the rn is always "fc-cdb-work-q".
            string rn = string.Format("fc-cdb-work-q");
            return rn;
        }
        public AdaptorFcCdbWorkQueueProfile() {
        }
        #endregion
    }
}
