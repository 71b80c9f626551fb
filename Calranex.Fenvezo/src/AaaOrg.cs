/*
 * Models an organisation managed object whose XML element is aaaOrg and whose relative name is
 * org- followed by its Name, with a static table of property metadata. Writable setters record
 * changes by setting bits in the inherited dirtyMask0. WriteXml tests those bits, so the AllConfig
 * option emits only changed attributes, while Defaults emits everything, including read-only
 * state. LoadFromXml fills fields straight from attributes without touching the mask, keeps
 * unrecognised attributes in xtraProperty, then builds child objects from nested elements through
 * ClassFactory. MarkDirty sets every bit so that the next AllConfig write includes all mask-tested
 * attributes.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// The four low bits of dirtyMask0 are tested by literal value in WriteXml: 0x1 for dn, 0x2 for
    /// rn, 0x4 for status and 0x8 for extra properties. This class's own constants take the next
    /// four bits, 0x10 to 0x80.
    /// </summary>
    public class AaaOrg : FenvezoManagedObject
    {
        public const string CONFIG_STATE_NOT_APPLIED = "not-applied";

        public const string CONFIG_STATE_OK = "ok";

        /// <summary>
        /// Hides the base constant of the same name, placing this class's childAction bit at 0x10,
        /// just above the four literal bits.
        /// </summary>
        new private const uint FLD_MASK0_CHILDACTION = 0x00000010;

        private const uint FLD_MASK0_DESCR = 0x00000020;

        private const uint FLD_MASK0_NAME = 0x00000040;

        private const uint FLD_MASK0_ORGDN = 0x00000080;

        /// <summary>
        /// Union of all eight bits: 0x0f for the literal bits plus 0x10, 0x20, 0x40 and 0x80 for
        /// this class's setters.
        /// </summary>
        new private const uint FLD_MASK0 = 0x000000ff;

        public static readonly UcsPropertyMeta ConfigStateMeta;

        public static readonly UcsPropertyMeta ConfigStatusMessageMeta;

        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta OrgDnMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// Class-level metadata, built last in the static constructor from the property metas; it
        /// hides the base Meta.
        /// </summary>
        new public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Same two privileges that are passed to Meta in the static constructor.
        /// </summary>
        new public static string[] AccessPrivilege = {
			"aaa",
			"admin"};

        new private string childAction;

        /// <summary>
        /// configState, configStatusMessage and sacl have no setters: they are filled only by
        /// LoadFromXml and written only under Defaults.
        /// </summary>
        private string configState;

        private string configStatusMessage;

        private string descr;

        private string name;

        private string orgDn;

        private string sacl;

        /// <summary>
        /// Assigns rather than ORs, so earlier bits do not matter; an AllConfig write then emits
        /// childAction, descr, dn, name, orgDn, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        new protected internal string ChildAction {
            get {
                return this.childAction;
            }

            set {
                // Each setter ORs its bit before storing. For example, setting Descr and then Name
                // adds 0x20 | 0x40 = 0x60, and an AllConfig write then emits descr and name but
                // not orgDn.
                dirtyMask0 |= FLD_MASK0_CHILDACTION; 
                this.childAction = value;
            }
        }

        public string ConfigState {
            get {
                return this.configState; 
            }
        }

        public string ConfigStatusMessage {
            get {
                return this.configStatusMessage; 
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

        public string Name {
            get {
                return this.name;
            }

            set {
                dirtyMask0 |= FLD_MASK0_NAME; 
                this.name = value;
            }
        }

        public string OrgDn {
            get {
                return this.orgDn;
            }

            set {
                dirtyMask0 |= FLD_MASK0_ORGDN; 
                this.orgDn = value;
            }
        }

        public string Sacl {
            get {
                return this.sacl; 
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase, and adding a child
            // leaves dirtyMask0 unchanged.
            child.Add((UcsBase)mo); 
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            // Delegates with the element name aaaOrg, which is the XML name given to Meta.
            WriteXml(w, "aaaOrg", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults) 
        {
            // The return comes before childWriteXml, so under AllConfig a clean object is skipped
            // together with its children.
            if ((option == WriteXmlOption.AllConfig) && (this.IsDirty()==false)) {
                return;
            }

            w.WriteStartElement(localName);

            // Every config attribute follows this test: any option other than AllConfig writes it,
            // and AllConfig writes it only when its dirty bit is set.
            if ((option != WriteXmlOption.AllConfig) || ((dirtyMask0 & FLD_MASK0_CHILDACTION)!=0)) {
                w.WriteAttributeString("childAction", this.childAction); 
            }

            // Read-only attributes are written only with Defaults, never under AllConfig or any
            // other option.
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("configState", this.configState); 
            }

            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("configStatusMessage", this.configStatusMessage); 
            }

            if ((option != WriteXmlOption.AllConfig) || ((dirtyMask0 & FLD_MASK0_DESCR)!=0)) {
                w.WriteAttributeString("descr", this.descr); 
            }

            if ((option != WriteXmlOption.AllConfig) || ((dirtyMask0 & 0x00000001)!=0)) {
                w.WriteAttributeString("dn", this.dn); 
            }

            if ((option != WriteXmlOption.AllConfig) || ((dirtyMask0 & FLD_MASK0_NAME)!=0)) {
                w.WriteAttributeString("name", this.name); 
            }

            if ((option != WriteXmlOption.AllConfig) || ((dirtyMask0 & FLD_MASK0_ORGDN)!=0)) {
                w.WriteAttributeString("orgDn", this.orgDn); 
            }

            if ((option != WriteXmlOption.AllConfig) || ((dirtyMask0 & 0x00000002)!=0)) {
                w.WriteAttributeString("rn", this.rn); 
            }

            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("sacl", this.sacl); 
            }

            if ((option != WriteXmlOption.AllConfig) || ((dirtyMask0 & 0x00000004)!=0)) {
                w.WriteAttributeString("status", this.status); 
            }

            if ((option != WriteXmlOption.AllConfig) || ((dirtyMask0 & 0x00000008)!=0)) {
                // Extra attributes kept by LoadFromXml share the single 0x8 bit and are written
                // back with their keys passed through CoreUtils.FirstCharLower.
                foreach (string p in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(p), this.xtraProperty[p]);
                }
            }

            // Children are written inside this element, before its end tag.
            childWriteXml(w, option);

            w.WriteEndElement();

        }

        public override void LoadFromXml(XmlReader r , BaseHandle handle=null)
        {
            // Captured before the attribute loop, because MoveToNextAttribute moves the reader off
            // the element node.
            bool empty = r.IsEmptyElement;

            SetHandle(handle);

            while (r.MoveToNextAttribute()) {
                try {
                    // Fields are assigned directly, not through the setters, so loading leaves
                    // dirtyMask0 unchanged.
                    switch (r.Name) { 
                    case "childAction": this.childAction=r.Value; break;
                    case "configState": this.configState=r.Value; break;
                    case "configStatusMessage": this.configStatusMessage=r.Value; break;
                    case "descr": this.descr=r.Value; break;
                    case "dn": this.dn=r.Value; break;
                    case "name": this.name=r.Value; break;
                    case "orgDn": this.orgDn=r.Value; break;
                    case "rn": this.rn=r.Value; break;
                    case "sacl": this.sacl=r.Value; break;
                    case "status": this.status=r.Value; break;
                    default:
                        // Any other attribute is kept in xtraProperty under its name passed
                        // through CoreUtils.FirstCharUpper.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); 
                }
            }

            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's following nodes.
            if (empty) return;

            // Reads until this element's end tag. Each child element is created by name, added,
            // then loaded from the same reader and handle, so the loop resumes wherever that
            // child's LoadFromXml stops. Text and other node types are ignored.
            while (r.Read()) { 
                if (r.NodeType == XmlNodeType.EndElement) { 
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) { 
                    UcsBase childMo = ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    childMo.LoadFromXml(r, handle);
                }
            }

        }

        /// <summary>
        /// Builds the relative name from the naming property; for example, MakeRn("root") returns
        /// "org-root", following the org-[Name] pattern given to Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("org-{0}", name);
        }

        public AaaOrg()
        {
        }

        static AaaOrg()
        {
            // configState may take only the two CONFIG_STATE constants.
            ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] { CONFIG_STATE_NOT_APPLIED, CONFIG_STATE_OK }, new string[] { @"0-4294967295" });

            ConfigStatusMessageMeta = new UcsPropertyMeta("ConfigStatusMessage", "configStatusMessage", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Read, 0x00, 0x1fe, null, new string[] { }, new string[] { @"0-4294967295" });

            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { @"0-4294967295" });

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read, 0x00, 0x100, null, new string[] { }, new string[] { @"0-4294967295" });

            // Name is the naming property and must be 1 to 16 characters drawn from letters,
            // digits, hyphen, dot, colon and underscore.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] { @"0-4294967295" });

            OrgDnMeta = new UcsPropertyMeta("OrgDn", "orgDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.CreateOnly, 0x00, 0x100, null, new string[] { }, new string[] { @"0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read, 0x00, 0x100, null, new string[] { }, new string[] { @"0-4294967295" });

            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { @"0-4294967295" });

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });

            // Lists FaultInst as a child class name and uses the rn pattern org-[Name], which
            // MakeRn follows. The nine property metas above are passed in alphabetical order.
            Meta = new UcsMoMeta("AaaOrg", "aaaOrg", "org-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Read, new string[] { "FaultInst" }, new string[] { "aaa", "admin" }, new UcsPropertyMeta[] { ConfigStateMeta, ConfigStatusMessageMeta, DescrMeta, DnMeta, NameMeta, OrgDnMeta, RnMeta, SaclMeta, StatusMeta });
          
        }

    }

}
