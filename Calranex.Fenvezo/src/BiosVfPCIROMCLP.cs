/*
 * Models one BIOS setting object whose main value, VpPCIROMCLP, is one of four option strings, and
 * moves it to and from XML. The static constructor builds the property and class metadata and the
 * privilege list once. LoadFromXml copies known attributes into fields, keeps unknown or
 * unparseable ones in xtraProperty, and builds child objects recursively through ClassFactory.
 * Writable setters set bits in dirtyMask0, and WriteXml in Dirty mode emits only the attributes
 * whose bits are set; MarkDirty sets every bit.
 */
namespace Calranex.Fenvezo {
    using System.Xml;
    using System;
    using Calranex.Ucs.Core;
    public class BiosVfPCIROMCLP : FenvezoManagedObject {
        /// <summary>
        /// Same two strings as the allowed values in SupportedByDefaultMeta.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        
        /// <summary>
        /// These four constants match the list in VpPCIROMCLPMeta; the VpPCIROMCLP setter itself
        /// accepts any string.
        /// </summary>
        public const string VP_PCIROMCLP_DISABLED = "disabled";
        
        public const string VP_PCIROMCLP_ENABLED = "enabled";
        
        public const string VP_PCIROMCLP_PLATFORM_DEFAULT = "platform-default";
        
        public const string VP_PCIROMCLP_PLATFORM_RECOMMENDED = "platform-recommended";
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta PropAclMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        
        public static readonly UcsPropertyMeta VpPCIROMCLPMeta;
        
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Set with no dirty bit by LoadFromXml, or with bit 16 through the protected internal
        /// ChildAction setter.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// Only LoadFromXml assigns this, by parsing the attribute as an unsigned 64-bit number.
        /// </summary>
        private ulong propAcl;
        
        private string sacl;
        
        private string supportedByDefault;
        
        private string vpPCIROMCLP;
        
        public static string[] AccessPrivilege;
        
        /// <summary>
        /// Bits 1, 2, 4 and 8 of dirtyMask0 are tested in WriteXml for dn, rn, status and the extra
        /// properties, so this class adds bits 16 and 32.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16U;
        
        private const uint FLD_MASK0_VPPCIROMCLP = 32U;
        
        /// <summary>
        /// 63 = 1 + 2 + 4 + 8 + 16 + 32, every bit WriteXml checks.
        /// </summary>
        private const uint FLD_MASK0 = 63U;
        
        /// <summary>
        /// Even when fully dirty, propAcl, sacl and supportedByDefault are still written only in
        /// Default mode.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                // The bit is set on every assignment, even when the value does not change.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        
        /// <summary>
        /// Has no setter and no dirty bit, so it never appears in Dirty-mode output.
        /// </summary>
        public ulong PropAcl {
            get {
                return this.propAcl;
            }
        }
        
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        public string SupportedByDefault {
            get {
                return this.supportedByDefault;
            }
        }
        
        public string VpPCIROMCLP {
            get {
                return this.vpPCIROMCLP;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_VPPCIROMCLP;
                this.vpPCIROMCLP = value;
            }
        }
        
        /// <summary>
        /// A ManagedObject that does not derive from UcsBase makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.Default) {
            // The element name matches the XML name given to Meta.
            this.WriteXml(w, "biosVfPCIROMCLP", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.Default) {
            // A clean object in Dirty mode writes nothing at all, not even an empty element.
            if (((option == WriteXmlOption.Dirty) 
                        && ((this.IsDirty() == false)))) {
                return;
            }
            w.WriteStartElement(localName);
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION))))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (this.dirtyMask0 & 1))))) {
                w.WriteAttributeString("dn", this.dn);
            }
            // Any option other than Default leaves out these read-only attributes, while the
            // mask-checked ones are skipped only in Dirty mode.
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("propAcl", System.Xml.XmlConvert.ToString(this.propAcl));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (this.dirtyMask0 & 2))))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (this.dirtyMask0 & 4))))) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (this.dirtyMask0 & FLD_MASK0_VPPCIROMCLP))))) {
                w.WriteAttributeString("vpPCIROMCLP", this.vpPCIROMCLP);
            }
            // One bit governs all extra properties together. Keys were stored with an upper-case
            // first letter and are lowered back, so an attribute "fooBar" loads as "FooBar" and is
            // written as "fooBar".
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (this.dirtyMask0 & 8))))) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written with the same option, so a Dirty write also filters each child.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Must be read while the reader is still on the element, before it moves to the
            // attributes.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                // Of the cases, only the propAcl parse can throw; the catch then stores the raw
                // string as an extra property.
                try {
                    switch (r.Name) {
                        case "childAction":
                            // Fields are assigned directly, not through setters, so a freshly
                            // loaded object has no dirty bits set by this method.
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "propAcl":
                            // For example "abc" throws FormatException, so propAcl keeps its old
                            // value and xtraProperty gains "PropAcl" = "abc".
                            this.propAcl = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        case "supportedByDefault":
                            this.supportedByDefault = r.Value;
                            break;
                        case "vpPCIROMCLP":
                            this.vpPCIROMCLP = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag, and reading further would consume
            // the nodes that follow it.
            if (empty) {
                return;
            }
            // Stops at the first end element. This depends on each child's LoadFromXml reading
            // through its own end tag, as this method does.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    break;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    // The child type is chosen from the element name, and every child shares this
                    // object's handle.
                    UcsBase childUcsBase = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childUcsBase);
                    childUcsBase.LoadFromXml(r, handle);
                }
            }
        }
        
        public static string MakeRn() {
            // Same rn string as the one given to Meta.
            return "PCI-ROM-CLP";
        }
        
        /// <summary>
        /// Runs once, before the first use of the class, so every metadata field is set before any
        /// instance exists.
        /// </summary>
        static BiosVfPCIROMCLP() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // The pattern allows up to five comma-separated items from none, del, mod, addchild
            // and cascade, such as "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // The pattern allows up to four comma-separated items from removed, created, modified
            // and deleted, such as "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            "no", 
                            "yes"}, new string[] {
                            "0-4294967295"});
            // ReadWrite access matches the public setter, unlike the read-only properties above.
            VpPCIROMCLPMeta = new UcsPropertyMeta("VpPCIROMCLP", "vpPCIROMCLP", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                            "disabled", 
                            "enabled", 
                            "platform-default", 
                            "platform-recommended"}, new string[] {
                            "0-4294967295"});
            // The property metadata is listed in the same order in which WriteXml emits the
            // attributes.
            Meta = new UcsMoMeta("BiosVfPCIROMCLP", "biosVfPCIROMCLP", "PCI-ROM-CLP", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[] {
                        }, new string[] {
                            "admin", 
                            "ls-compute", 
                            "ls-config", 
                            "ls-server", 
                            "ls-server-policy", 
                            "pn-policy"}, new UcsPropertyMeta[] {
                            DnMeta,
                            PropAclMeta,
                            RnMeta,
                            SaclMeta,
                            StatusMeta,
                            SupportedByDefaultMeta,
                            VpPCIROMCLPMeta});
            // The same six privilege names given to Meta, kept as a separate public array.
            AccessPrivilege = new string[]{"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"};
        }
    }
}
