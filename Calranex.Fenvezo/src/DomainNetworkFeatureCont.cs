/*
 * Models a container entry with the fixed relative name network-feature-cont. It has no settable
 * business fields and mainly holds child objects. LoadFromXml reads its attributes and builds the
 * children through ClassFactory, and WriteXml writes them back, filtered by dirtyMask0 under the
 * Dirty option. childAction is the only property with a setter here, so within this class
 * MarkDirty and that setter are what set mask bits.
 */
namespace Calranex.Fenvezo {
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class DomainNetworkFeatureCont : FenvezoManagedObject {
		#region Constants
        /// <summary>
        /// childAction (0x10) is the only field with its own bit here. WriteXml tests 0x1 for dn,
        /// 0x2 for rn, 0x4 for status and 0x8 for extra attributes, and together these fill
        /// FLD_MASK0 = 0x1F.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0 = 0x1F;
        #endregion
		#region Mo Meta
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
            );
    
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
            );
    
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );
    
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );
    
        /// <summary>
        /// The relative-name pattern has no naming property, which matches the parameterless
        /// MakeRn.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("DomainNetworkFeatureCont", "domainNetworkFeatureCont", "network-feature-cont", _VersionMeta.Version221b, UcsMoMeta.AccessType.OutputOnly, new string [] {"DomainEnvironmentFeature", "DomainNetworkFeature", "DomainServerFeature", "DomainStorageFeature"}, new string [] {"admin"}, new UcsPropertyMeta[] {
                DnMeta, 
                RnMeta, 
                SaclMeta, 
                StatusMeta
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
        private string sacl;

        #endregion
        #region Methods
        #endregion
        #region Constructors
        public DomainNetworkFeatureCont(){
		}
		#endregion
        /// <summary>
        /// Sets all five bits, so a Dirty write then emits childAction, dn, rn, status and extra
        /// attributes. fltAggr and sacl are written only under Default.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = 0x1F;
        }
    

        #region Properties
        protected internal string ChildAction {
            get {
                return this.childAction;
            }       
            set {
                this.childAction = value; 
                // Without this bit, a changed childAction is left out of Dirty writes.
                this.dirtyMask0 |= 0x10;
            }
        }
    
        protected internal ulong FltAggr {
            get {
                return this.fltAggr;
            }       
        }

        public string Sacl {
            get {
                return this.sacl;
            }       
        }

        #endregion

        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
            WriteXml(w, "domainNetworkFeatureCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
            // An unchanged object writes nothing under Dirty. Its children are skipped as well,
            // since childWriteXml is never reached.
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
            // fltAggr and sacl have no dirty bit, so they appear only in a Default write.
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("fltAggr", XmlConvert.ToString(this.fltAggr));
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
            // Extra attributes are written back with the first letter lowered, e.g. the stored key
            // Foo is written as foo.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0) {
                foreach (string xtraPropKey in xtraProperty.Keys) {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(xtraPropKey), xtraProperty[xtraPropKey]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before attribute navigation, because IsEmptyElement reports false once the
            // reader is on an attribute. For a self-closing element, the method then returns right
            // after the attributes.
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
                            // A non-numeric or out-of-range value throws, and the catch keeps the
                            // raw text as the extra attribute FltAggr.
                            this.fltAggr = XmlConvert.ToUInt64(r.Value);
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
                            // Unrecognised attributes are kept with an upper-cased first letter so
                            // that WriteXml can restore them.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
    
            if (empty) return;
    
            // Stops at this element's end tag. Each nested element's own LoadFromXml consumes that
            // child's subtree, so only non-element nodes are skipped here.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                child.Add(ucsBase);
                ucsBase.LoadFromXml(r, handle);
            }
        }
        
        /// <summary>
        /// Takes no name because the relative name is fixed, as in Meta's pattern.
        /// </summary>
        public static string MakeRn() {
            return "network-feature-cont";
        }
    }
}
