/*
 * Models the pre-login banner managed object, written as the aaaPreLoginBanner element with the
 * fixed relative name pre-login-banner, holding message text and policy ownership data. Setters
 * for writable properties set bits in the inherited dirtyMask0. WriteXml tests those bits, so
 * AllConfig emits only changed attributes, while Defaults also emits the read-only intId,
 * policyLevel and sacl. LoadFromXml assigns fields straight from attributes, parses policyLevel as
 * an unsigned integer, and keeps unrecognised or unparseable attributes in xtraProperty. It then
 * loads nested elements as children through ClassFactory. The static constructor builds the
 * per-property metadata and the class Meta from it.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Bits 0x1 to 0x8 of dirtyMask0 stand for dn, rn, status and extra properties and are tested
    /// by literal in WriteXml. This class's own bits run from 0x10 to 0x100.
    /// </summary>
    public class AaaPreLoginBanner : FenvezoManagedObject
    {
        public const string INT_ID_NONE = "none";

        /// <summary>
        /// The three POLICY_OWNER values are the only values allowed by PolicyOwnerMeta.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";

        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

        public const string POLICY_OWNER_POLICY = "policy";

        new private const uint FLD_MASK0_CHILDACTION = 0x00000010;

        private const uint FLD_MASK0_DESCR = 0x00000020;

        private const uint FLD_MASK0_MESSAGE = 0x00000040;

        private const uint FLD_MASK0_NAME = 0x00000080;

        private const uint FLD_MASK0_POLICYOWNER = 0x00000100;

        /// <summary>
        /// Nine bits, 0x1 to 0x100: the four literal bits plus five setter bits. Because this class
        /// has five writable properties, the mask needs bit 0x100 beyond 0xff.
        /// </summary>
        new private const uint FLD_MASK0 = 0x000001ff;

        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta MessageMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta PolicyLevelMeta;

        public static readonly UcsPropertyMeta PolicyOwnerMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        new public static readonly UcsMoMeta Meta;

        new public static string[] AccessPrivilege = {
			"aaa",
			"admin"};

        new private string childAction;

        private string descr;

        /// <summary>
        /// intId, policyLevel and sacl have no setters: they are filled only by LoadFromXml and
        /// written only under Defaults.
        /// </summary>
        private string intId;

        private string message;

        private string name;

        /// <summary>
        /// Stays 0 until a parseable policyLevel attribute is loaded; an unparseable one leaves it
        /// unchanged.
        /// </summary>
        private uint policyLevel;

        private string policyOwner;

        private string sacl;

        public override void MarkDirty() {
            // Replaces the mask with 0x1ff, flagging childAction, descr, dn, message, name,
            // policyOwner, rn, status and the extra properties for the next AllConfig write.
            dirtyMask0 = FLD_MASK0;
        }

        new protected internal string ChildAction {
            get {
                return this.childAction;
            }

            set {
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
        /// Hides a base member of the same name and has no setter, so intId can only come from
        /// LoadFromXml.
        /// </summary>
        new protected internal string IntId {
            get {
                return this.intId; 
            }
        }

        public string Message {
            get {
                return this.message;
            }

            set {
                dirtyMask0 |= FLD_MASK0_MESSAGE; 
                this.message = value;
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
                // For example, after setting Message and then PolicyOwner, the mask gains 0x40 |
                // 0x100 = 0x140, and AllConfig writes message and policyOwner but not descr or
                // name.
                dirtyMask0 |= FLD_MASK0_POLICYOWNER; 
                this.policyOwner = value;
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
            // does not touch dirtyMask0.
            child.Add((UcsBase)mo); 
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            // Delegates with the element name aaaPreLoginBanner, the XML name given to Meta.
            WriteXml(w, "aaaPreLoginBanner", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults) 
        {
            // Returns before childWriteXml, so under AllConfig a clean object writes nothing, not
            // even its children.
            if ((option == WriteXmlOption.AllConfig) && (this.IsDirty()==false)) {
                return;
            }

            w.WriteStartElement(localName);

            // Config attributes are written under every option except AllConfig, and under
            // AllConfig only when their bit is set.
            if ((option != WriteXmlOption.AllConfig) || ((dirtyMask0 & FLD_MASK0_CHILDACTION)!=0)) {
                w.WriteAttributeString("childAction", this.childAction); 
            }

            if ((option != WriteXmlOption.AllConfig) || ((dirtyMask0 & FLD_MASK0_DESCR)!=0)) {
                w.WriteAttributeString("descr", this.descr); 
            }

            if ((option != WriteXmlOption.AllConfig) || ((dirtyMask0 & 0x00000001)!=0)) {
                w.WriteAttributeString("dn", this.dn); 
            }

            // Read-only values appear only with Defaults.
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("intId", this.intId); 
            }

            if ((option != WriteXmlOption.AllConfig) || ((dirtyMask0 & FLD_MASK0_MESSAGE)!=0)) {
                w.WriteAttributeString("message", this.message); 
            }

            if ((option != WriteXmlOption.AllConfig) || ((dirtyMask0 & FLD_MASK0_NAME)!=0)) {
                w.WriteAttributeString("name", this.name); 
            }

            if (option == WriteXmlOption.Defaults) {
                // XmlConvert writes the uint in invariant XML form, for example 42 as "42", the
                // same form XmlConvert.ToUInt32 reads back in LoadFromXml.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel)); 
            }

            if ((option != WriteXmlOption.AllConfig) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER)!=0)) {
                w.WriteAttributeString("policyOwner", this.policyOwner); 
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
                // All extra attributes share bit 0x8 and are written back with keys passed through
                // CoreUtils.FirstCharLower.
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
            // Must be read on the element node, before MoveToNextAttribute moves the reader onto
            // the attributes.
            bool empty = r.IsEmptyElement;

            SetHandle(handle);

            while (r.MoveToNextAttribute()) {
                try {
                    // Direct field assignment bypasses the setters, so this step adds no dirty
                    // bits.
                    switch (r.Name) { 
                    case "childAction": this.childAction=r.Value; break;
                    case "descr": this.descr=r.Value; break;
                    case "dn": this.dn=r.Value; break;
                    case "intId": this.intId=r.Value; break;
                    case "message": this.message=r.Value; break;
                    case "name": this.name=r.Value; break;
                    // XmlConvert.ToUInt32 throws on text such as "abc", "-1" or "4294967296". The
                    // catch below then stores the raw text in xtraProperty under the
                    // FirstCharUpper key, so the value is kept as an extra attribute instead of
                    // being lost.
                    case "policyLevel": this.policyLevel=XmlConvert.ToUInt32(r.Value); break;
                    case "policyOwner": this.policyOwner=r.Value; break;
                    case "rn": this.rn=r.Value; break;
                    case "sacl": this.sacl=r.Value; break;
                    case "status": this.status=r.Value; break;
                    default:
                        // Unknown attributes go into xtraProperty under their name passed through
                        // CoreUtils.FirstCharUpper.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); 
                }
            }

            // A self-closing element has no content or end tag, so reading on would consume the
            // parent's following nodes.
            if (empty) return;

            // Stops at the first end tag at this level. Each child element is created by name
            // through ClassFactory, added, then loaded from the same reader and handle, so the
            // loop resumes wherever that child stops.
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
        /// The relative name is fixed and does not depend on Name; it equals the rn given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "pre-login-banner";
        }

        public AaaPreLoginBanner()
        {
        }

        static AaaPreLoginBanner()
        {
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { @"0-4294967295" });

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Read, 0x00, 0x100, null, new string[] { }, new string[] { @"0-4294967295" });

            // Message allows up to 3200 characters, including tab, newline, vertical tab, form
            // feed and carriage return, so multi-line banner text fits.
            MessageMeta = new UcsPropertyMeta("Message", "message", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\t\n\x0b\x0c\r !""#$%&'\(\)\*\+,\-\./:;<=>\?@\[\\\]\^_`\{\|\}~a-zA-Z0-9]{0,3200}", new string[] { }, new string[] { @"0-4294967295" });

            // Unlike AaaOrg's naming Name, this Name is create-only and may be empty: 0 to 16
            // characters.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { @"0-4294967295" });

            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] { }, new string[] { @"0-4294967295" });

            // policyOwner may take only the three POLICY_OWNER constants.
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { @"0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Read, 0x00, 0x100, null, new string[] { }, new string[] { @"0-4294967295" });

            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { @"0-4294967295" });

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });

            // Meta lists no child class names and uses the fixed rn pre-login-banner. Its property
            // list is the nine metas built above, in alphabetical order.
            Meta = new UcsMoMeta("AaaPreLoginBanner", "aaaPreLoginBanner", "pre-login-banner", _VersionMeta.Version201m, UcsMoMeta.AccessType.Read, new string[] { }, new string[] { "aaa", "admin" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, MessageMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });
          
        }

    }

}
