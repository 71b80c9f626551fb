/*
 * Holds one LAN pin group record as an in-memory object and converts it to and from XML elements
 * tagged fabricLanPinGroup. The static constructor builds the metadata that all instances share.
 * Setters record changes in the inherited dirty mask, and WriteXml reads that mask so that a Dirty
 * write sends only changed attributes. LoadFromXml fills fields straight from attributes without
 * touching the mask. It keeps unknown or unparsable attributes in the extra-property map and turns
 * nested elements into children through the class factory. MakeRn builds the relative name from
 * the group name.
 */
namespace Calranex.Fenvezo {
    using System.ComponentModel;
    using System.Text;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class FabricLanPinGroup : FenvezoManagedObject {
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// Dirty-mask bits for the writable fields. Bits 1, 2, 4 and 8 belong to dn, rn, status and
        /// the extra properties, and WriteXml tests those bits by literal value.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;
        private const uint FLD_MASK0_DESCR = 32;
        private const uint FLD_MASK0_NAME = 64;
        private const uint FLD_MASK0_POLICYOWNER = 128;
        /// <summary>
        /// Sum of bits 1 through 128, so MarkDirty flags every attribute that WriteXml can gate,
        /// including dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0 = 255;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SizeMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private uint size;
        /// <summary>
        /// Holds the same privilege names that the static constructor passes into Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
                "admin",
                "ext-lan-config",
                "ext-lan-policy"};
        
        #region Constructor
        /// <summary>
        /// Runs once before the type is first used, so every metadata field is assigned before any
        /// instance serializes or looks up Meta.XmlTag.
        /// </summary>
        static FabricLanPinGroup()
        {
            // The pattern allows zero to 256 characters from the listed set, so an empty
            // description also matches.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite , null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { },new string[] { "0-4294967295" });

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read , 0, 256, null, new string[] { },new string[] { "0-4294967295" });

            // Name is the naming property. Its pattern allows 1 to 16 letters, digits, dashes,
            // dots, colons or underscores, and its value fills the [Name] slot of the rn format.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.NamingProperty , null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { },new string[] { "0-4294967295" });

            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read , null, null, null, new string[] { },new string[] { "0-4294967295" });

            // The allowed values are exactly the three POLICY_OWNER constants declared above.
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite , null, null, null, new string[] { "local", "pending-policy", "policy"},new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read , 0, 256, null, new string[] { },new string[] { "0-4294967295" });

            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read , null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { },new string[] { "0-4294967295" });

            SizeMeta = new UcsPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Read , null, null, null, new string[] { },new string[] { "0-4294967295" });

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite , null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { },new string[] { "0-4294967295" });

            // Declares FabricLanPinTarget and FaultInst as child classes and lan-pin-group-[Name]
            // as the rn format, which MakeRn reproduces.
            Meta = new UcsMoMeta("FabricLanPinGroup", "fabricLanPinGroup", "lan-pin-group-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {"FabricLanPinTarget", "FaultInst" }, new string[] { "admin", "ext-lan-config", "ext-lan-policy" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, SizeMeta, StatusMeta });

        }

        #endregion

        #region Properties
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.childAction = value;
                // The setter ORs its bit in without comparing old and new values, so assigning an
                // unchanged value still marks the field as changed. The other setters behave the
                // same way.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }

            set
            {
                this.descr = value;
                this.dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }

        /// <summary>
        /// Read-only here: LoadFromXml sets it, and WriteXml emits it only with the All option.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
                this.dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }

        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }

            set
            {
                this.policyOwner = value;
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public uint Size
        {
            get
            {
                return this.size;
            }
        }
        #endregion

        #region Methods
        public override void MarkDirty()
        {
            // Overwrites the mask instead of ORing into it, giving the value 255.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, Meta.XmlTag, option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Under Dirty, an unchanged object writes nothing at all, not even an empty element,
            // so it drops out of its parent's dirty output.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) { return; }
            w.WriteStartElement(localName);
            // In full modes every writable attribute is written. Under Dirty, only attributes
            // whose bit is set are written. For example, if only Descr was assigned, the mask is
            // 32 and the element carries descr alone, plus whatever childWriteXml adds.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            { w.WriteAttributeString("childAction", this.childAction); }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            { w.WriteAttributeString("descr", this.descr); }
            // No setter in this class sets bits 1, 2, 4 or 8; here only MarkDirty turns them on.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0))
            { w.WriteAttributeString("dn", this.dn); }
            // The read-only attributes intId, policyLevel, sacl and size appear only with the All
            // option and never in Dirty output.
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("intId", this.intId); }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            { w.WriteAttributeString("name", this.name); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("policyLevel", ((System.Xml.XmlConvert.ToString(this.policyLevel)))); }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            { w.WriteAttributeString("policyOwner", this.policyOwner); }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0))
            { w.WriteAttributeString("rn", this.rn); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("sacl", this.sacl); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("size", ((System.Xml.XmlConvert.ToString(this.size)))); }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0))
            { w.WriteAttributeString("status", this.status); }
            // Each stored key passes through CoreUtils.FirstCharLower, which mirrors the
            // FirstCharUpper applied when LoadFromXml stored it.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, so this call must come before
            // WriteEndElement.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // A failed conversion is caught, such as a policyLevel or size that is
                // non-numeric, negative or above 4294967295. The raw text is then stored as an
                // extra property instead of aborting the load.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            // Fields are assigned directly rather than through the setters, so
                            // loading leaves the dirty mask as it was.
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "policyLevel":
                            this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "size":
                            this.size = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // An unrecognised attribute keeps its value, filed under its name
                            // after CoreUtils.FirstCharUpper.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), (r.Value));
                            break;
                    }
                }
                catch
                { this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), (r.Value)); }
            }
            // A self-closing element has no content, and reading further would consume nodes that
            // belong to the parent.
            if (isEmpty) { return; }
            while (r.Read())
            {
                // The first end tag met at this level closes this element, provided each child's
                // load stops at its own end tag as this method does.
                if (r.NodeType == XmlNodeType.EndElement)
                { return; }
                if (r.NodeType != XmlNodeType.Element)
                { continue; }
                // Text, whitespace and comment nodes were skipped above. Each element becomes a
                // child created from its tag name, and it is added before it loads its own
                // attributes and subtree.
                UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                this.child.Add(ucsBase);
                ucsBase.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// For example, MakeRn("uplinks") returns lan-pin-group-uplinks. A null name gives
        /// lan-pin-group-, because string.Format writes null as empty.
        /// </summary>
        public static string MakeRn(string name)
        {
            StringBuilder rn_buf = new StringBuilder();
            rn_buf.Append(string.Format("lan-pin-group-{0}", name));

            return rn_buf.ToString();
        }
        #endregion
    }
}
