namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    
    /// <summary>
    /// This class implements interfaces to the Calranex UCS Mgmt Entity: computePoolPolicyRef; 
    /// The policy reference managed object represents the pool qualification policy which controls the availability of a server to this pool.  This pool is thus controlled by setting values on this pool policy at various hierarchical level in UCS.  At this level, you would only control the enabling and disabling of the pool to any hierarchical object in this tree.   
    ///</summary>
    public class ComputePoolPolicyRef : FenvezoManagedObject {
        
        /// <summary>
        /// Bits 0 to 3 are the inherited dn, rn, status and extra-attribute flags tested in
        /// WriteXml, so the first field here takes bit 4.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1 << 4;
        
        private const uint FLD_MASK0_ID = 1 << 5;
        
        /// <summary>
        /// (1 &lt;&lt; 6) - 1 is 63, covering bits 0 to 5: the four inherited flags plus
        /// childAction and id.
        /// </summary>
        private const uint FLD_MASK0 = (1 << 6) -1;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta IdMeta;
        
        public static readonly UcsPropertyMeta PolicyDnMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        /// <summary>
        /// This const holds all the properties of computePoolPolicyRef along with its meta data.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        private string childAction;
        
        private ulong id;
        
        private string policyDn;
        
        private string sacl;
        
        /// <summary>
        /// Access privilege required to effect changes in this class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "read-only"};

        /// <summary>
        /// Every bit is set, so the next DirtyOnly write carries all writable attributes, including
        /// id.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        ///<summary>
        /// The current requested action on the MO.<br/> The action can be to create a new MO, delete an existing MO, or modify an existing MO.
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
        /// This is the name of the UCS pool that can be used to identify the pool.<br/> This name can be between 1 and 32 alphanumeric characters.<br/> You cannot use spaces or any special characters other than - (hyphen), \"_\" (underscore), : (colon), and . (period).
        ///</summary>
        public ulong Id {
            // Id is the naming value. It forms the relative name through MakeRn, and its setter
            // marks bit 5 so that DirtyOnly writes include it.
            get {
                return this.id;
            }
            set {
                dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }
        
        ///<summary>
        /// This is the DN of the pool usage policy. This any time has a hierarchy attached.
        ///</summary>
        public string PolicyDn {
            // This value is read-only: only LoadFromXml sets it, and only a Normal write emits it.
            get {
                return this.policyDn;
            }
        }
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        public ComputePoolPolicyRef() : 
                base() {
        }
        
        static ComputePoolPolicyRef() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}   );
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"}   );
            PolicyDnMeta = new UcsPropertyMeta("PolicyDn", "policyDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}   );
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}   );
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}   );
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}   );
            // The rn pattern poolref-[Id] matches MakeRn. No child classes are listed here, yet
            // LoadFromXml still accepts any child element through ClassFactory.
            Meta = new UcsMoMeta("ComputePoolPolicyRef", "computePoolPolicyRef", "poolref-[Id]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] {DnMeta, IdMeta, PolicyDnMeta, RnMeta, SaclMeta, StatusMeta});
        }
        
        /// <summary>
        /// This method adds ManagedObject mo to the list of its child nodes.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// This method writes the XML document between element <br/>&lt;computePoolPolicyRef&gt;</br> ... <br/>&lt;/computePoolPolicyRef&gt;</br>
        /// This passes the default XML tag name as computePoolPolicyRef for the derived MOs
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            WriteXml(w, "computePoolPolicyRef", option);
        }
        
        /// <summary>
        /// This method writes the XML document between element <br/>&lt;computePoolPolicyRef&gt;</br> ... <br/>&lt;/computePoolPolicyRef&gt;</br>
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            // In DirtyOnly mode, an unchanged object writes no element at all.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION))) {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (dirtyMask0 & 1u))) {
                w.WriteAttributeString("dn", dn);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (dirtyMask0 & FLD_MASK0_ID))) {
                // XmlConvert writes the full ulong range as invariant decimal, the same form that
                // ToUInt64 parses in LoadFromXml.
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            // Read-only attributes are tested against Normal, so any option other than Normal
            // leaves them out.
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("policyDn", policyDn);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (dirtyMask0 & 2u))) {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("sacl", sacl);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (dirtyMask0 & 4u))) {
                w.WriteAttributeString("status", status);
            }
            // Extra attributes go back out with the first letter lowered, undoing the raise
            // applied in LoadFromXml.
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (dirtyMask0 & 8u))) {
                foreach(string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// This method parses a complete XML document between <br/>&lt;computePoolPolicyRef&gt;</br> and <br/>&lt;/computePoolPolicyRef&gt;</br> and loads values to properties of this class
        /// </summary>
        /// <param name="r">
        /// XML reader.
        /// </param>
        /// <param name="handle">
        /// Can be null. If not null then this handle is used once an MO is validated against the database
        /// </param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // This must be read before the attribute loop, since IsEmptyElement is false while the
            // reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "id":
                        // A non-numeric value, or one outside 0 to 18446744073709551615, throws.
                        // The catch stores it as an extra attribute, and id keeps its previous
                        // value.
                        this.id = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "policyDn":
                        this.policyDn = r.Value;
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
                } catch (Exception) {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty) {
                return;
            }

            // Each child consumes its own end tag, so the first EndElement here closes this
            // element. Non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                UcsBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }
        
        /// <summary>
        /// The id becomes a decimal relative name, so 42 gives "poolref-42".
        /// </summary>
        public static string MakeRn(ulong id) {
            return string.Format("poolref-{0}", id.ToString());
        }
    }
}
