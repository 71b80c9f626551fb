/*
 * Models one log-policy managed object (type OBFL, SEL or Syslog) that is loaded from XML
 * attributes and child elements and written back out as XML. Setters on the writable properties
 * flip bits in dirtyMask0, and WriteXml reads those bits so that the Dirty option emits only
 * changed attributes. LoadFromXml assigns fields directly, without touching the mask, and
 * recursively loads nested objects through ClassFactory. The static constructor builds the
 * property and class metadata, including the "log-[Type]" naming pattern that MakeRn reproduces.
 */
#pragma warning disable 108

using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    ///<summary>
    /// SysdebugMEpLogPolicy
    ///</summary>
    public class SysdebugMEpLogPolicy : FenvezoManagedObject
    {
        /// <summary>
        /// Value of intId that is written and read unchanged, since intId is never parsed here.
        /// </summary>
        public const string INT_ID_NONE = "none";

        /// <summary>
        /// The same three values that PolicyOwnerMeta lists as allowed for PolicyOwner.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// The same three values that TypeMeta lists for the naming property Type.
        /// </summary>
        public const string TYPE_OBFL = "OBFL";
        public const string TYPE_SEL = "SEL";
        public const string TYPE_SYSLOG = "Syslog";

        /// <summary>
        /// Bits 0x10 to 0x80 track this class's writable fields; WriteXml uses 0x1, 0x2, 0x4 and
        /// 0x8 for dn, rn, status and extra properties, and no setter here sets those.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;

        private const uint FLD_MASK0_DESCR = 0x20u;

        private const uint FLD_MASK0_POLICYOWNER = 0x40u;

        private const uint FLD_MASK0_TYPE = 0x80u;

        /// <summary>
        /// All eight bits, so MarkDirty makes a Dirty write emit every masked attribute, including
        /// dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0 = 0xFFu;

        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta PolicyLevelMeta;

        public static readonly UcsPropertyMeta PolicyOwnerMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta TypeMeta;

        public new static readonly UcsMoMeta Meta;

        private string childAction;

        private string descr;

        private string intId;

        private string name;

        private uint policyLevel;

        private string policyOwner;

        private string sacl;

        private string type;

        public static string[] AccessPrivilege;

        /// <summary>
        /// Overwrites rather than ORs the mask; with 0xFF every bit is set anyway.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {

            get {
                return this.childAction;
            }


            // Each writable setter ORs in its own bit, so a later Dirty write includes this
            // attribute even if the value is unchanged.
            set {
                this.childAction = value;
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        /// <summary>
        /// Description
        /// </summary>
        public string Descr {

            get {
                return this.descr;
            }


            set {
                this.descr = value;
                this.dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }

        /// <summary>
        /// IntId, Name, PolicyLevel and Sacl have no setters; they are filled only by LoadFromXml
        /// and written only under AllConfig.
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

        }

        public uint PolicyLevel {

            get {
                return this.policyLevel;
            }

        }

        /// <summary>
        /// Policy owner
        /// </summary>
        public string PolicyOwner {

            get {
                return this.policyOwner;
            }


            set {
                this.policyOwner = value;
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
            }
        }

        public string Sacl {

            get {
                return this.sacl;
            }

        }

        /// <summary>
        /// Type
        /// </summary>
        public string Type {

            get {
                return this.type;
            }


            set {
                this.type = value;
                this.dirtyMask0 |= FLD_MASK0_TYPE;
            }
        }

        /// <exclude />
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException if mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        /// <exclude />
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig) {
            // Uses the element name that matches the class name in Meta.
            this.WriteXml(w, "sysdebugMEpLogPolicy", option);
        }

        /// <exclude />
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig) {
            // Under Dirty, an object with nothing changed writes no element at all, not even an
            // empty one.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }

            w.WriteStartElement(localName);


            // Masked attributes are written for every option except Dirty; under Dirty only their
            // set bits count.
            if ((option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION))) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_DESCR))) {
                w.WriteAttributeString("descr", this.descr);
            }

            if ((option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x1u))) {
                w.WriteAttributeString("dn", this.dn);
            }

            // The read-only attributes appear only under AllConfig, so options other than
            // AllConfig and Dirty write the masked attributes but skip these four.
            if ((option == WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("intId", this.intId);
            }

            if ((option == WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("name", this.name);
            }

            if ((option == WriteXmlOption.AllConfig)) {
                // XmlConvert formats the uint in invariant form, matching the ToUInt32 parse in
                // LoadFromXml.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }

            if ((option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_POLICYOWNER))) {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }

            if ((option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x2u))) {
                w.WriteAttributeString("rn", this.rn);
            }

            if ((option == WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if ((option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x4u))) {
                w.WriteAttributeString("status", this.status);
            }

            if ((option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_TYPE))) {
                w.WriteAttributeString("type", this.type);
            }

            // One bit covers all extra properties together; keys were stored with an uppercased
            // first letter and are turned back to lower, e.g. "Foo" is written as "foo".
            if ((option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x8u))) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element before it is closed, so the call must stay
            // between the start and end calls.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <exclude />
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before the attribute loop because once the reader moves onto an attribute
            // it no longer reports whether the element itself is empty.
            bool createChildren = !r.IsEmptyElement;
            this.SetHandle(handle);


            // Attributes are stored straight into fields, so dirtyMask0 stays unchanged by
            // loading.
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

                        case "policyLevel":
                            // A value that is not an unsigned 32-bit number, such as "-1" or
                            // "abc", throws here and is caught below.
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
                            // Unknown attributes are kept with their first letter uppercased, e.g.
                            // "extra" under key "Extra", so WriteXml can write them back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);           
                            break;
                    }
                }
                catch {
                    // A value that failed to parse is kept as raw text in the extra properties
                    // instead of stopping the load, and policyLevel keeps its earlier value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);           
                }
            }

            // A self-closing element has no children and no end tag, so reading further would run
            // into its siblings.
            if (!createChildren) {
                return;
            }

            // Reads until the first end tag at this level; each nested child consumes its own end
            // tag in its recursive LoadFromXml call, so that tag does not stop this loop.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }


                if (r.NodeType == XmlNodeType.Element) {
                    // The element name selects the concrete class, and the child shares this
                    // object's handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string type) {
            // Follows the "log-[Type]" pattern in Meta, e.g. "SEL" gives "log-SEL".
            return string.Format("log-{0}", type);
        }

        public SysdebugMEpLogPolicy() {

        }

        static SysdebugMEpLogPolicy() {
            // Descr allows up to 256 characters from the listed punctuation, letters and digits.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // Sacl is a comma-separated list of at most five of the listed keywords.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // Type is the naming property, so it forms the rn and is limited to OBFL, SEL or
            // Syslog.
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"OBFL", "SEL", "Syslog"}, new string[] {"0-4294967295"});
            Meta = new UcsMoMeta("SysdebugMEpLogPolicy", "sysdebugMEpLogPolicy", "log-[Type]", _VersionMeta.Version111j, UcsMoMeta.AccessType.Read, new string[] {"SysdebugBackupBehavior"}, new string[] {"admin","operations"}, new UcsPropertyMeta[] {DescrMeta,DnMeta,NameMeta,PolicyLevelMeta,PolicyOwnerMeta,RnMeta,SaclMeta,StatusMeta,TypeMeta});
            // The same two privileges that are passed to Meta.
            AccessPrivilege = new string[] {"admin","operations"};
        }
    }
}
#pragma warning restore 108
