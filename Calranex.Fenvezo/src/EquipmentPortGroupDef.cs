/*
 * Models a port group definition as a managed object that moves between XML attributes and typed
 * fields. Static metadata objects describe each property (its type, access, validation pattern and
 * allowed values) and the class as a whole, and the type value names the object. Setters on
 * writable properties set bits in a dirty mask, and WriteXml reads that mask in Dirty mode so that
 * only changed attributes are written. LoadFromXml assigns fields directly without touching the
 * mask. Unknown attributes, and attributes whose numeric parsing fails, are kept as extra
 * properties and written back out, while nested elements become children that are created by the
 * class factory and loaded recursively.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using System.ComponentModel;
    using Calranex.Ucs.Core;

    /// <exclude />
    public class EquipmentPortGroupDef : FenvezoManagedObject {
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// These values match the allowed values listed in PolicyOwnerMeta.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// These values match the allowed values in TypeMeta, where type is the naming property
        /// that also builds the relative name.
        /// </summary>
        public const string TYPE_ADAPTOR_EXT = "adaptor-ext";
        public const string TYPE_ADAPTOR_PC = "adaptor-pc";
        public const string TYPE_FABRIC = "fabric";
        public const string TYPE_FABRIC_PC = "fabric-pc";
        public const string TYPE_HOST = "host";
        public const string TYPE_HOST_PC = "host-pc";
        public const string TYPE_SERVER_PC = "server-pc";
        public const string TYPE_SWITCH_ETHER = "switch-ether";
        public const string TYPE_SWITCH_FC = "switch-fc";
        public static string[] AccessPrivilege = {
            ""
        };
        /// <summary>
        /// Bits 4 to 8 belong to this class's own writable fields. WriteXml tests bits 0 to 3 for
        /// dn, rn, status and the extra-property block, so a new field must take bit 9 or higher.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        private const uint FLD_MASK0_DESCR = (uint)1 << 5;
        private const uint FLD_MASK0_NAME = (uint)1 << 6;
        private const uint FLD_MASK0_POLICYOWNER = (uint)1 << 7;
        private const uint FLD_MASK0_TYPE = (uint)1 << 8;
        /// <summary>
        /// The union of bits 0 through 8 is 0x1FF (511). MarkDirty assigns it so that every
        /// mask-gated attribute is written in Dirty mode.
        /// </summary>
        private const uint FLD_MASK0 = 
            (uint)1 << 0 |
            (uint)1 << 1 |
            (uint)1 << 2 |
            (uint)1 << 3 |
            (uint)FLD_MASK0_CHILDACTION |
            (uint)FLD_MASK0_DESCR |
            (uint)FLD_MASK0_NAME |
            (uint)FLD_MASK0_POLICYOWNER |
            (uint)FLD_MASK0_TYPE;

        /// <summary>
        /// Accepts zero to 256 characters from the listed punctuation, letters and digits, so an
        /// empty description matches.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(System.String), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, (uint)FLD_MASK0_TYPE, null, new string[] {}, new string[] { @"0-4294967295" });

        /// <summary>
        /// Accepts zero to 16 characters from dash, dot, colon, underscore, letters and digits.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta NumberOfPortsMeta = new UcsPropertyMeta("NumberOfPorts", "numberOfPorts", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                    "local", 
                    "pending-policy", 
                    "policy"}, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, (uint)FLD_MASK0_TYPE, null, new string[] {}, new string[] { @"0-4294967295" });

        /// <summary>
        /// Accepts a comma-separated list of at most five tokens from none, del, mod, addchild and
        /// cascade. For example, "del,mod" matches, and so does an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta StartPortIdMeta = new UcsPropertyMeta("StartPortId", "startPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295" });

        /// <summary>
        /// Accepts at most four comma-separated tokens from removed, created, modified and deleted,
        /// for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(System.String), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.NamingProp, null, null, null, new string[] {
                    "adaptor-ext", 
                    "adaptor-pc", 
                    "fabric", 
                    "fabric-pc", 
                    "host", 
                    "host-pc", 
                    "server-pc", 
                    "switch-ether", 
                    "switch-fc"}, new string[] { @"0-4294967295" });

        /// <summary>
        /// Class-level metadata that ties all eleven property descriptors together with the element
        /// name and the relative-name template built from Type.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentPortGroupDef", "equipmentPortGroupDef", "port-group-def[Type]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] { @"" }, new UcsPropertyMeta[] {
                DescrMeta,
            DnMeta,
            NameMeta,
            NumberOfPortsMeta,
            PolicyLevelMeta,
            PolicyOwnerMeta,
            RnMeta,
            SaclMeta,
            StartPortIdMeta,
            StatusMeta,
            TypeMeta,});

        /// <summary>
        /// The fields intId, numberOfPorts, policyLevel, sacl and startPortId have no setter here,
        /// so only LoadFromXml assigns them. The numeric ones stay 0 until then.
        /// </summary>
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint numberOfPorts;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private uint startPortId;
        private string type;

        /// <exclude />
        public override void MarkDirty() {
            // Assigns rather than ORs, so every bit is set at once, including the dn, rn, status
            // and extra-property bits.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }

            set {
                // The setter still marks the field dirty, so a change made inside the assembly is
                // sent in Dirty mode.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string Descr {
            get {
                return this.descr;
            }

            set {
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// Read-only. Its value comes only from XML, and WriteXml emits it only when the option is
        /// All.
        /// </summary>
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
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// Read-only. It reports what was loaded from XML, and the value is never sent back except
        /// with the All option.
        /// </summary>
        public uint NumberOfPorts {
            get {
                return this.numberOfPorts;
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
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        public string Sacl {
            get {
                return this.sacl;
            }
        }

        public uint StartPortId {
            get {
                return this.startPortId;
            }
        }

        public string Type {
            get {
                return this.type;
            }

            set {
                dirtyMask0 |= FLD_MASK0_TYPE;
                this.type = value;
            }
        }

        public void AddChild(ManagedObject mo) {
            // The explicit cast throws InvalidCastException for any ManagedObject that is not a
            // UcsBase.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the class's own element name. The overload below lets a caller choose another
            // name.
            this.WriteXml(w, "equipmentPortGroupDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // When IsDirty reports false, the method returns before opening the element, so no
            // children are written either.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }

            w.WriteStartElement(localName);
            // Each writable attribute follows the same rule: it is written unless the mode is
            // Dirty and its bit is clear.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", this.descr);
            }

            // The dn attribute is tracked by bit 0, which has no named constant here.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (uint)1 << 0) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }

            // Read-only attributes such as this one appear only with All. Any other option skips
            // them, and so does Dirty even after MarkDirty.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("intId", this.intId);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name);
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("numberOfPorts", XmlConvert.ToString(this.numberOfPorts));
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)) {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (uint)1 << 1) != 0)) {
                w.WriteAttributeString("rn", this.rn);
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("startPortId", XmlConvert.ToString(this.startPortId));
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (uint)1 << 2) != 0)) {
                w.WriteAttributeString("status", this.status);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TYPE) != 0)) {
                w.WriteAttributeString("type", this.type);
            }

            // A single bit (3) gates every extra property together. Lower-casing the first letter
            // reverses the upper-casing applied when the attribute was stored during loading.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (uint)1 << 3) != 0)) {
                foreach(var propName in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(propName), this.xtraProperty[propName]);
                }
            }

            // Children are written after the attributes and before the end tag, so they nest
            // inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. When the method returns, the reader sits
        /// on the element's end tag, or still on the start tag if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before moving to the attributes, because IsEmptyElement is false once the
            // reader is positioned on an attribute node.
            var isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            // Writes fields directly instead of going through setters, so loading leaves the dirty
            // mask unchanged.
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "numberOfPorts":
                            // XmlConvert.ToUInt32 throws on input such as "abc" or "-1". The catch
                            // below then keeps the raw text as an extra property, and the field
                            // keeps its previous value.
                            this.numberOfPorts = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyLevel":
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
                        case "startPortId":
                            this.startPortId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            // Unrecognized attributes are stored with their first letter
                            // upper-cased. WriteXml lower-cases it again when it writes them out.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no content or end tag, so reading on from here would consume
            // the following sibling nodes.
            if (isEmptyElement) {
                return;
            }

            // Stops at the first end tag met at this level. This is this element's own end tag,
            // because each child's LoadFromXml stops at its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {break;}

                if (r.NodeType == XmlNodeType.Element) {
                    // The element name picks the concrete class. The child is added before it
                    // loads, so it is attached even if its loading fails partway.
                    var obj = ClassFactory.CreateObject(r.Name);
                    this.child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Appends type directly to the prefix. For example, "host" gives "port-group-defhost", and
        /// a null type gives the bare prefix.
        /// </summary>
        public static string MakeRn(string type) {
            return String.Format("port-group-def{0}", type);
        }
    }
}
