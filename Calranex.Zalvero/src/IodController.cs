/*
 * Holds a read-only object with one description attribute plus the inherited dn, rn and status,
 * read from XML and written back as XML. LoadFromXml maps those attributes into fields, keeps
 * unknown ones in xtraProperty and, unless the element is self-closing, builds nested children
 * through ClassFactory. WriteXml writes the attributes only under WriteXmlOption.All, then the
 * children. The static constructor builds four property entries and a type entry whose rn pattern
 * is the constant "iod", the same value MakeRn returns.
 */
namespace Calranex.Zalvero {
    using System.Xml;
    using Calranex.Ucs.Core;
    
    
    public class IodController : ZalveroManagedObject {
        
        private const uint FLD_MASK0 = 15;
        
        public static readonly UcsPropertyMeta DescriptionMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;
        
        public static readonly UcsMoMeta ModularMeta;
        
        public static string[] AccessPrivilege;
        
        private string childAction;
        
        private string description;
        
        /// <summary>
        /// Overwrites the whole mask rather than OR-ing into it, so bits set earlier outside
        /// FLD_MASK0 are cleared.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Visible only to derived classes and this assembly, unlike Description.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public string Description {
            get {
                return this.description;
            }
        }
        
        public void AddChild(ManagedObject mo) {
            this.child.Add(((UcsBase)(mo)));
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "iodController", option);
        }
        
        /// <summary>
        /// With Dirty and a clean object nothing is written; with Dirty and a dirty object the
        /// element carries no attributes, only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("description", this.description);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
            // Read before the attribute loop because IsEmptyElement is false while the reader sits
            // on an attribute.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "description":
                            this.description = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag, so returning here leaves the
            // parent's nodes unread.
            if ((isEmpty == true)) {
                return;
            }
            ModelType modelType;
            if ((handle == null)) {
                modelType = ModelType.NotSet;
            }
            else {
                modelType = ((ZalveroHandle)(handle)).ModelType;
            }
            // Each child element is created from its tag name and model type and loads itself; the
            // loop ends at the first EndElement at this level, which is this element's own when
            // each child consumes its end tag, as the loaders here do.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    UcsBase u = ClassFactory.CreateObject(r.Name, modelType);
                    this.child.Add(u);
                    u.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Meta's rn pattern "iod" has no placeholder because no property here has
        /// AccessType.Naming.
        /// </summary>
        public static string MakeRn() {
            return "iod";
        }
        
        public IodController() {
        }

        /// <summary>
        /// The property entries are assigned before Meta, which takes them as an array.
        /// </summary>
        static IodController() {
            // DescriptionMeta passes nulls where DnMeta and RnMeta pass 0 and 255.
            DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.Read, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.Read, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
            // Unlike HuuUpdateComponentStatus's entry, this one lists three names,
            // IodSnapshotCancel, IodSnapshotStart and IodSnapshotStatus, and grants only the
            // read-only role.
            Meta = new UcsMoMeta("IodController", "iodController", "iod", _VersionMeta.Version151x, UcsMoMeta.AccessType.Read, new string[] {"IodSnapshotCancel", "IodSnapshotStart", "IodSnapshotStatus"}, new string[] {"read-only"}, new UcsPropertyMeta[] {
                        DescriptionMeta,
                        DnMeta,
                        RnMeta,
                        StatusMeta});
            ModularMeta = IodControllerModular.Meta;
            // Matches the single role given to Meta; the array is not readonly, so other code can
            // replace it.
            AccessPrivilege = new string[] {
                    "read-only"};
        }
    }
}
