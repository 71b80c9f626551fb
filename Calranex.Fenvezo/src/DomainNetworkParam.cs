/*
 * Models a named parameter holding a string value, as a managed object read from and written to
 * XML. LoadFromXml sets fields straight from attributes and builds any children through
 * ClassFactory. WriteXml writes them back; under the Dirty option it writes only the attributes
 * whose bit in dirtyMask0 was set by a setter or by MarkDirty. MakeRn turns a name into the
 * network-param- relative name used in Meta.
 */
namespace Calranex.Fenvezo {
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class DomainNetworkParam : FenvezoManagedObject {
		#region Constants
        /// <summary>
        /// Bit values differ from DomainNetworkFeature: here name is 0x20 and value is 0x40.
        /// WriteXml and the setters use the literal values, so these constants and those places
        /// must change together.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_NAME = 0x20;
        private const uint FLD_MASK0_VALUE = 0x40;
        private const uint FLD_MASK0 = 0x7F;
        #endregion
		#region Mo Meta
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
            );
    
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[] {}, new string[] {"0-4294967295"}
            );
    
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
            );
    
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );
    
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );
    
        public static readonly UcsPropertyMeta ValueMeta = new UcsPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"}
            );
    
        /// <summary>
        /// Unlike the feature classes, its class-name list is empty. The relative-name pattern
        /// network-param-[Name] is the one MakeRn builds.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("DomainNetworkParam", "domainNetworkParam", "network-param-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.OutputOnly, new string [] {}, new string [] {"admin"}, new UcsPropertyMeta[] {
                DnMeta, 
                NameMeta, 
                RnMeta, 
                SaclMeta, 
                StatusMeta, 
                ValueMeta
            }
        );
        #endregion
        #region Access Privilege
        public static string[] AccessPrivilege = new string[] {
            "admin"
        };
        #endregion

        #region Variables
        private string childAction;
        private ulong fltAggr;
        private string name;
        private string sacl;
        /// <summary>
        /// Because this field is named value, the setter below has to write this.value to tell it
        /// apart from the implicit setter parameter.
        /// </summary>
        private string value;

        #endregion
        #region Methods
        #endregion
        #region Constructors
        public DomainNetworkParam(){
		}
		#endregion
        /// <summary>
        /// Sets all seven bits, so a Dirty write emits childAction, dn, name, rn, status, value and
        /// extra attributes. fltAggr and sacl are still written only under Default.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = 0x7F;
        }
    

        #region Properties
        protected internal string ChildAction {
            get {
                return this.childAction;
            }       
            set {
                this.childAction = value; 
                this.dirtyMask0 |= 0x10;
            }
        }
    
        protected internal ulong FltAggr {
            get {
                return this.fltAggr;
            }       
        }

        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
                // Marks name for Dirty writes. For example, starting from a zero mask, setting
                // Name and then Value leaves 0x60, and only name and value are written.
                this.dirtyMask0 |= 0x20;
    
            }
        }

        public string Sacl {
            get {
                return this.sacl;
            }       
        }

        public string Value {
            get {
                return this.value;
            }
            set {
                // The left side is the field and the right side is the incoming setter value.
                this.value = value;
                this.dirtyMask0 |= 0x40;
            }
        }
        
        #endregion

        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
            WriteXml(w, "domainNetworkParam", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
            // Under Dirty, nothing is written for an unchanged object, children included.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x10) != 0) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("fltAggr", XmlConvert.ToString(this.fltAggr));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x20) != 0) {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0) {
                w.WriteAttributeString("rn", this.rn);
            }
            // sacl and fltAggr carry no dirty bit and are written only under Default.
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            // In a Dirty write, value appears only if bit 0x40 is set, whether by the Value setter
            // or by MarkDirty.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x40) != 0) {
                w.WriteAttributeString("value", this.value);
            }
            // Extra attributes are tied to bit 0x8 and are written back with their first letter
            // lowered.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0) {
                foreach (string xtraPropKey in xtraProperty.Keys) {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(xtraPropKey), xtraProperty[xtraPropKey]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Taken before MoveToNextAttribute, since IsEmptyElement is false on an attribute
            // node. This keeps a self-closing element from reading into the following siblings.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "fltAggr":
                            // A bad number throws, and the catch keeps it as the extra attribute
                            // FltAggr so the load continues.
                            this.fltAggr = XmlConvert.ToUInt64(r.Value);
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
                        case "value":
                            this.value = r.Value;
                            break;
                        default:
                            // Keys are stored with an upper-cased first letter, e.g. flag becomes
                            // Flag.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
    
            if (empty) return;
    
            // Skips non-element content and ends at this element's end tag. This relies on each
            // child's LoadFromXml consuming its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child is added before it loads, so it is already in child even if its load
                // throws.
                UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                child.Add(ucsBase);
                ucsBase.LoadFromXml(r, handle);
            }
        }
        
        /// <summary>
        /// Does not check the name against NameMeta, e.g. mtu gives network-param-mtu.
        /// </summary>
        public static string MakeRn(string name) {
            return string.Format("network-param-{0}", name);
        }
    }
}
