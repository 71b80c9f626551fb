namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    
    /// <summary>
    /// This class implements interfaces to the Calranex UCS Mgmt Entity: computePool; 
    /// The compute pool represents the available physical blades, that can be assigned to a service request as a resource. This pool is managed by the pool qualification, and takes support from the exclude policies to form a pool of qualified servers.
    /// </summary>
    public class ComputePool : FenvezoManagedObject {
        
        /// <summary>
        /// This const holds values which can be used for the AssignmentOrder property
        /// </summary>
        public const string ASSIGNMENT_ORDER_DEFAULT = "default";
        
        /// <summary>
        /// This const holds values which can be used for the AssignmentOrder property
        /// </summary>
        public const string ASSIGNMENT_ORDER_SEQUENTIAL = "sequential";
        
        public const string INT_ID_NONE = "none";
        
        /// <summary>
        /// This const holds values which can be used for the PolicyOwner property
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        
        /// <summary>
        /// This const holds values which can be used for the PolicyOwner property
        /// </summary>
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        
        /// <summary>
        /// This const holds values which can be used for the PolicyOwner property
        /// </summary>
        public const string POLICY_OWNER_POLICY = "policy";
        
        /// <summary>
        /// Bits 0 to 3 of dirtyMask0 are not declared here. WriteXml tests them directly as dn (1),
        /// rn (2), status (4) and extra attributes (8), so this class's own fields start at bit 4.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1 << 4;
        
        private const uint FLD_MASK0_DESCR = 1 << 5;
        
        private const uint FLD_MASK0_NAME = 1 << 6;
        
        private const uint FLD_MASK0_POLICYOWNER = 1 << 7;
        
        /// <summary>
        /// (1 &lt;&lt; 8) - 1 is 255, covering bits 0 through 7: the four inherited flags and the
        /// four fields above. A new writable field needs the next bit, and this mask must grow to
        /// (1 &lt;&lt; 9) - 1.
        /// </summary>
        private const uint FLD_MASK0 = (1 << 8) -1;
        
        public static readonly UcsPropertyMeta AssignedMeta;
        
        public static readonly UcsPropertyMeta AssignmentOrderMeta;
        
        public static readonly UcsPropertyMeta DescrMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta SizeMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        /// <summary>
        /// This const holds all the properties of computePool along with its meta data.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        private uint assigned;
        
        private string assignmentOrder;
        
        private string childAction;
        
        private string descr;
        
        private string intId;
        
        private string name;
        
        private uint policyLevel;
        
        private string policyOwner;
        
        private string sacl;
        
        private uint size;
        
        /// <summary>
        /// Access privilege required to effect changes in this class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "pn-policy"};

        /// <summary>
        /// The mask is replaced rather than ORed, so the next DirtyOnly write emits every writable
        /// attribute and the extra ones.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        ///<summary>
        /// Property that indicates the total number of resources that have been consumed from the compute pool. This value will be 0 until a service profile is associated.
        ///</summary>
        public uint Assigned {
            // Read-only values such as this have no setter and no dirty bit. Only LoadFromXml
            // changes them, and only a Normal write emits them.
            get {
                return this.assigned;
            }
        }
        
        ///<summary>
        /// Allocation rule to be used while assigning the Identity <br/> Values(can be changed by configuration):  <br/> sequential|default 
        ///</summary>
        public string AssignmentOrder {
            get {
                return this.assignmentOrder;
            }
        }
        
        ///<summary>
        /// The current requested action on the MO. The action can be to create a new MO, delete an existing MO, or modify an existing MO.
        ///</summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        
        ///<summary>
        /// An optional, user-defined description of the computing pool.<br/> The description can have up to 256 characters. 
        ///</summary>
        public string Descr {
            get {
                return this.descr;
            }
            // Any string is stored. The 0 to 256 character pattern exists only in DescrMeta.
            set {
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        protected internal string IntId {
            get {
                return this.intId;
            }
        }
        
        ///<summary>
        /// The name of the compute pool.<br/> This name can be between 1 and 32 alphanumeric characters.<br/> You cannot use spaces or any special characters other than - (hyphen), \"_\" (underscore), : (colon), and . (period). You cannot change this name after the compute pool has been created.
        ///</summary>
        public string Name {
            get {
                return this.name;
            }
            // Any string is stored. The 1 to 32 character pattern exists only in NameMeta. Name
            // also forms the relative name, see MakeRn.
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
        
        ///<summary>
        /// Owner of the identity pools.<br/> Values(can be changed by configuration):  <br/> (Default)local|policy|pending-policy|local 
        ///</summary>
        public string PolicyOwner {
            get {
                return this.policyOwner;
            }
            // Any value is accepted. The three POLICY_OWNER_ constants are the values listed in
            // PolicyOwnerMeta.
            set {
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        ///<summary>
        /// Property that indicates the total number of resources on which the association is possible <br/> This property will report 0 occurance unless the pool is used to support the service profile.
        ///</summary>
        public uint Size {
            get {
                return this.size;
            }
        }
        
        public ComputePool() : 
                base() {
        }
        
        /// <summary>
        /// Each attribute name given here must match the strings used in WriteXml and LoadFromXml.
        /// Meta is built last because it takes the property metas, which would still be null if it
        /// ran first.
        /// </summary>
        static ComputePool() {
            AssignedMeta = new UcsPropertyMeta("Assigned", "assigned", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}   );
            AssignmentOrderMeta = new UcsPropertyMeta("AssignmentOrder", "assignmentOrder", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {ASSIGNMENT_ORDER_DEFAULT, ASSIGNMENT_ORDER_SEQUENTIAL}   , new string[] {"0-4294967295"}   );
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"}   );
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}   );
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,32}", new string[] {}, new string[] {"0-4294967295"}   );
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}   );
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY}   , new string[] {"0-4294967295"}   );
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}   );
            // This pattern allows up to five comma-separated tokens, such as "del,mod,cascade". An
            // empty string also matches.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}   );
            SizeMeta = new UcsPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}   );
            // This pattern allows up to four comma-separated states, such as "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}   );
            // The privileges here repeat AccessPrivilege as a separate array, so changing one does
            // not change the other. The rn pattern compute-pool-[Name] matches MakeRn.
            Meta = new UcsMoMeta("ComputePool", "computePool", "compute-pool-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Read, new string[] {"ComputePooledEnclosureComputeSlot", "ComputePooledRackUnit", "ComputePooledSlot", "FaultInst"}, new string[] {"admin", "pn-policy"}, new UcsPropertyMeta[] {AssignedMeta, AssignmentOrderMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, SizeMeta, StatusMeta});
        }
        
        /// <summary>
        /// This method adds ManagedObject mo to the list of its child nodes.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// This method writes the XML document between element <br/>&lt;computePool&gt;</br> ... <br/>&lt;/computePool&gt;</br>
        /// This passes the default XML tag name as computePool for the derived MOs
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            WriteXml(w, "computePool", option);
        }
        
        /// <summary>
        /// This method writes the XML document between element <br/>&lt;computePool&gt;</br> ... <br/>&lt;/computePool&gt;</br>
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            // In DirtyOnly mode, an object with nothing changed writes no element at all, not even
            // an empty one.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Read-only attributes are tested against Normal rather than DirtyOnly. Any other
            // option therefore leaves them out while the writable ones are still written.
            if (option == WriteXmlOption.Normal) {
                // XmlConvert writes culture-independent digits, the same form that ToUInt32 parses
                // in LoadFromXml.
                w.WriteAttributeString("assigned", XmlConvert.ToString(assigned));
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("assignmentOrder", assignmentOrder);
            }
            // Outside DirtyOnly, an unset string field still produces the attribute, with an empty
            // value.
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION))) {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (dirtyMask0 & FLD_MASK0_DESCR))) {
                w.WriteAttributeString("descr", descr);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (dirtyMask0 & 1u))) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("intId", intId);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (dirtyMask0 & FLD_MASK0_NAME))) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (dirtyMask0 & FLD_MASK0_POLICYOWNER))) {
                w.WriteAttributeString("policyOwner", policyOwner);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (dirtyMask0 & 2u))) {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("size", XmlConvert.ToString(size));
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (dirtyMask0 & 4u))) {
                w.WriteAttributeString("status", status);
            }
            // Extra attributes kept by LoadFromXml go back out with the first letter lowered, so
            // "FooBar" is written as "fooBar".
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (dirtyMask0 & 8u))) {
                foreach(string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written after all attributes, because XmlWriter accepts no attribute
            // once element content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// This method parses a complete XML document between <br/>&lt;computePool&gt;</br> and <br/>&lt;/computePool&gt;</br> and loads values to properties of this class
        /// </summary>
        /// <param name="r">
        /// XML reader.
        /// </param>
        /// <param name="handle">
        /// Can be null. If not null then this handle is used once an MO is validated against the database
        /// </param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // This must be read before MoveToNextAttribute. Once the reader sits on an attribute,
            // IsEmptyElement is false, and a self-closing element would then send the child loop
            // reading past its parent.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Fields are assigned directly rather than through setters, so loading sets no
                    // dirty bits.
                    switch (r.Name) {
                    case "assigned":
                        // A non-numeric or out-of-range value, such as "-1" or "4294967296",
                        // throws. The catch below keeps the raw text as an extra attribute, and
                        // the field keeps its previous value.
                        this.assigned = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "assignmentOrder":
                        this.assignmentOrder = r.Value;
                        break;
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
                    case "size":
                        this.size = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept under a name with the first letter raised,
                        // so "fooBar" becomes "FooBar", and WriteXml writes them back.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception) {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag to consume.
            if (isEmpty) {
                return;
            }

            // Each child's LoadFromXml reads up to its own end tag, so the first EndElement met
            // here is this element's closing tag. Whitespace, text and comment nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The tag name selects the class through ClassFactory. The child joins the list
                // before it loads.
                UcsBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }
        
        /// <summary>
        /// The pool name becomes the relative name, so "gold" gives "compute-pool-gold". The name
        /// is not checked against NameMeta's pattern.
        /// </summary>
        public static string MakeRn(string name) {
            return string.Format("compute-pool-{0}", name);
        }
    }
}
