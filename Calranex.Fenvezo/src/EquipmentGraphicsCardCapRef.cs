/*
 * Represents one equipmentGraphicsCardCapRef element as a mutable object that records which fields
 * have changed. The read-write setters set bits in the inherited dirtyMask0, and WriteXml uses
 * those bits in Dirty mode to emit only changed attributes. LoadFromXml fills the fields straight
 * from reader attributes without touching the mask, keeps unknown attributes in xtraProperty, and
 * builds child objects recursively. The static constructor builds per-property metadata and the
 * class-level Meta, whose rn pattern is the same one MakeRn formats.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class EquipmentGraphicsCardCapRef : FenvezoManagedObject 
    {
        /// <summary>
        /// These are the only values IsSupportedMeta lists as allowed for isSupported; nothing in
        /// this class checks loaded values against them.
        /// </summary>
        public const string IS_SUPPORTED_NO = "no";
        public const string IS_SUPPORTED_YES = "yes";

        /// <summary>
        /// Bits in dirtyMask0 for the settable fields. WriteXml reads 0x1, 0x2, 0x4 and 0x8 for dn,
        /// rn, status and the extra attributes, so the class bits start at 0x10. A new field would
        /// take 0x100, which lies outside the 0xff that MarkDirty sets.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_MODEL = 0x20u;
        private const uint FLD_MASK0_REVISION = 0x40u;
        private const uint FLD_MASK0_VENDOR = 0x80u;
        private const uint FLD_MASK0 = 0xffu;
        
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IsSupportedMeta;
        public static readonly UcsPropertyMeta ModelMeta;
        public static readonly UcsPropertyMeta RevisionMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VendorMeta;
        
        public static readonly UcsMoMeta Meta;

        private string childAction;
        private string isSupported;
        private string model;
        private string revision;
        private string sacl;
        private string vendor;

        /// <summary>
        /// Sets bits 0x1 through 0x80, so a Dirty-mode WriteXml then writes everything Dirty mode
        /// can write: all attributes except isSupported and sacl, which are only written under
        /// AllConfig.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = 0xffu;
        }
        #region Properties

        /// <summary>
        /// The setter is reachable only inside the assembly or from subclasses, but it still marks
        /// the field dirty like the public setters.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        
        /// <summary>
        /// Has no setter and no dirty bit. Only LoadFromXml assigns it, and WriteXml writes it only
        /// under AllConfig, so changes never travel in a Dirty write. Sacl below follows the same
        /// rule.
        /// </summary>
        public string IsSupported
        {
            get
            {
                return this.isSupported;
            }
        }
        
        public string Model
        {
            get
            {
                return this.model;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_MODEL;
                this.model = value;
            }
        }
        
        public string Revision
        {
            get
            {
                return this.revision;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_REVISION;
                this.revision = value;
            }
        }
        
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        
        public string Vendor
        {
            get
            {
                return this.vendor;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_VENDOR;
                this.vendor = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase, before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            WriteXml(w, "equipmentGraphicsCardCapRef", option);
        }

        /// <summary>
        /// In Dirty mode, each settable attribute is written only when its bit is set. For example,
        /// if the object is dirty and dirtyMask0 holds only 0x20 (from the Model setter), the
        /// element carries just model, followed by whatever childWriteXml emits. Any option other
        /// than Dirty writes every settable attribute regardless of the mask.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // A clean object in Dirty mode writes nothing at all, not even an empty element.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // 0x1, 0x2 and 0x4 below are the dn, rn and status bits; they are not named in this
            // class.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.AllConfig))
            {
                w.WriteAttributeString("isSupported", this.isSupported);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MODEL) != 0))
            {
                w.WriteAttributeString("model", this.model);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_REVISION) != 0))
            {
                w.WriteAttributeString("revision", this.revision);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.AllConfig))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VENDOR) != 0))
            {
                w.WriteAttributeString("vendor", this.vendor);
            }
            // The 0x8 bit gates all extra attributes together. Keys were stored with the first
            // letter upper-cased on load, and lowering it here restores the attribute name as it
            // was read.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8u) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, before the end tag closes it.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It returns with the
        /// reader on the matching end element, or still on the attributes if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            bool inEmpty = r.IsEmptyElement;

            SetHandle(handle);

            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "isSupported":
                            this.isSupported = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "revision":
                            this.revision = r.Value;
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
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept under a name with its first letter
                            // upper-cased, so WriteXml can write them back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Every case here is a plain string assignment, so the attribute is stored in
                    // xtraProperty only if something in the try block throws.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element such as <equipmentGraphicsCardCapRef dn="x"/> has no children and
            // no end tag to consume.
            if (inEmpty) return;

            // Each child's LoadFromXml consumes that child's subtree. The next EndElement seen at
            // this level is therefore this object's own closing tag, which ends the loop. Text and
            // other node types are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                
                if (r.NodeType == XmlNodeType.Element) {
                    // The element name selects the concrete type. The child receives the same
                    // handle as its parent.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Produces the pattern given in Meta. For example, MakeRn("V1", "M2", "R3") gives
        /// "manufacturer-V1-model-M2-revision-R3". The arguments are inserted without checks.
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }
        #endregion

        #region Constructors

        public EquipmentGraphicsCardCapRef() {
        }
        #endregion
        /// <summary>
        /// Runs once before the first use of the type. IsSupported, Sacl and Status carry their
        /// allowed values or patterns here. Model, Revision and Vendor are ReadWrite, which matches
        /// the fields that have setters and dirty bits.
        /// </summary>
        static EquipmentGraphicsCardCapRef() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            IsSupportedMeta = new UcsPropertyMeta("IsSupported", "isSupported", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { IS_SUPPORTED_NO, IS_SUPPORTED_YES }, new string[] { "0-4294967295" });
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadWrite, 1, 0x1fe, null, new string[0], new string[] { "0-4294967295" });
            RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadWrite, 1, 0x1fe, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Accepts up to five comma-separated flags from none, del, mod, addchild and cascade,
            // for example "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.Read, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadWrite, 1, 0x1fe, null, new string[0], new string[] { "0-4294967295" });
            // The property list has the same order as the attributes in WriteXml and LoadFromXml.
            // The empty-string entry matches AccessPrivilege below.
            Meta = new UcsMoMeta("EquipmentGraphicsCardCapRef", "equipmentGraphicsCardCapRef", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version213a, UcsMoMeta.AccessType.Write, new string[0], new string[] { "" } , new UcsPropertyMeta[] { DnMeta, IsSupportedMeta, ModelMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta });
        }

        public static string[] AccessPrivilege = new string[] { "" };
    }
}
