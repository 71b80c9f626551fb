/*
 * Represents one port-group aggregation definition object as an XML element. LoadFromXml fills its
 * fields from the element's attributes, keeps attributes it does not recognize in xtraProperty,
 * and loads nested elements as children through ClassFactory; WriteXml emits the same attributes
 * back. Setters on the writable properties set a bit in dirtyMask0, so WriteXml with
 * WriteXmlOption.Dirty can send only the changed attributes, while loading assigns fields directly
 * and sets no bits. The static constructor builds per-property metadata (value patterns, allowed
 * values, access type) and a Meta entry whose naming pattern matches MakeRn.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class EquipmentPortGroupAggregationDef : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values for hw40GPortGroupCap, policyOwner and type; each group matches the
        /// allowed-value array passed to the corresponding meta in the static constructor.
        /// </summary>
        public const string HW40_GPORT_GROUP_CAP_FALSE = "false";
        public const string HW40_GPORT_GROUP_CAP_NO = "no";
        public const string HW40_GPORT_GROUP_CAP_TRUE = "true";
        public const string HW40_GPORT_GROUP_CAP_YES = "yes";
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public const string TYPE_ADAPTOR_EXT = "adaptor-ext";
        public const string TYPE_ADAPTOR_PC = "adaptor-pc";
        public const string TYPE_FABRIC = "fabric";
        public const string TYPE_FABRIC_PC = "fabric-pc";
        public const string TYPE_HOST = "host";
        public const string TYPE_HOST_PC = "host-pc";
        public const string TYPE_SERVER_PC = "server-pc";
        public const string TYPE_SWITCH_ETHER = "switch-ether";
        public const string TYPE_SWITCH_FC = "switch-fc";

        /// <summary>
        /// This class's own dirty bits start at 16u; WriteXml tests bits 1u, 2u, 4u and 8u for dn,
        /// rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_DESCR = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private const uint FLD_MASK0_POLICYOWNER = 128u;
        private const uint FLD_MASK0_TYPE = 256u;
        /// <summary>
        /// 511u has bits 0 through 8 set (1+2+4+8 plus 16+32+64+128+256), covering every bit
        /// WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = 511u;

        public static readonly UcsPropertyMeta AggregationCapMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta Hw40GPortGroupCapMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Sets all nine bits, so a following Dirty-mode WriteXml emits every dirty-gated
        /// attribute, including dn, rn, status and the extra ones.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Fields without setters (aggregationCap, hw40GPortGroupCap, intId, policyLevel, sacl) are
        /// filled in this class only by LoadFromXml.
        /// </summary>
        private string aggregationCap;
        private string childAction;
        private string descr;
        private string hw40GPortGroupCap;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private string type;

        public static string[] AccessPrivilege = new string[] {
            "", 
        };

        /// <summary>
        /// Read-only with no dirty bit, so WriteXml emits it only in Normal mode.
        /// </summary>
        public string AggregationCap {
            get {
                return this.aggregationCap;
            }
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            // Each setter flags its bit before storing, even when the value is unchanged, so
            // reassigning the same value still counts as a change.
            set {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string Descr {
            get {
                return this.descr;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        public string Hw40GPortGroupCap {
            get {
                return this.hw40GPortGroupCap;
            }
        }

        protected internal string IntId {
            get {
                return this.intId;
            }
        }

        public string Name {
            get {
                return this.name;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public uint PolicyLevel {
            get {
                return this.policyLevel;
            }
        }

        public string PolicyOwner {
            get {
                return this.policyOwner;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        public string Sacl {
            get {
                return this.sacl;
            }
        }

        public string Type {
            get {
                return this.type;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_TYPE;
                this.type = value;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase; children added here share
        /// the child list that LoadFromXml fills.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            WriteXml(w, "equipmentPortGroupAggregationDef", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // Normal-only attributes are the read-only ones; an option other than Normal or Dirty
            // writes every dirty-gated attribute unconditionally but skips these.
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("aggregationCap", this.aggregationCap);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("hw40GPortGroupCap", this.hw40GPortGroupCap);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("intId", this.intId);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.Normal) {
                // XmlConvert produces culture-independent digits, which LoadFromXml reads back
                // with XmlConvert.ToUInt32.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TYPE) != 0) {
                w.WriteAttributeString("type", this.type);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0) {
                // Keys were stored through FirstCharUpper in LoadFromXml and pass through
                // FirstCharLower here.
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children are written after all attributes, because XmlWriter cannot add attributes
            // once element content has started.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null) {
            // IsEmptyElement is read before MoveToNextAttribute puts the reader on attribute
            // nodes, where it would no longer describe the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);

            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "aggregationCap":
                            // Assigned directly rather than through setters, so a freshly loaded
                            // object carries no dirty bits from these attributes.
                            this.aggregationCap = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "hw40GPortGroupCap":
                            this.hw40GPortGroupCap = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "policyLevel":
                            // Throws FormatException or OverflowException for non-numeric text or
                            // values above 4294967295; the catch below then keeps the raw text as
                            // an extra property named PolicyLevel.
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
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept with a capitalized first letter so
                            // WriteXml can write them back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's following nodes.
            if (isEmpty) {
                return;
            }

            // Text, whitespace and comment nodes are skipped; only elements become children.
            while (r.Read()) {
                // Returns on the first end tag reached at this level, which is this element's own
                // end only if each child's LoadFromXml consumes its subtree through its end tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element) {
                    // The element name selects the class to create; the child is added to the list
                    // before it loads and receives the same handle.
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    this.child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from the naming property: type "fabric" gives
        /// "port-group-aggr-def-fabric", the form of Meta's pattern "port-group-aggr-def-[Type]".
        /// </summary>
        public static string MakeRn(string type) {
            return string.Format("port-group-aggr-def-{0}", type);
        }

        public EquipmentPortGroupAggregationDef() { }

        /// <summary>
        /// Runs once before the class is first used, so every meta field is set before any instance
        /// or caller reads it.
        /// </summary>
        static EquipmentPortGroupAggregationDef() {
            // aggregationCap's pattern allows up to three comma-separated items from defaultValue,
            // none and port-channel, for example "none,port-channel"; the pattern's second group
            // is optional, so an empty string also matches.
            AggregationCapMeta = new UcsPropertyMeta("AggregationCap", "aggregationCap", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Implicit, null, null, @"((defaultValue|none|port-channel),){0,2}(defaultValue|none|port-channel){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

            // Descr accepts up to 256 characters from letters, digits, space and the listed
            // punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { @"0-4294967295" });

            // Dn and Rn carry the numeric arguments 0u and 256u in place of a value pattern.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Implicit, 0u, 256u, null, new string[] {  }, new string[] { @"0-4294967295" });

            // An allowed-value list replaces the pattern here; the values match the
            // HW40_GPORT_GROUP_CAP constants.
            Hw40GPortGroupCapMeta = new UcsPropertyMeta("Hw40GPortGroupCap", "hw40GPortGroupCap", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { @"0-4294967295" });

            // Name accepts at most 16 characters from letters, digits and - . : _, and an empty
            // string also matches.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { @"0-4294967295" });

            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });

            // The allowed values match the POLICY_OWNER constants; the property is ReadWrite, like
            // its setter, which sets a dirty bit.
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] { @"0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Implicit, 0u, 256u, null, new string[] {  }, new string[] { @"0-4294967295" });

            // Sacl allows up to five comma-separated items from none, del, mod, addchild and
            // cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

            // Type has Naming access and is the value MakeRn embeds; its allowed values match the
            // TYPE constants.
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "adaptor-ext", "adaptor-pc", "fabric", "fabric-pc", "host", "host-pc", "server-pc", "switch-ether", "switch-fc" }, new string[] { @"0-4294967295" });

            // The array lists eleven properties; childAction and intId are read and written by
            // this class but have no meta of their own.
            Meta = new UcsMoMeta("EquipmentPortGroupAggregationDef", "equipmentPortGroupAggregationDef", "port-group-aggr-def-[Type]", _VersionMeta.Version201m, UcsMoMeta.AccessType.Read, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { AggregationCapMeta, DescrMeta, DnMeta, Hw40GPortGroupCapMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta });
        }
    }
}
