/*
 * Maps a vnicVmqConPolicy XML element to typed fields and back, for a policy named by Name that
 * carries VMQ and interrupt counts. Static metadata describes each property, and the rn template
 * "vmq-con-[Name]" matches what MakeRn builds. Writable property setters record each change as a
 * bit in the inherited dirtyMask0, and WriteXml reads those bits in Dirty mode so only changed
 * attributes are written. LoadFromXml fills fields straight from attributes without touching that
 * mask, then builds child objects recursively from nested elements.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using System.ComponentModel;
    using Calranex.Ucs.Core;
    
    
    /// <summary>
    /// The properties that users can configure on the VMQ connection policy.
    /// </summary>
    public class VnicVmqConPolicy : FenvezoManagedObject {
        /// <summary>
        /// Constant INT_ID_NONE
        ///</summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// Constant POLICY_OWNER_LOCAL
        ///</summary>
        public const string POLICY_OWNER_LOCAL = "local";
        /// <summary>
        /// Constant POLICY_OWNER_PENDING_POLICY
        ///</summary>
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        /// <summary>
        /// Constant POLICY_OWNER_POLICY
        ///</summary>
        public const string POLICY_OWNER_POLICY = "policy";
        
        /// <summary>
        /// Each metadata entry gives the property name, XML attribute name, value type, a version
        /// constant and an access type; Descr may hold 0 to 256 characters drawn from letters,
        /// digits and the listed punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// IntrCount and VmqCount carry "1-128" in the last array, where the other properties carry
        /// "0-4294967295".
        /// </summary>
        public static readonly UcsPropertyMeta IntrCountMeta = new UcsPropertyMeta("IntrCount", "intrCount", typeof(ushort), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-128"});
        
        /// <summary>
        /// Name is the naming property: 1 to 16 letters, digits, hyphens, dots, colons or
        /// underscores, and it fills the [Name] slot of the rn template in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The allowed values listed here are the same three strings as the POLICY_OWNER_ constants
        /// above.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Sacl alone uses Version302a; its pattern allows up to five comma-separated words from
        /// none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern allows up to four comma-separated words from removed, created, modified and
        /// deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta VmqCountMeta = new UcsPropertyMeta("VmqCount", "vmqCount", typeof(ushort), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-128"});
        
        /// <summary>
        /// Ties the class name, XML element name and rn template to the ten property metadata
        /// entries; the privilege list is the same as AccessPrivilege below.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("VnicVmqConPolicy", "vnicVmqConPolicy", "vmq-con-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.Naming, new string[] {}, new string[] {"admin", "ls-compute", "ls-network", "ls-network-policy", "ls-server"}, new UcsPropertyMeta[] {DescrMeta, DnMeta, IntrCountMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, VmqCountMeta});
        
        /// <summary>
        /// Field bits owned by this class start at 0x20; WriteXml also tests 0x1 for dn, 0x2 for
        /// rn, 0x4 for status and 0x8 for extra properties, and 0x10 belongs to childAction.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x20;
        private const uint FLD_MASK0_INTRCOUNT = 0x40;
        private const uint FLD_MASK0_NAME = 0x80;
        private const uint FLD_MASK0_POLICYOWNER = 0x100;
        private const uint FLD_MASK0_VMQCOUNT = 0x200;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// 0x3ff sets every bit from 0x1 through 0x200, which covers each bit WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = 0x3ff;
        
        private string descr;
        
        /// <summary>
        /// Set only by LoadFromXml and written only in Default mode; it has no dirty bit.
        /// </summary>
        private string intId;
        
        private ushort intrCount;
        
        private string name;
        
        /// <summary>
        /// policyLevel and sacl likewise arrive only through LoadFromXml and are written only with
        /// WriteXmlOption.Default.
        /// </summary>
        private uint policyLevel;
        
        private string policyOwner;
        
        private string sacl;
        
        private ushort vmqCount;
        
        private string childAction;
        
        public static string[] AccessPrivilege = {"admin", "ls-compute", "ls-network", "ls-network-policy", "ls-server"};
        
        public override void MarkDirty() {
            // Overwrites rather than ORs, so all ten bits end up set and a Dirty write emits every
            // mask-gated attribute; intId, policyLevel and sacl still stay out of Dirty output
            // because no bit gates them.
            dirtyMask0 = FLD_MASK0;
        }
        
        public string Descr {
            get {
                return this.descr;
            }
            set {
                this.descr = value;
                // Each writable setter ORs in its own bit so a later Dirty write includes the
                // attribute; assigning the same value again still marks it.
                this.dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }
        
        protected internal string IntId {
            get {
                return this.intId;
            }
        }
        
        public ushort IntrCount {
            get {
                return this.intrCount;
            }
            set {
                this.intrCount = value;
                this.dirtyMask0 |= FLD_MASK0_INTRCOUNT;
            }
        }
        
        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
                this.dirtyMask0 |= FLD_MASK0_NAME;
            }
        }
        
        /// <summary>
        /// No setter and no dirty bit, so the value can only come from LoadFromXml.
        /// </summary>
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
                this.policyOwner = value;
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
            }
        }
        
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        public ushort VmqCount {
            get {
                return this.vmqCount;
            }
            set {
                this.vmqCount = value;
                this.dirtyMask0 |= FLD_MASK0_VMQCOUNT;
            }
        }
        
        /// <summary>
        /// Settable only within the assembly or by subclasses; setting it marks bit 0x10.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                this.childAction = value;
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }
        
        /// <summary>
        /// Method to add a child  
        /// </summary>
        public void AddChild(ManagedObject mo ) {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
            // Supplies the fixed element name vnicVmqConPolicy; the other overload lets a caller
            // pick a different element name.
            this.WriteXml(w, "vnicVmqConPolicy", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
            // In Dirty mode an object with no changes writes nothing at all, not even an empty
            // element.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute below is written in every non-Dirty mode, and in Dirty mode only when
            // its bit is set in dirtyMask0.
            if ((option != WriteXmlOption.Dirty)
                        || ((FLD_MASK0_CHILDACTION == (FLD_MASK0_CHILDACTION & this.dirtyMask0)))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty)
                        || ((FLD_MASK0_DESCR == (FLD_MASK0_DESCR & this.dirtyMask0)))) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option != WriteXmlOption.Dirty)
                        || ((0x1u == (0x1u & this.dirtyMask0)))) {
                w.WriteAttributeString("dn", this.dn);
            }
            // Unlike the mask-gated attributes, intId is written only for Default, so any other
            // option, Dirty included, leaves it out.
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("intId", this.intId);
            }
            if ((option != WriteXmlOption.Dirty)
                        || ((FLD_MASK0_INTRCOUNT == (FLD_MASK0_INTRCOUNT & this.dirtyMask0)))) {
                // XmlConvert gives the invariant text form, so 64 becomes "64", which
                // XmlConvert.ToUInt16 reads back in LoadFromXml.
                w.WriteAttributeString("intrCount", XmlConvert.ToString(this.intrCount));
            }
            if ((option != WriteXmlOption.Dirty)
                        || ((FLD_MASK0_NAME == (FLD_MASK0_NAME & this.dirtyMask0)))) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if ((option != WriteXmlOption.Dirty)
                        || ((FLD_MASK0_POLICYOWNER == (FLD_MASK0_POLICYOWNER & this.dirtyMask0)))) {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if ((option != WriteXmlOption.Dirty)
                        || ((0x2u == (0x2u & this.dirtyMask0)))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty)
                        || ((0x4u == (0x4u & this.dirtyMask0)))) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty)
                        || ((FLD_MASK0_VMQCOUNT == (FLD_MASK0_VMQCOUNT & this.dirtyMask0)))) {
                w.WriteAttributeString("vmqCount", XmlConvert.ToString(this.vmqCount));
            }
            if ((option != WriteXmlOption.Dirty)
                        || ((0x8u == (0x8u & this.dirtyMask0)))) {
                // Extra attributes collected while loading are written back with their first
                // letter lowered, undoing FirstCharUpper from LoadFromXml: key "Foo" becomes
                // attribute "foo".
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element before its end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before moving onto attributes, because once the reader sits on an attribute
            // node IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Fields are assigned directly, not through the setters, so loading leaves dirtyMask0
            // unchanged.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name)
                    {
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
                        case "intrCount":
                            // A non-number, or a number outside 0 to 65535, makes ToUInt16 throw;
                            // the catch below then keeps the text, so intrCount="70000" is stored
                            // under "IntrCount" while the field keeps its prior value.
                            this.intrCount = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "name":
                            this.name = r.Value;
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
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vmqCount":
                            this.vmqCount = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attribute names are kept under a key with the first letter
                            // raised, so WriteXml can write them back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex) {
                    // Any failed assignment is handled like an unknown attribute, keeping the raw
                    // text instead of stopping the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading on would run into
            // the parent's content.
            if (empty) {
                return;
            }
            // Each nested element becomes an object chosen by its element name, is attached, and
            // parses its own subtree with the same handle; the loop returns at this element's end
            // tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// This method returns the light weight name based on the naming properties, which does not include the parent's DN.
        /// For example, the DN of this MO is compute/blade[1]/test-mo. This method will return "test-mo".
        /// </summary>
        public static string MakeRn(string name) {
            // For example, name "fast" gives "vmq-con-fast"; a null name formats as empty and
            // gives "vmq-con-".
            return String.Format("vmq-con-{0}", name);
        }
        
        public VnicVmqConPolicy() {
        }
    }
}
