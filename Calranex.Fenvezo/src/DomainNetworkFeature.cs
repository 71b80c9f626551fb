/*
 * Models a network feature entry as a managed object that round-trips through XML. LoadFromXml
 * fills the fields from an element's attributes and builds child objects through ClassFactory, and
 * WriteXml writes them back out. The property setters and MarkDirty share dirtyMask0 with
 * WriteXml: under the Dirty option only attributes whose bit is set are written, and an object
 * with no dirty state writes nothing. Fields filled from XML bypass the setters, so loading leaves
 * the mask unchanged. MakeRn builds the relative name described by Meta's naming pattern.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class DomainNetworkFeature : FenvezoManagedObject {
		#region Constants
        /// <summary>
        /// Allowed values listed by FunctionalStateMeta. The FunctionalState setter stores any
        /// string without checking it against them.
        /// </summary>
        public const string FUNCTIONAL_STATE_DISABLED = "disabled";
        public const string FUNCTIONAL_STATE_ENABLED = "enabled";
        /// <summary>
        /// Allowed values listed by TypeMeta. Type has no setter, so its value only arrives through
        /// LoadFromXml.
        /// </summary>
        public const string TYPE_MAJOR = "major";
        public const string TYPE_MINOR = "minor";
        /// <summary>
        /// Bits of dirtyMask0 owned by this class. WriteXml also tests dn (0x1), rn (0x2), status
        /// (0x4) and extra attributes (0x8), so FLD_MASK0 at 0x7F covers all seven bits. The
        /// setters and WriteXml use the literal values, so any change here has to be repeated
        /// there.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_FUNCTIONALSTATE = 0x20;
        private const uint FLD_MASK0_NAME = 0x40;
        private const uint FLD_MASK0 = 0x7F;
        #endregion
        #region Mo Meta
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
            );
    
        public static readonly UcsPropertyMeta FunctionalStateMeta = new UcsPropertyMeta("FunctionalState", "functionalState", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {FUNCTIONAL_STATE_DISABLED, FUNCTIONAL_STATE_ENABLED}, new string[] {"0-4294967295"}
            );
    
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"}
            );
    
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
            );
    
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );
    
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );
    
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {TYPE_MAJOR, TYPE_MINOR}, new string[] {"0-4294967295"}
            );
    
        /// <summary>
        /// Ties the class to the element name domainNetworkFeature and the relative-name pattern
        /// network-feature-[Name], together with the property metas above. MakeRn produces the same
        /// pattern.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("DomainNetworkFeature", "domainNetworkFeature", "network-feature-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.OutputOnly, new string [] {"DomainEnvironmentParam", "DomainNetworkParam", "DomainServerParam", "DomainStorageParam"}, new string [] {"admin"}, new UcsPropertyMeta[] {
                DnMeta, 
                FunctionalStateMeta, 
                NameMeta, 
                RnMeta, 
                SaclMeta, 
                StatusMeta, 
                TypeMeta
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
        /// <summary>
        /// Has no setter and no dirty bit. It is set only from the fltAggr attribute and written
        /// only under WriteXmlOption.Default.
        /// </summary>
        private ulong fltAggr;
        private string functionalState;
        private string name;
        private string sacl;
        private string type;

        #endregion
        #region Methods
        #endregion
        #region Constructors
        public DomainNetworkFeature(){
		}
		#endregion
        /// <summary>
        /// Sets every bit of FLD_MASK0, so a following Dirty write emits dn, rn, status, extra
        /// attributes, childAction, functionalState and name. fltAggr, sacl and type are still
        /// written only under Default.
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
                // Flags the change for Dirty writes. Assigning the field alone would leave it out
                // of a write under WriteXmlOption.Dirty.
                this.dirtyMask0 |= 0x10;
            }
        }
    
        protected internal ulong FltAggr {
            get {
                return this.fltAggr;
            }       
        }

        public string FunctionalState {
            get {
                return this.functionalState;
            }
            set {
                this.functionalState = value;
                this.dirtyMask0 |= 0x20;
            }
        }
        
        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
                this.dirtyMask0 |= 0x40;
    
            }
        }

        public string Sacl {
            get {
                return this.sacl;
            }       
        }

        public string Type {
            get {
                return this.type;
            }       
        }

        #endregion

        /// <summary>
        /// The cast throws InvalidCastException if the object is not a UcsBase, and adding a child
        /// sets no dirty bit.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
            WriteXml(w, "domainNetworkFeature", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
            // Under Dirty, an object with nothing changed writes no element at all, not even an
            // empty one, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each read-write attribute is written under any option other than Dirty, and under
            // Dirty only if its mask bit is set. For example, starting from a zero mask, setting
            // only FunctionalState leaves 0x20 and only functionalState is emitted.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x10) != 0) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            // fltAggr, sacl and type have no dirty bit, so they are written only under Default and
            // never in a Dirty write.
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("fltAggr", XmlConvert.ToString(this.fltAggr));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x20) != 0) {
                w.WriteAttributeString("functionalState", this.functionalState);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x40) != 0) {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("type", this.type);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0) {
                // Attributes that LoadFromXml did not recognise, or failed to parse, are written
                // back with the first letter lowered. This undoes the upper-casing applied when
                // they were stored.
                foreach (string xtraPropKey in xtraProperty.Keys) {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(xtraPropKey), xtraProperty[xtraPropKey]);
                }
            }
            // Children are written inside this element, with the same option, before the element
            // is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read before moving to the attributes, because IsEmptyElement is false while the
            // reader sits on an attribute. Without it, a self-closing element would send the child
            // loop reading past its end.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so loading leaves
            // dirtyMask0 as it was.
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
                            // A value that is not an unsigned 64-bit number throws here. The catch
                            // below then keeps it as an extra attribute named FltAggr instead of
                            // failing the load.
                            this.fltAggr = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "functionalState":
                            this.functionalState = r.Value;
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
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            // Unknown attribute names are stored with the first character
                            // upper-cased, e.g. foo becomes Foo, and WriteXml writes them back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
    
            if (empty) return;
    
            // Reads the element's content up to its end tag, skipping text, whitespace and other
            // non-element nodes.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // Each child element becomes an object chosen by its element name, is added to
                // child, and then loads itself from the reader with the same handle. Its own load
                // consumes its subtree, so the next EndElement seen here belongs to this element.
                UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                child.Add(ucsBase);
                ucsBase.LoadFromXml(r, handle);
            }
        }
        
        /// <summary>
        /// Prefixes the name without checking it against NameMeta's pattern, e.g. eth0 gives
        /// network-feature-eth0.
        /// </summary>
        public static string MakeRn(string name) {
            return string.Format("network-feature-{0}", name);
        }
    }
}
