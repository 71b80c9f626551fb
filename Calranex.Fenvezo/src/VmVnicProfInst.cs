/*
 * Maps one virtual NIC profile instance to and from the XML element vmVnicProfInst. Public setters
 * for descr, name, policyOwner and profileType record changes as bits in dirtyMask0. WriteXml uses
 * those bits so that a Dirty write carries only changed values, while a Default write also carries
 * the read-only maxPorts, profDn, policyLevel, intId and sacl. LoadFromXml reads attributes into
 * the fields without touching the mask, keeps unknown or unparsable ones as extra properties, and
 * then recursively loads nested elements as child objects created by ClassFactory.
 */
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// A concrete class for VmVnicProfInst that represents vmVnicProfInst object in the MIT
    /// Virtual NIC Profile Instance
    /// </summary>
    public class VmVnicProfInst : FenvezoManagedObject
    {
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// The two PROFILE_TYPE_* strings are the allowed values listed in ProfileTypeMeta.
        /// </summary>
        public const string PROFILE_TYPE_REGULAR = "regular";
        public const string PROFILE_TYPE_SLA_ONLY = "sla-only";
 
        #region Properties

        /// <summary>
        /// Five field bits from 0x10 to 0x100. The low bits 0x1 to 0x8 are tested in WriteXml for
        /// dn, rn, status and extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x00000010;
        private const uint FLD_MASK0_DESCR = 0x00000020;
        private const uint FLD_MASK0_NAME = 0x00000040;
        private const uint FLD_MASK0_POLICYOWNER = 0x00000080;
        private const uint FLD_MASK0_PROFILETYPE = 0x00000100;

        /// <summary>
        /// 0x1ff is bits 0 through 8, meaning the four low bits plus the five field bits, so
        /// MarkDirty sets every gate WriteXml checks.
        /// </summary>
        private const uint FLD_MASK0 = 0x000001ff;


        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_PROFILETYPE, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Typed ushort, so a loaded value must fit in 0 to 65535, or the parse fails and the text
        /// goes to the extra properties.
        /// </summary>
        public static readonly UcsPropertyMeta MaxPortsMeta = new UcsPropertyMeta("MaxPorts", "maxPorts", typeof(ushort), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Naming property of 1 to 31 characters, longer than the 16 allowed for VmVnicProfCl
        /// names. It fills the "vnic-prof-[Name]" rn pattern.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,31}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  "local", "pending-policy", "policy" }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta ProfDnMeta = new UcsPropertyMeta("ProfDn", "profDn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_PROFILETYPE, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Only "regular" or "sla-only" are listed as valid values.
        /// </summary>
        public static readonly UcsPropertyMeta ProfileTypeMeta = new UcsPropertyMeta("ProfileType", "profileType", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  "regular", "sla-only" }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_PROFILETYPE, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Up to five comma-separated keywords, for example "mod,cascade".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Declares the "vnic-prof-[Name]" rn pattern, two alias names and the single "read-only"
        /// privilege, and lists the eleven property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("VmVnicProfInst", "vmVnicProfInst", "vnic-prof-[Name]", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly, new string[] { "VnicOProfileAlias", "VnicProfileAlias" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, MaxPortsMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, ProfDnMeta, ProfileTypeMeta, RnMeta, SaclMeta, StatusMeta }
         );

        /// <summary>
        /// Filled directly by LoadFromXml, so loaded values are not counted as changes for a Dirty
        /// write.
        /// </summary>
        private string childAction; 
        private string descr; 
        private string intId; 
        /// <summary>
        /// Defaults to 0 when the element has no maxPorts attribute or its value cannot be parsed.
        /// </summary>
        private ushort maxPorts; 
        private string name; 
        private uint policyLevel; 
        private string policyOwner; 
        private string profDn; 
        private string profileType; 
        private string sacl; 

        #endregion

        #region Constructors

        public VmVnicProfInst() 
        {
        }

        #endregion

        #region Accessors

        /// <summary>
        /// Assigns the full mask, so any following Dirty write emits every gated attribute,
        /// including dn, rn, status and extra attributes.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
       
            set
            {
                // Marks the attribute changed even when the new value equals the old one.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
       
            set
            {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// Getter only: the value comes from LoadFromXml and is echoed only by a Default write.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }

        /// <summary>
        /// No setter: the value is supplied by the loaded XML and written back only under Default.
        /// </summary>
        public ushort MaxPorts
        {
            get
            {
                return this.maxPorts;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
       
            set
            {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }

        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }
       
            set
            {
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        /// <summary>
        /// Read-only reference string, set only by LoadFromXml and written only under Default.
        /// </summary>
        public string ProfDn
        {
            get
            {
                return this.profDn;
            }
        }

        public string ProfileType
        {
            get
            {
                return this.profileType;
            }
       
            set
            {
                // After only this setter runs on a freshly loaded object, dirtyMask0 is 0x100, and
                // a Dirty write emits just profileType and the children.
                this.dirtyMask0 |= FLD_MASK0_PROFILETYPE;
                this.profileType = value;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Matches the privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"read-only"};

        #endregion

        #region Methods

        /// <summary>
        /// Adds to the child list that WriteXml later serializes through childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "vmVnicProfInst", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Returns without writing any element when nothing is marked, so unchanged objects
            // vanish from a Dirty output.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                    w.WriteAttributeString("childAction", childAction);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                    w.WriteAttributeString("descr", descr);
            }

            // The dn, rn and status gates use the literal low bits 0x1, 0x2 and 0x4, which
            // MarkDirty's 0x1ff includes.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1u) != 0))
            {
                    w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("intId", intId);
            }

            // maxPorts, policyLevel, profDn, intId and sacl appear only in a full Default write.
            // An option that is neither Default nor Dirty writes all settable attributes but skips
            // these.
            if (option == WriteXmlOption.Default)
            {
                // Converted with XmlConvert so the text round-trips through ToUInt16 in
                // LoadFromXml, for example 256 is written as "256".
                w.WriteAttributeString("maxPorts", System.Xml.XmlConvert.ToString(maxPorts));
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                    w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(policyLevel));
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                    w.WriteAttributeString("policyOwner", policyOwner);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("profDn", profDn);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PROFILETYPE) != 0))
            {
                    w.WriteAttributeString("profileType", profileType);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2u) != 0))
            {
                    w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4u) != 0))
            {
                    w.WriteAttributeString("status", status);
            }

            // Writes each extra property back under its key with the first letter lowered,
            // reversing the case change LoadFromXml applied.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8u) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Child elements must follow all attributes of this element, so this call comes after
            // the last attribute write.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Read while the reader is still on the element node, since moving onto the attributes
            // changes what IsEmptyElement reports.
            bool isRead = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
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
                        case "maxPorts":
                            // Values above 65535 or non-numeric text make ToUInt16 throw. The
                            // catch then keeps the raw text as an extra property.
                            this.maxPorts = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "policyLevel":
                            this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "profDn":
                            this.profDn = r.Value;
                            break;
                        case "profileType":
                            this.profileType = r.Value;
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
                            // Unknown attribute names are kept with their first letter raised, so
                            // "extraFlag" is stored as "ExtraFlag".
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any failure while handling a known attribute falls back to storing it
                    // verbatim among the extra properties.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
 
             }

             // If isRead is true this object
             // has no nested object. get out from here.
             if (isRead)
             {
                return;
             }

            // Loops until this element's end tag. Text and other non-element nodes are skipped.
            while (r.Read())
            {
                 if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    UcsBase child_1;
                    // The element name selects the concrete class. Each child is then loaded with
                    // the same handle as this object.
                    child_1 = ClassFactory.CreateObject(r.Name);
                    child.Add(child_1);
                    child_1.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// For example, name "eth0" yields "vnic-prof-eth0", matching the rn pattern declared in
        /// Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
             return string.Format("vnic-prof-{0}", (object) name);
        }
    #endregion
    }
}
