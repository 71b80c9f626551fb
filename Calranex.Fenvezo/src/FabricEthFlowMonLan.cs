/*
 * Holds one read-only fabric record whose Id is A, B or NONE, and pairs static property and class
 * metadata with instance fields that round-trip through XML. LoadFromXml fills the fields straight
 * from element attributes, keeps unrecognised attributes in xtraProperty and builds nested child
 * objects through ClassFactory. WriteXml emits the same attributes back. Under DirtyOnly it
 * consults dirtyMask0, a bit set raised by the Id, Name and ChildAction setters and by MarkDirty,
 * so only changed values are written. Loading bypasses the setters and sets no dirty bits itself.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class FabricEthFlowMonLan : FenvezoManagedObject {
        public const string ID_A = "A";
        public const string ID_B = "B";
        public const string ID_NONE = "NONE";
        /// <summary>
        /// Each writable field owns one bit of dirtyMask0. WriteXml also tests bits 1, 2, 4 and 8
        /// for dn, rn, status and the extra properties, so these three start at 16, and every bit
        /// must stay distinct.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_ID = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        /// <summary>
        /// This is all seven bits: 1+2+4+8+16+32+64 = 127. A new maskable field needs its bit added
        /// here, or MarkDirty will not flag it.
        /// </summary>
        private const uint FLD_MASK0 = 127u;
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.InternalOp, 0u, 256u, null, new string[0], new string[] {
                    "0-4294967295"});
        /// <summary>
        /// Accepts six colon-separated hex pairs such as 00:1a:2B:3c:4D:5e, or the single value 0.
        /// </summary>
        public static readonly UcsPropertyMeta ExporterSourceMacMeta = new UcsPropertyMeta("ExporterSourceMac", "exporterSourceMac", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.InternalOp, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[0], new string[] {
                    "0-4294967295"});
        /// <summary>
        /// This is the naming property. Its value alone forms the rn (see MakeRn and the "[Id]"
        /// pattern in Meta), and it is limited to the three listed values.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                    "A",
                    "B",
                    "NONE"}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// Matches a comma-separated list of up to six tokens from the set, for example
        /// server,chassis. The empty string also matches, since every repetition may occur zero
        /// times.
        /// </summary>
        public static readonly UcsPropertyMeta LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.InternalOp, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        /// <summary>
        /// Allows up to 16 letters, digits, hyphens, dots, colons or underscores. Name is the only
        /// ReadWrite property of this class.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] {
                    "0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.InternalOp, 0u, 256u, null, new string[0], new string[] {
                    "0-4294967295"});
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.InternalOp, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.InternalOp, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.InternalOp, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        /// <summary>
        /// The rn pattern is "[Id]". The empty array sits in the slot where FabricEthLan names its
        /// child classes. The privileges match AccessPrivilege, and the ten property metas follow
        /// in alphabetical order.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricEthFlowMonLan", "fabricEthFlowMonLan", "[Id]", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadOnly, new string[0], new string[] {
                    "admin",
                    "ext-lan-config",
                    "ext-lan-policy"}, new UcsPropertyMeta[] {
                    DnMeta,
                    ExporterSourceMacMeta,
                    IdMeta,
                    LocaleMeta,
                    NameMeta,
                    RnMeta,
                    SaclMeta,
                    StatusMeta,
                    TransportMeta,
                    TypeMeta});
        /// <summary>
        /// Apart from id, name and childAction, these fields have only getters and are assigned
        /// only by LoadFromXml.
        /// </summary>
        private string childAction;
        private string exporterSourceMac;
        private string id;
        private string locale;
        private string name;
        private string sacl;
        private string transport;
        private string type;
        /// <summary>
        /// Mirrors the privilege list passed to Meta, so the two must be kept in step by hand.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "ext-lan-config",
                "ext-lan-policy"};

        /// <summary>
        /// Assigns the full mask rather than OR-ing into it. After this call, a DirtyOnly write
        /// emits all seven masked groups: childAction, dn, id, name, rn, status and the extra
        /// properties.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }

            // The bit is raised before the value is stored and without comparing old and new
            // values, so assigning an equal value still marks the field dirty.
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_CHILDACTION);
                this.childAction = value;
            }
        }

        public string ExporterSourceMac {
            get {
                return this.exporterSourceMac;
            }
        }

        public string Id {
            get {
                return this.id;
            }

            // Raises bit 32 even for an unchanged value. The setter does not touch rn, so rn keeps
            // whatever was loaded.
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_ID);
                this.id = value;
            }
        }

        public string Locale {
            get {
                return this.locale;
            }
        }

        public string Name {
            get {
                return this.name;
            }

            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_NAME);
                this.name = value;
            }
        }

        public string Sacl {
            get {
                return this.sacl;
            }
        }

        public string Transport {
            get {
                return this.transport;
            }
        }

        public string Type {
            get {
                return this.type;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase. No check against Meta's
        /// child class list is made.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes under the same XML name that is given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig) {
            this.WriteXml(w, "fabricEthFlowMonLan", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig) {
            // Under DirtyOnly an unchanged object writes nothing, not even an empty element. Its
            // children are skipped too, because childWriteXml is never reached.
            if ((((option == WriteXmlOption.DirtyOnly) && !this.IsDirty()))) {
                return;
            }
            w.WriteStartElement(localName);
            // Each maskable attribute is written under every option except DirtyOnly, and under
            // DirtyOnly only when its bit is set. For example, with dirtyMask0 = 64, DirtyOnly
            // writes just name, plus whatever childWriteXml emits.
            if ((((option != WriteXmlOption.DirtyOnly) || ((((this.dirtyMask0 & FLD_MASK0_CHILDACTION)) != 0))))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((((option != WriteXmlOption.DirtyOnly) || ((((this.dirtyMask0 & 1)) != 0))))) {
                w.WriteAttributeString("dn", this.dn);
            }
            // Read-only attributes have no dirty bit and appear only under AllConfig, never under
            // DirtyOnly or any other option.
            if ((option == WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("exporterSourceMac", this.exporterSourceMac);
            }
            if ((((option != WriteXmlOption.DirtyOnly) || ((((this.dirtyMask0 & FLD_MASK0_ID)) != 0))))) {
                w.WriteAttributeString("id", this.id);
            }
            if ((option == WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("locale", this.locale);
            }
            if ((((option != WriteXmlOption.DirtyOnly) || ((((this.dirtyMask0 & FLD_MASK0_NAME)) != 0))))) {
                w.WriteAttributeString("name", this.name);
            }
            if ((((option != WriteXmlOption.DirtyOnly) || ((((this.dirtyMask0 & 2)) != 0))))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((((option != WriteXmlOption.DirtyOnly) || ((((this.dirtyMask0 & 4)) != 0))))) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("transport", this.transport);
            }
            if ((option == WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("type", this.type);
            }
            // Bit 8 gates all extra properties together. Keys were upper-cased in the first letter
            // on load and are lower-cased here, so fooBar round-trips, while an attribute that
            // began upper-case comes back lower-cased.
            if ((((option != WriteXmlOption.DirtyOnly) || ((((this.dirtyMask0 & 8)) != 0))))) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written after every attribute, because XmlWriter refuses attributes
            // once element content has begun. The option is passed down so each child applies its
            // own dirty check.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before moving onto attributes, because IsEmptyElement reports false on
            // attribute nodes. It decides whether child content follows.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Fields are assigned directly rather than through the setters, so loading
                    // raises no dirty bits.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "exporterSourceMac":
                            this.exporterSourceMac = r.Value;
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "locale":
                            this.locale = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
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
                        case "transport":
                            this.transport = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        // Unknown attribute names are kept rather than dropped, keyed with their
                        // first letter upper-cased.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // If handling an attribute throws, its raw value is still stored among the
                    // extra properties.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag. Reading on would consume the
            // parent's following nodes.
            if (isEmptyElement) {
                return;
            }
            // Stops at this element's end tag and skips text and other non-element nodes. Each
            // child's LoadFromXml consumes that child's whole subtree, so the next EndElement seen
            // here belongs to this element.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    // The element name picks the class. The child is appended before it loads, so
                    // it stays in the list even if its load throws.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);

                    this.child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// The rn is simply the id, so "A" gives "A". A null id yields an empty string through
        /// string.Format.
        /// </summary>
        public static string MakeRn(string id) {
            return string.Format("{0}", id);
        }
    }
}
