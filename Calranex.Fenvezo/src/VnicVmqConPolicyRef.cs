/*
 * Maps a vnicVmqConPolicyRef XML element, which names a connection policy, to typed fields and
 * back, in the same pattern as VnicVmqConPolicy. Its rn is the fixed string "vmq-con-ref", so
 * MakeRn needs no arguments. ConPolicyName is the only public writable field and has its own dirty
 * bit, while operConPolicyName and sacl come only from loaded XML and are written only in Default
 * mode. LoadFromXml fills fields without marking them dirty and builds children recursively.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using System.ComponentModel;
    using Calranex.Ucs.Core;
    
    
    /// <summary>
    /// A managed object containing a reference to a connection policy
    /// </summary>
    public class VnicVmqConPolicyRef : FenvezoManagedObject {
        /// <summary>
        /// The pattern allows 0 to 16 characters, so an empty name passes, unlike Name on
        /// VnicVmqConPolicy, which needs at least one.
        /// </summary>
        public static readonly UcsPropertyMeta ConPolicyNameMeta = new UcsPropertyMeta("ConPolicyName", "conPolicyName", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta OperConPolicyNameMeta = new UcsPropertyMeta("OperConPolicyName", "operConPolicyName", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The rn template has no property slot; FaultInst is listed in the array that
        /// VnicVmqConPolicy leaves empty.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("VnicVmqConPolicyRef", "vnicVmqConPolicyRef", "vmq-con-ref", _VersionMeta.Version221b, UcsMoMeta.AccessType.Naming, new string[] {"FaultInst"}, new string[] {"admin", "ls-config", "ls-network", "ls-server"}, new UcsPropertyMeta[] {ConPolicyNameMeta, DnMeta, OperConPolicyNameMeta, RnMeta, SaclMeta, StatusMeta});
        
        /// <summary>
        /// With 0x1 for dn, 0x2 for rn, 0x4 for status, 0x8 for extra properties and 0x10 for
        /// childAction, 0x3f covers every bit WriteXml tests here.
        /// </summary>
        private const uint FLD_MASK0_CONPOLICYNAME = 0x20;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0 = 0x3f;
        
        private string conPolicyName;
        
        private string operConPolicyName;
        
        private string sacl;
        
        private string childAction;
        
        public static string[] AccessPrivilege = {"admin", "ls-config", "ls-network", "ls-server"};
        
        public override void MarkDirty() {
            // Sets all six bits so a Dirty write emits every mask-gated attribute;
            // operConPolicyName and sacl still stay out because no bit gates them.
            dirtyMask0 = FLD_MASK0;
        }
        
        public string ConPolicyName {
            get {
                return this.conPolicyName;
            }
            set {
                this.conPolicyName = value;
                // Marks 0x20 so a Dirty write includes conPolicyName.
                this.dirtyMask0 |= FLD_MASK0_CONPOLICYNAME;
            }
        }
        
        /// <summary>
        /// No setter and no dirty bit: the value arrives only through LoadFromXml.
        /// </summary>
        public string OperConPolicyName {
            get {
                return this.operConPolicyName;
            }
        }
        
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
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
            this.WriteXml(w, "vnicVmqConPolicyRef", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
            // In Dirty mode an unchanged object writes nothing, not even an empty element.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Each mask-gated attribute is written in every non-Dirty mode, and in Dirty mode only
            // when its bit is set.
            if ((option != WriteXmlOption.Dirty)
                        || ((FLD_MASK0_CHILDACTION == (FLD_MASK0_CHILDACTION & this.dirtyMask0)))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty)
                        || ((FLD_MASK0_CONPOLICYNAME == (FLD_MASK0_CONPOLICYNAME & this.dirtyMask0)))) {
                w.WriteAttributeString("conPolicyName", this.conPolicyName);
            }
            if ((option != WriteXmlOption.Dirty)
                        || ((0x1u == (0x1u & this.dirtyMask0)))) {
                w.WriteAttributeString("dn", this.dn);
            }
            // Written only for Default; every other option, Dirty included, leaves it out.
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("operConPolicyName", this.operConPolicyName);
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
                        || ((0x8u == (0x8u & this.dirtyMask0)))) {
                foreach (string key in this.xtraProperty.Keys) {
                    // Extra attributes go back with the first letter lowered, reversing
                    // FirstCharUpper in LoadFromXml.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before attribute navigation, since IsEmptyElement reports false on an
            // attribute node.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Fields are assigned directly, so loading leaves dirtyMask0 untouched.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "conPolicyName":
                            this.conPolicyName = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "operConPolicyName":
                            this.operConPolicyName = r.Value;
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
                }
                catch (Exception ex) {
                    // A failed assignment keeps the raw text in xtraProperty, as an unknown
                    // attribute name does.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag to read.
            if (empty) {
                return;
            }
            // Nested elements become objects chosen by element name and parse their own subtrees;
            // the loop returns at this element's end tag.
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
        
        public static string MakeRn() {
            // Fixed text, matching the rn template in Meta.
            return "vmq-con-ref";
        }
        
        public VnicVmqConPolicyRef() {
        }
    }
}
