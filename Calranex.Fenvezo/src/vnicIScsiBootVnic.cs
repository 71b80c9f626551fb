/*
 * Models one iSCSI boot vNIC managed object with typed fields, static property metadata, change
 * tracking in a bit mask, and conversion to and from XML. Setters of writable properties set a bit
 * in dirtyMask0, and WriteXml with the Dirty option emits only attributes whose bit is set, so
 * editing then writing sends just the changed values. LoadFromXml fills the fields directly from
 * reader attributes without touching the mask, keeps unknown or unparsable attributes in
 * xtraProperty, then builds child objects through ClassFactory. Properties without setters, such
 * as the oper names, policyLevel and sacl, are written only under AllConfig.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class VnicIScsiBootVnic : FenvezoManagedObject
    {
        public const string INT_ID_NONE  = "none";
        /// <summary>
        /// These three values are the same set PolicyOwnerMeta accepts; the PolicyOwner setter
        /// itself does not check against them.
        /// </summary>
        public const string POLICY_OWNER_LOCAL  = "local";
        public const string POLICY_OWNER_PENDING_POLICY  = "pending-policy";
        public const string POLICY_OWNER_POLICY  = "policy";

        public VnicIScsiBootVnic()
        {
        }

        /// <summary>
        /// FLD_MASK0 is 2047, every bit from 0 through 10. That covers dn, rn, status and the extra
        /// properties (bits 0 to 3, tested by literal shifts in WriteXml) plus the seven writable
        /// fields (bits 4 to 10), so a following Dirty write emits all of them.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region _ManagedObjectProperties
        /// <summary>
        /// LoadFromXml assigns these fields directly rather than through the setters, so loading
        /// leaves dirtyMask0 unchanged.
        /// </summary>
        private string authProfileName;
        private string childAction;
        private string descr;
        private string initiatorName;
        private string intId;
        private string iqnIdentPoolName;
        private string name;
        private string operAuthProfileName;
        private string operIqnIdentPoolName;
        /// <summary>
        /// The only numeric field: it is parsed with XmlConvert.ToUInt32 on load and formatted with
        /// XmlConvert.ToString on write.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        #endregion

        #region _Props
        /// <summary>
        /// One bit per writable property, starting at bit 4 because bits 0 to 3 are taken by dn,
        /// rn, status and the extra-property group.
        /// </summary>
        private const uint FLD_MASK0_AUTHPROFILENAME = 1u << 4;
        private const uint FLD_MASK0_CHILDACTION = 1u << 5;
        private const uint FLD_MASK0_DESCR = 1u << 6;
        private const uint FLD_MASK0_INITIATORNAME = 1u << 7;
        private const uint FLD_MASK0_IQNIDENTPOOLNAME = 1u << 8;
        private const uint FLD_MASK0_NAME = 1u << 9;
        private const uint FLD_MASK0_POLICYOWNER = 1u << 10;
        /// <summary>
        /// 2^11 - 1, the union of bits 0 through 10; MarkDirty assigns it wholesale.
        /// </summary>
        private const uint FLD_MASK0 = 2047u;

        #endregion
        #region _Metas
        public static readonly UcsPropertyMeta AuthProfileNameMeta = new UcsPropertyMeta("AuthProfileName", "authProfileName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The patterns in these metas are data only; no setter in this class applies them, so an
        /// out-of-pattern value is stored and serialized as given.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, 0, FLD_MASK0_IQNIDENTPOOLNAME, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta InitiatorNameMeta = new UcsPropertyMeta("InitiatorName", "initiatorName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9a-zA-Z\.:-]{0,223}$", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta IqnIdentPoolNameMeta = new UcsPropertyMeta("IqnIdentPoolName", "iqnIdentPoolName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Name is the naming property: 1 to 16 letters, digits, dashes, dots, colons or
        /// underscores, and its value fills the [Name] slot of the boot-vnic-[Name] relative name.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta OperAuthProfileNameMeta = new UcsPropertyMeta("OperAuthProfileName", "operAuthProfileName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, 0, FLD_MASK0_IQNIDENTPOOLNAME, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta OperIqnIdentPoolNameMeta = new UcsPropertyMeta("OperIqnIdentPoolName", "operIqnIdentPoolName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, 0, FLD_MASK0_IQNIDENTPOOLNAME, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, 0, FLD_MASK0_IQNIDENTPOOLNAME, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Sacl is the only property tagged with Version302a; all the others here use Version211a.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class-level metadata: the XML element name, the relative-name template that MakeRn
        /// reproduces, the class names allowed as children, the privilege list (identical to
        /// AccessPrivilege) and the property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("VnicIScsiBootVnic", "vnicIScsiBootVnic", "boot-vnic-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Naming, new string[] {"FaultInst", "VnicIPv4If", "VnicIScsiAutoTargetIf", "VnicIScsiStaticTargetIf"}, new string[] {"admin", "ls-compute", "ls-config", "ls-network", "ls-server", "ls-storage"}, new UcsPropertyMeta[] {
            AuthProfileNameMeta, DescrMeta, DnMeta, InitiatorNameMeta, IqnIdentPoolNameMeta, NameMeta, OperAuthProfileNameMeta, OperIqnIdentPoolNameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });
        #endregion

        #region _Get/Set Methods
        /// <summary>
        /// Each writable setter stores the value and ORs its bit into dirtyMask0; assigning the
        /// same value again still marks the field dirty.
        /// </summary>
        public string AuthProfileName 
        {
            get
            {
                return this.authProfileName;
            }
            set 
            { 
                this.authProfileName = value;
                dirtyMask0 |= FLD_MASK0_AUTHPROFILENAME;
            }
        }

        /// <summary>
        /// Not public, but its setter still sets a dirty bit, so a Dirty write includes childAction
        /// once it has been assigned.
        /// </summary>
        protected internal string ChildAction 
        {
            get
            {
                return this.childAction;
            }
            set 
            { 
                this.childAction = value;
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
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
                this.descr = value;
                dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }

        public string InitiatorName 
        {
            get
            {
                return this.initiatorName;
            }
            set 
            { 
                this.initiatorName = value;
                dirtyMask0 |= FLD_MASK0_INITIATORNAME;
            }
        }

        /// <summary>
        /// Read-only with no dirty bit; its value comes only from LoadFromXml and is written only
        /// under AllConfig.
        /// </summary>
        protected internal string IntId  { get { return intId; } }

        public string IqnIdentPoolName 
        {
            get
            {
                return this.iqnIdentPoolName;
            }
            set 
            { 
                this.iqnIdentPoolName = value;
                dirtyMask0 |= FLD_MASK0_IQNIDENTPOOLNAME;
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
                this.name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        /// <summary>
        /// The oper values and PolicyLevel have no setters; LoadFromXml is the only code here that
        /// fills them.
        /// </summary>
        public string OperAuthProfileName  { get { return operAuthProfileName; } }

        public string OperIqnIdentPoolName  { get { return operIqnIdentPoolName; } }

        public uint PolicyLevel  { get { return policyLevel; } }

        public string PolicyOwner 
        {
            get
            {
                return this.policyOwner;
            }
            set 
            { 
                this.policyOwner = value;
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
            }
        }

        public string Sacl  { get { return sacl; } }

        #endregion

        /// <summary>
        /// Appends to the child list that childWriteXml later serializes nested inside this
        /// element; neither the type nor duplicates are checked.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Produces the relative name matching the Meta template, for example "iscsi0" gives
        /// "boot-vnic-iscsi0".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("boot-vnic-{0}", name);
        }

        /// <summary>
        /// Delegates with the element name "vnicIScsiBootVnic", the same XML name the Meta
        /// declares.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.AllConfig)
        {
            this.WriteXml(w, "vnicIScsiBootVnic", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.AllConfig)
        {
            // Under Dirty, an object that is not dirty writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            // Start write
            w.WriteStartElement(localName);

            // Attributes
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_AUTHPROFILENAME) != 0)
            {
                w.WriteAttributeString("authProfileName", this.authProfileName);
            }

            // A condition of this form is true for every option except Dirty; under Dirty it
            // depends only on this property's bit.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }

            // dn, rn, status and the extra properties use bits 0 to 3 directly; no setter in this
            // class sets those bits, so under Dirty they appear only after MarkDirty or code
            // outside this class has set them.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((ulong)1 << 0)) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_INITIATORNAME) != 0)
            {
                w.WriteAttributeString("initiatorName", this.initiatorName);
            }

            // Properties without setters are emitted only under AllConfig, so Dirty and any other
            // option omit them.
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("intId", this.intId);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_IQNIDENTPOOLNAME) != 0)
            {
                w.WriteAttributeString("iqnIdentPoolName", this.iqnIdentPoolName);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("operAuthProfileName", this.operAuthProfileName);
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("operIqnIdentPoolName", this.operIqnIdentPoolName);
            }

            if (option == WriteXmlOption.AllConfig)
            {
                // policyLevel is the one value converted on write, for example 7 becomes "7".
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((ulong)1 << 1)) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((ulong)1 << 2)) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Bit 3 gates all extra properties together; there is no per-key tracking.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((ulong)1 << 3)) != 0)
            {
            foreach (string key in xtraProperty.Keys)
            {
                // Keys were stored through FirstCharUpper on load and go back through
                // FirstCharLower here, so each unknown attribute round-trips under its own name.
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
            }

            // Children are written after every attribute because XmlWriter rejects attributes once
            // element content has started.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Captured before moving onto attributes, because on an attribute node IsEmptyElement
            // reports false; true means a self-closing element with no children to read.
            bool isChild = r.IsEmptyElement;

            // The same handle is later passed to every child, so the whole subtree shares it.
            this.SetHandle(handle);

            // Query attributes
            while (r.MoveToNextAttribute())
            {
                // XmlConvert.ToUInt32 throws on non-numeric text or values above 4294967295; the
                // catch then stores the raw text in xtraProperty and policyLevel keeps its prior
                // value, e.g. policyLevel="-1" leaves the field unchanged.
                try
                {
                    switch (r.Name)
                    {
                    case "authProfileName":
                        this.authProfileName = r.Value;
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
    
                    case "initiatorName":
                        this.initiatorName = r.Value;
                        break;
    
                    case "intId":
                        this.intId = r.Value;
                        break;
    
                    case "iqnIdentPoolName":
                        this.iqnIdentPoolName = r.Value;
                        break;
    
                    case "name":
                        this.name = r.Value;
                        break;
    
                    case "operAuthProfileName":
                        this.operAuthProfileName = r.Value;
                        break;
    
                    case "operIqnIdentPoolName":
                        this.operIqnIdentPoolName = r.Value;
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
    
                    case "status":
                        this.status = r.Value;
                        break;

                    default:
                        
                        // Unrecognized attributes are kept rather than dropped so WriteXml can
                        // emit them back.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        
                        break;                        
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no child nodes, so reading on would consume the parent's
            // content.
            if (isChild)
                return;

            // Load child objects
            while(r.Read())
            {
                // check if this is end tag
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // The first end tag reached closes this element; that holds as long as each
                    // child's loader consumes its own subtree up to its own end tag.
                    return; // found end tag, return
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace, comments and similar nodes between children are skipped.
                    continue;
                }

                // The child type is chosen from the element name; the child is added to the list
                // before it loads itself.
                UcsBase child = ClassFactory.CreateObject(r.Name);

                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// Same six privileges as the Meta declares.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-network", "ls-server", "ls-storage" };

    }
}
