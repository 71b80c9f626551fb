/*
 * Models one IPv6 address entry as an XML-serializable managed object. Only Id, plus the internal
 * ChildAction, can be changed through setters that record changes in the inherited dirtyMask0.
 * Assignment state, owner and the global counters are read-only values filled only from XML.
 * WriteXml chooses which attributes to emit from the option and the dirty bits, and it writes the
 * read-only ones only under WriteXmlOption.All. LoadFromXml parses the attributes, turning the two
 * counters into uint, and recursively creates child elements through ClassFactory. MakeRn builds
 * the relative name from the id alone.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;

    public class IppoolIpV6Addr : Calranex.Fenvezo.FenvezoManagedObject
    {
        /// <summary>
        /// Only childAction and id get their own dirty bits. In WriteXml, the bits 0x1, 0x2, 0x4
        /// and 0x8 gate dn, rn, status and extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_ID = 0x20u;
        /// <summary>
        /// 0x3f sets bits 0x1 through 0x20, covering every bit WriteXml tests in this class.
        /// </summary>
        private const uint FLD_MASK0 = 0x3fu;
        /// <summary>
        /// These constants repeat the values listed in AssignedMeta and OwnerMeta. Assigned has
        /// four accepted spellings, so true/false and yes/no forms are both allowed.
        /// </summary>
        public const string ASSIGNED_FALSE = "false";
        public const string ASSIGNED_NO = "no";
        public const string ASSIGNED_TRUE = "true";
        public const string ASSIGNED_YES = "yes";
        public const string OWNER_END_POINT = "end-point";
        public const string OWNER_POOL = "pool";
        
        public static readonly UcsPropertyMeta AssignedMeta = new UcsPropertyMeta("Assigned", "assigned", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta AssignedToDnMeta = new UcsPropertyMeta("AssignedToDn", "assignedToDn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[] {  }, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[] {  }, new string[] {"0-4294967295"}); 
        /// <summary>
        /// The two counters are typed uint, and their declared range "0-4294967295" is the full
        /// uint range.
        /// </summary>
        public static readonly UcsPropertyMeta GlobalAssignedCntMeta = new UcsPropertyMeta("GlobalAssignedCnt", "globalAssignedCnt", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta GlobalDefinedCntMeta = new UcsPropertyMeta("GlobalDefinedCnt", "globalDefinedCnt", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Creatable, 0u, 0x100u, null, new string[] {  }, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta OwnerMeta = new UcsPropertyMeta("Owner", "owner", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"end-point", "pool"}, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[] {  }, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"}); 
        
        /// <summary>
        /// The relative-name template "[Id]" means the relative name is the id itself, which is
        /// what MakeRn returns. The privilege list matches AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("IppoolIpV6Addr", "ippoolIpV6Addr", "[Id]", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadOnly, new string[] { "FaultInst", "IppoolPoolable" }, new string[] { "read-only" }, new UcsPropertyMeta[] { AssignedMeta, AssignedToDnMeta, DnMeta, GlobalAssignedCntMeta, GlobalDefinedCntMeta, IdMeta, OwnerMeta, RnMeta, SaclMeta, StatusMeta });

        public static string[] AccessPrivilege = { "read-only" };

        /// <summary>
        /// The read-only fields (assigned, assignedToDn, both counters, owner and sacl) have no
        /// setter and no mask bit, so only LoadFromXml fills them.
        /// </summary>
        private string assigned;
        private string assignedToDn;
        private string childAction;
        private uint globalAssignedCnt;
        private uint globalDefinedCnt;
        private string id;
        private string owner;
        private string sacl;
        
        #region Constructors

        public IppoolIpV6Addr()
        {
        }
        #endregion
        #region Properties

        /// <summary>
        /// Sets all six bits, so the next Dirty-mode write includes childAction, dn, id, rn, status
        /// and the extra attributes, but none of the read-only values.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string Assigned
        {
            get { return this.assigned; }
        }

        public string AssignedToDn
        {
            get { return this.assignedToDn; }
        }

        protected internal string ChildAction
        { 
            get { return this.childAction; } 
            // ORs the bit in before storing, so any assignment marks childAction for the next
            // Dirty-mode write.
            set { this.dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; }
        }

        public uint GlobalAssignedCnt
        {
            get { return this.globalAssignedCnt; }
        }

        public uint GlobalDefinedCnt
        {
            get { return this.globalDefinedCnt; }
        }

        public string Id
        {
            get { return this.id; }
            // Id is the only public setter. Marking it dirty makes the id attribute part of
            // Dirty-mode output.
            set { this.dirtyMask0 |= FLD_MASK0_ID; this.id = value; }
        }

        public string Owner
        {
            get { return this.owner; }
        }

        public string Sacl
        {
            get { return this.sacl; }
        }

        #endregion
        #region Methods

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
             this.child.Add((UcsBase)mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the element name "ippoolIpV6Addr", which matches the XML name in Meta.
            WriteXml(w, "ippoolIpV6Addr", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty mode writes nothing, not even the element, when IsDirty() reports no change.
            if (option== WriteXmlOption.Dirty && !IsDirty())
            { return; }

             w.WriteStartElement(localName);
             // assigned and assignedToDn are written only under WriteXmlOption.All, never in Dirty
             // mode.
             if (option == WriteXmlOption.All)
             {
                w.WriteAttributeString("assigned", this.assigned);
             }
             if (option == WriteXmlOption.All)
             {
                w.WriteAttributeString("assignedToDn", this.assignedToDn);
             }
             // Options other than Dirty always write this attribute. Dirty writes it only when its
             // bit is set.
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
             {
                w.WriteAttributeString("childAction", this.childAction);
             }
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
             {
                w.WriteAttributeString("dn", this.dn);
             }
             if (option == WriteXmlOption.All)
             {
                // The counters are written with XmlConvert for culture-independent text. For
                // example, 42 becomes "42".
                w.WriteAttributeString("globalAssignedCnt", System.Xml.XmlConvert.ToString(this.globalAssignedCnt));
             }
             if (option == WriteXmlOption.All)
             {
                w.WriteAttributeString("globalDefinedCnt", System.Xml.XmlConvert.ToString(this.globalDefinedCnt));
             }
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0)
             {
                w.WriteAttributeString("id", this.id);
             }
             if (option == WriteXmlOption.All)
             {
                w.WriteAttributeString("owner", this.owner);
             }
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
             {
                w.WriteAttributeString("rn", this.rn);
             }
             if (option == WriteXmlOption.All)
             {
                w.WriteAttributeString("sacl", this.sacl);
             }
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
             {
                w.WriteAttributeString("status", this.status);
             }
             // Bit 0x8 gates all xtraProperty entries, whose keys are written back with a
             // lower-case first letter.
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
             {
                foreach (string a in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(a), xtraProperty[a]);
                }
             }
            // Children are written inside this element with the same option, before the end tag.
            this.childWriteXml(w, option);
             w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // This is captured before moving to attributes, because IsEmptyElement reads false
            // while the reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly rather than through the setters, so loading
                    // leaves dirtyMask0 untouched.
                    switch (r.Name)
                    {
                        case "assigned":
                            this.assigned = r.Value;
                            break;
                        case "assignedToDn":
                            this.assignedToDn = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "globalAssignedCnt":
                            // A value that XmlConvert.ToUInt32 rejects, such as "-1", "abc" or
                            // "4294967296", throws. The catch then stores it as an extra property
                            // keyed "GlobalAssignedCnt", and the field keeps its previous value.
                            this.globalAssignedCnt = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "globalDefinedCnt":
                            this.globalDefinedCnt = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "owner":
                            this.owner = r.Value;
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
                            // Unrecognized attributes are kept with an upper-cased first letter,
                            // for example "poolDn" becomes "PoolDn".
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            if (isEmpty)
            { return; }

            // Stops at the first EndElement, skips non-element nodes, and turns every element into
            // a child object.
            while (r.Read())
            {   
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {  return;  }
             
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {   continue;   }
                
                // ClassFactory picks the child class by element name. The child is added to the
                // collection first, then loads its own subtree with the same handle.
                UcsBase mo = Calranex.Fenvezo.ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
            return;
        }

        public static string MakeRn(string id)
        {
            // Formats the id unchanged, for example "2001:db8::5" gives "2001:db8::5". A null id
            // gives an empty string.
            return string.Format("{0}", id);
        }
        #endregion
    }
}
