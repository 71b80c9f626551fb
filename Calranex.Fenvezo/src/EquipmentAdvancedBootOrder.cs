/*
 * Holds one managed object's attributes as strings plus a numeric policy level, and moves them to
 * and from XML. The static constructor builds the metadata for each property and for the class.
 * LoadFromXml fills an instance from a reader's attributes and child elements. Setters change
 * values and set bits in the base class's dirty mask. WriteXml writes either every attribute or,
 * in Dirty mode, only the attributes whose bits are set, so a change made through a setter is only
 * sent if the same instance is written afterwards.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    using System.Xml;

    public class EquipmentAdvancedBootOrder : FenvezoManagedObject {
        /// <summary>
        /// Each property meta pairs the property name with its XML attribute name, type, access
        /// kind, an optional regex restriction and an optional list of allowed values; the static
        /// constructor fills them all.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IsSupportedMeta;
        public static readonly UcsPropertyMeta MinBiosVersionMeta;
        public static readonly UcsPropertyMeta MinGarviliaVersionMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        /// <summary>
        /// Class metadata: its naming pattern "advbootordsupp-[IsSupported]" builds the rn from
        /// IsSupported, and it lists all eleven property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Dirty-mask bits. WriteXml tests the literal bits 1, 2, 4 and 8 for dn, rn, status and
        /// the extra properties, and these constants hold the next five bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_DESCR = 0x20;
        private const uint FLD_MASK0_ISSUPPORTED = 0x40;
        private const uint FLD_MASK0_NAME = 0x80;
        private const uint FLD_MASK0_POLICYOWNER = 0x100;
        /// <summary>
        /// 0x1ff covers bits 0x1 through 0x100, so it sets all nine dirty bits used in WriteXml at
        /// once.
        /// </summary>
        private const uint FLD_MASK0 = 0x1ff;
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// The four IsSupported values are exactly the allowed-value list given to IsSupportedMeta;
        /// the setter does not check against them.
        /// </summary>
        public const string IS_SUPPORTED_FALSE = "false";
        public const string IS_SUPPORTED_NO = "no";
        public const string IS_SUPPORTED_TRUE = "true";
        public const string IS_SUPPORTED_YES = "yes";
        /// <summary>
        /// These are the allowed-value list given to PolicyOwnerMeta; the PolicyOwner setter does
        /// not enforce them.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        private string childAction;
        private string descr;
        private string intId;
        private string isSupported;
        private string minBiosVersion;
        private string minGarviliaVersion;
        private string name;
        /// <summary>
        /// Kept as uint because LoadFromXml parses it with XmlConvert and WriteXml formats it back
        /// the same way.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        public static string[] AccessPrivilege;

        static EquipmentAdvancedBootOrder() {
            // The Descr pattern allows up to 256 characters from letters, digits, space and the
            // listed punctuation; nothing in this class applies it when the setter runs.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[0], new string[] { "0-4294967295" });
            // IsSupported has the Naming access kind because its value forms the rn, as MakeRn
            // shows.
            IsSupportedMeta = new UcsPropertyMeta("IsSupported", "isSupported", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { IS_SUPPORTED_FALSE, IS_SUPPORTED_NO, IS_SUPPORTED_TRUE, IS_SUPPORTED_YES }, new string[] { "0-4294967295" });
            MinBiosVersionMeta = new UcsPropertyMeta("MinBiosVersion", "minBiosVersion", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] { "0-4294967295" });
            MinGarviliaVersionMeta = new UcsPropertyMeta("MinGarviliaVersion", "minGarviliaVersion", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] { "0-4294967295" });
            // Name is restricted to at most 16 characters of letters, digits, '-', '.', ':' and
            // '_'.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] { "0-4294967295" });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[0], new string[] { "0-4294967295" });
            // The Sacl pattern accepts a comma-separated list of up to five of none, del, mod,
            // addchild and cascade, for example "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // The Status pattern accepts up to four of removed, created, modified and deleted,
            // separated by commas.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            Meta = new UcsMoMeta("EquipmentAdvancedBootOrder", "equipmentAdvancedBootOrder", "advbootordsupp-[IsSupported]", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadOnly, new string[0], new string[] { "" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, IsSupportedMeta, MinBiosVersionMeta, MinGarviliaVersionMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });
            AccessPrivilege = new string[] { "" };
        }

        public EquipmentAdvancedBootOrder() {
        }

        /// <summary>
        /// Setting every bit makes a Dirty-mode WriteXml emit all nine bit-guarded attribute
        /// groups, as if each setter had been called.
        /// </summary>
        public override void MarkDirty() {
            base.dirtyMask0 = FLD_MASK0;
        }

        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the class's own element name; the overload below lets a caller write the same
        /// attributes under another element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "equipmentAdvancedBootOrder", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object that is not dirty writes nothing at all, not even an empty
            // element, and its children are not visited.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each bit-guarded attribute is written for any option other than Dirty, and in Dirty
            // mode only if its bit is set.
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 1u) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            // intId, minBiosVersion, minGarviliaVersion, policyLevel and sacl are written only for
            // All. Any other option, Dirty included, leaves them out whatever the mask holds.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("intId", this.intId);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & FLD_MASK0_ISSUPPORTED) != 0)) {
                w.WriteAttributeString("isSupported", this.isSupported);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("minBiosVersion", this.minBiosVersion);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("minGarviliaVersion", this.minGarviliaVersion);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)) {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 2u) != 0)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 4u) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            // Extra properties were stored with a leading capital by LoadFromXml and are lowered
            // again here, so an unknown attribute "fooBar" is read as "FooBar" and written back as
            // "fooBar".
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 8u) != 0)) {
                foreach (string str in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                }
            }
            // Children are written inside this element, after all attributes, and get the same
            // option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            // Every attribute is visited once. Known names go to their fields, and any other name
            // goes to the extra-property map.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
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

                        case "isSupported":
                            this.isSupported = r.Value;
                            break;

                        case "minBiosVersion":
                            this.minBiosVersion = r.Value;
                            break;

                        case "minGarviliaVersion":
                            this.minGarviliaVersion = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "policyLevel":
                            // A value that is not a valid unsigned 32-bit number makes XmlConvert
                            // throw, and the catch below then keeps the raw text under
                            // "PolicyLevel" in the extra properties instead of failing the load.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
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

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // This Add sits outside the try, so an exception it raises leaves the method.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // For an empty element there are no children to read, and the reader stays on the last
            // attribute.
            if (!isEmptyElement) {
                while (r.Read()) {
                    // The loop stops at the first end tag it reads, so each child's LoadFromXml
                    // must consume through its own end tag, or this object would stop reading at a
                    // child's closing tag.
                    if (r.NodeType == XmlNodeType.EndElement) {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element) {
                        // The element name picks the class to create. The child is added to the
                        // list before it is loaded and shares this object's handle.
                        UcsBase base2 = ClassFactory.CreateObject(r.Name);
                        this.child.Add(base2);
                        base2.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the rn in the form of Meta's naming pattern, for example MakeRn("yes") gives
        /// "advbootordsupp-yes". The argument is not checked, so null gives "advbootordsupp-".
        /// </summary>
        public static string MakeRn(string isSupported) {
            return string.Format("advbootordsupp-{0}", isSupported);
        }

        /// <summary>
        /// Only derived or same-assembly code can set this. Setting it flags bit 0x10 so a Dirty
        /// write includes childAction.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                this.childAction = value;
                base.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        /// <summary>
        /// Each public setter below stores the value without checking it and ORs in its own dirty
        /// bit.
        /// </summary>
        public string Descr {
            get {
                return this.descr;
            }
            set {
                this.descr = value;
                base.dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }

        /// <summary>
        /// This has no setter, so only LoadFromXml fills it. The same holds for MinBiosVersion,
        /// MinGarviliaVersion, PolicyLevel and Sacl.
        /// </summary>
        protected internal string IntId {
            get {
                return this.intId;
            }
        }

        /// <summary>
        /// Changing IsSupported does not update rn or dn, which are only set by LoadFromXml or the
        /// base class.
        /// </summary>
        public string IsSupported {
            get {
                return this.isSupported;
            }
            set {
                this.isSupported = value;
                base.dirtyMask0 |= FLD_MASK0_ISSUPPORTED;
            }
        }

        public string MinBiosVersion {
            get {
                return this.minBiosVersion;
            }
        }

        public string MinGarviliaVersion {
            get {
                return this.minGarviliaVersion;
            }
        }

        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
                base.dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        /// <summary>
        /// Reads as 0 until LoadFromXml sets it from a parsable policyLevel attribute.
        /// </summary>
        public uint PolicyLevel {
            get {
                return this.policyLevel;
            }
        }

        /// <summary>
        /// Flags bit 0x100, the highest bit covered by FLD_MASK0.
        /// </summary>
        public string PolicyOwner {
            get {
                return this.policyOwner;
            }
            set {
                this.policyOwner = value;
                base.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
            }
        }

        /// <summary>
        /// Sacl is written only with option All, and LoadFromXml is the only place in this class
        /// that sets it.
        /// </summary>
        public string Sacl {
            get {
                return this.sacl;
            }
        }
    }
}
