/*
 * Models a read-only record holding a support flag, a minimum version string and an access-control
 * string, and moves it to and from XML. LoadFromXml fills the fields from an element's attributes
 * and sends any unknown attribute into xtraProperty, then builds each nested element as a child
 * through ClassFactory. WriteXml writes the same attributes back, with Dirty mode limited to the
 * attributes whose bits are set in dirtyMask0. The ChildAction setter and MarkDirty are the only
 * members here that change dirtyMask0. The fields isSupported, minGarviliaVersion and sacl are
 * assigned only by LoadFromXml.
 */
namespace Calranex.Fenvezo {
    
    
    /// <summary>
    /// EquipmentKvmMgmtCap 
    /// </summary>
    public class EquipmentKvmMgmtCap : FenvezoManagedObject {

        /// <summary>
        /// These are the same two strings passed in IsSupportedMeta's value list. LoadFromXml
        /// stores whatever isSupported text arrives without comparing it to them.
        /// </summary>
        public const string IS_SUPPORTED_NO = "no";
        public const string IS_SUPPORTED_YES = "yes";

        /// <summary>
        /// Dirty-mask bit for childAction. WriteXml uses bits 0x1, 0x2, 0x4 and 0x8 for dn, rn,
        /// status and the extra properties, so FLD_MASK0 = 0x1f is the union of those five bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;
        private const uint FLD_MASK0 = 0x1fU;

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), Calranex.Fenvezo._VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IsSupportedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("IsSupported", "isSupported", typeof(string), Calranex.Fenvezo._VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "no", "yes" }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta MinGarviliaVersionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("MinGarviliaVersion", "minGarviliaVersion", typeof(string), Calranex.Fenvezo._VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), Calranex.Fenvezo._VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The Sacl pattern allows up to four comma-terminated tokens from none, del, mod, addchild
        /// and cascade, followed by at most one more token, for example "del,mod".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), Calranex.Fenvezo._VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), Calranex.Fenvezo._VersionMeta.Version222c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class-level metadata: the element name, the fixed rn kvm-mgmt-cap that MakeRn also
        /// returns, read-only access, the privilege list, and the six property metas above.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("EquipmentKvmMgmtCap", "equipmentKvmMgmtCap", "kvm-mgmt-cap", Calranex.Fenvezo._VersionMeta.Version222c, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DnMeta, IsSupportedMeta, MinGarviliaVersionMeta, RnMeta, SaclMeta, StatusMeta });

        private string childAction;
        private string isSupported;
        private string minGarviliaVersion;
        private string sacl;

        public static string[] AccessPrivilege = new string[] { "read-only" };

        /// <summary>
        /// Sets every dirty bit at once, so in a later Dirty-mode WriteXml each mask check passes
        /// for childAction, dn, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            // ORing in the bit makes a Dirty-mode WriteXml include childAction. This setter never
            // clears the bit.
            set {
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string IsSupported {
            get {
                return this.isSupported;
            }
        }

        public string MinGarviliaVersion {
            get {
                return this.minGarviliaVersion;
            }
        }

        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, and nothing stops the
        /// same object being added twice.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All) {
            WriteXml(w, "equipmentKvmMgmtCap", option);
        }
        
        /// <summary>
        /// Under Dirty, nothing is written unless IsDirty reports a change; after that, each
        /// settable attribute is written only if its bit is set. Any other option writes all
        /// settable attributes. Only All adds the read-only isSupported, minGarviliaVersion and
        /// sacl.
        /// </summary>
        public override void WriteXml( System.Xml.XmlWriter w, string localName,Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All) {
            if ((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x1) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            // Read-only values are never part of a Dirty write, and they are left out under every
            // option other than All as well.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("isSupported", this.isSupported);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("minGarviliaVersion", this.minGarviliaVersion);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x2) != 0))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x4) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            // Extra properties gathered by LoadFromXml are written back under keys passed through
            // FirstCharLower. All of them share the single 0x8 bit.
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x8) != 0))) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), ((string)(this.xtraProperty[key])));
                }
            }
            // Children are written after every attribute and before WriteEndElement, so they nest
            // inside this element; XmlWriter rejects attributes once child content has started.
            this.childWriteXml(w,option);
            w.WriteEndElement();
        }
        
        
        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null) {
            // This must be read before moving through the attributes. Once the reader sits on an
            // attribute node, IsEmptyElement reports false, so a later check would miss a
            // self-closing element and the child loop would read past it.
            bool empty = r.IsEmptyElement;
            base.SetHandle(handle);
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
                        case "minGarviliaVersion":
                            this.minGarviliaVersion = r.Value;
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
                            // An unknown attribute is kept under its name as passed through
                            // FirstCharUpper, so WriteXml can emit it again.
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception) {
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (empty) {
                return;
            };
            // Now load the containees
            while (r.Read()) {
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    break;
                }
                if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                   Calranex.Ucs.Core.UcsBase mo = Calranex.Fenvezo.ClassFactory.CreateObject(r.Name);
                   this.child.Add(mo);
                   mo.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Builds the naming convention path for this class.
        /// </summary>
        public static string MakeRn() {
            // The rn is a constant here because Meta's rn pattern has no bracketed naming slots.
            return "kvm-mgmt-cap";
        }
    }
}
