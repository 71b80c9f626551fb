/*
 * Models two managed objects for memory configuration, a named policy and a single configuration
 * node, and converts each between its fields and an XML element. Property setters set a bit in
 * dirtyMask0 for each writable field, and MarkDirty sets every bit of the class mask. WriteXml
 * with the Dirty option then emits only attributes whose bits are set, while Default emits every
 * listed attribute, read-only ones included. LoadFromXml fills fields straight from attributes,
 * keeps unknown or unparsable ones in xtraProperty, and builds nested children through
 * ClassFactory. Each static constructor builds that type's metadata, including the rn pattern that
 * its MakeRn produces.
 */
using System;
using Calranex.Ucs.Core;



namespace Calranex.Fenvezo
{
    using System.Xml;

    /// <summary>
    /// A memory configuration policy identified by Name, whose rn is "memory-config-" followed by
    /// that name. It carries a blacklisting setting and an owner, and may hold children of any type
    /// the factory can create.
    /// </summary>
    public class ComputeMemoryConfigPolicy : FenvezoManagedObject
    {
        public const string BLACK_LISTING_DISABLED = "disabled";
        public const string BLACK_LISTING_ENABLED = "enabled";
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// Bits 0 to 3 belong to inherited state: WriteXml tests bit 0 for dn, bit 1 for rn, bit 2
        /// for status and bit 3 for extra properties. This class's own fields start at bit 4.
        /// </summary>
        private const uint FLD_MASK0_BLACKLISTING = (uint)(1u << 4);
        private const uint FLD_MASK0_CHILDACTION = (uint)(1u << 5);
        private const uint FLD_MASK0_DESCR = (uint)(1u << 6);
        private const uint FLD_MASK0_NAME = (uint)(1u << 7);
        private const uint FLD_MASK0_POLICYOWNER = (uint)(1u << 8);
        /// <summary>
        /// All nine bits, 0 through 8, which is 511. MarkDirty assigns this value, so every
        /// dirty-gated attribute is written on the next Dirty write.
        /// </summary>
        private const uint FLD_MASK0 = (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3) | FLD_MASK0_BLACKLISTING | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER;
        
        public static readonly UcsPropertyMeta BlackListingMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Hides the base member with `new`, so code that reads it through a base-class reference
        /// sees the base list, not this one. It holds the same privileges that the static
        /// constructor passes to Meta.
        /// </summary>
        public static new string[] AccessPrivilege =
        {
            "admin", "ls-server-policy", "pn-policy",
        };


        /// <summary>
        /// Overwrites the mask rather than OR-ing into it, so any bits outside FLD_MASK0 are
        /// cleared as well.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Property Handling
            
        public string BlackListing
        {
            get
            {
                return this.blackListing;
            }
            set
            {
                // The bit is set even when the value is unchanged, so assigning the current value
                // still makes the field appear in a Dirty write.
                dirtyMask0 |= FLD_MASK0_BLACKLISTING;
                this.blackListing = value;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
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
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// Read-only from outside: only LoadFromXml assigns intId, and WriteXml sends it only under
        /// the Default option, never as a dirty change.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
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
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// Filled only by LoadFromXml, which parses the attribute with XmlConvert.ToUInt32; an
        /// unparsable value leaves this at its previous value, zero for a fresh object.
        /// </summary>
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
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        #endregion

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase; children are appended, so
        /// they are written in the order they were added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #region Xml Handling    

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "computeMemoryConfigPolicy", option);
        }

        /// <summary>
        /// Attributes fall into three groups: those gated on their dirty bit are written for any
        /// option except Dirty, or under Dirty when the bit is set. intId, policyLevel and sacl are
        /// written only under Default. Children are then written through childWriteXml with the
        /// same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under Dirty, a clean object produces nothing at all, not even an empty element, so a
            // parent's Dirty output omits unchanged children entirely.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Example: after only `Descr = "x"`, dirtyMask0 has bit 6 set, so a Dirty write emits
            // descr and skips blackListing, childAction and the other gated attributes.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_BLACKLISTING) != 0u))
            {
                w.WriteAttributeString("blackListing", this.blackListing);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0u))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 0 is the inherited dn flag; the setters here never set it, so under Dirty it
            // comes only from MarkDirty or base-class code.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 0)) != 0u))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Read-only values the server computes are left out of Dirty output, even after
            // MarkDirty has set every bit.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0u))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0u))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 1)) != 0u))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 2)) != 0u))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Extra attributes kept from a load are written back as one group under bit 3, with
            // each key passed through CoreUtils.FirstCharLower, the reverse of the transform
            // applied when loading.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 3)) != 0u))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children go after the attributes and before the end tag, because XmlWriter accepts
            // no attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement reports false, and a self-closing element would then
            // be mistaken for one with content.
            bool isEmpty = r.IsEmptyElement;
            
            SetHandle(handle);
            // Fields are assigned directly instead of through the setters, so loading leaves
            // dirtyMask0 unchanged and a freshly loaded object is not marked dirty by its own
            // data.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {    
                        case "blackListing":
                        this.blackListing = r.Value;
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
                        // XmlConvert.ToUInt32 throws on text that is not a number in the 0 to
                        // 4294967295 range, for example "-1" or "abc"; the catch below then keeps
                        // the raw text as an extra property.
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
                        // Unknown attributes are kept under a key passed through
                        // CoreUtils.FirstCharUpper, so WriteXml can send them back.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch(Exception)
                {
                    // Reached only when a known attribute fails to convert; in this switch only
                    // policyLevel can throw during conversion.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmpty)
            {
                return;
            }
            // Returns on the first EndElement it reads, so it relies on each child's LoadFromXml
            // reading through that child's own end tag; this loader does exactly that by returning
            // on its EndElement.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name alone chooses the child's type, so nested content of any
                    // type the factory knows is accepted.
                    UcsBase child1 = ClassFactory.CreateObject(r.Name);

                    // Added before loading, so the child keeps document order and stays attached
                    // even if its own load then throws.
                    child.Add(child1);

                    child1.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        /// <summary>
        /// Example: MakeRn("gold") gives "memory-config-gold", matching the "memory-config-[Name]"
        /// pattern in Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("memory-config-{0}" , name);
        }
        
        #region Constructor    
        public ComputeMemoryConfigPolicy():
            base()
        {
        }

        /// <summary>
        /// Runs once per type, before first use, so every static meta field is set before any
        /// instance or static method reads it.
        /// </summary>
        static ComputeMemoryConfigPolicy()
        {
            // Value "0-4294967295" covers the full uint range; blackListing is limited to the
            // values "disabled" and "enabled".
            BlackListingMeta = new UcsPropertyMeta("BlackListing", "blackListing", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disabled", "enabled"}, new string[]{"0-4294967295"});
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[]{"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[]{"0-4294967295"});
            // Name has AccessType.Create and a pattern of 1 to 16 characters from letters, digits,
            // '-', '.', ':' and '_', while Descr accepts up to 256 characters from a wider
            // printable set.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[]{"0-4294967295"});
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[]{"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[]{"0-4294967295"});
            // Sacl is tied to Version302a while every other property here uses Version221b; its
            // pattern allows up to five comma-separated entries.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[]{"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});
            // The rn pattern "memory-config-[Name]" ties the relative name to Name, which is the
            // form MakeRn builds.
            Meta = new UcsMoMeta("ComputeMemoryConfigPolicy", "computeMemoryConfigPolicy", "memory-config-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.Write, new string[] {}, new string[] {"admin", "ls-server-policy", "pn-policy"}, new UcsPropertyMeta[]{BlackListingMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta});
        
        }

        #endregion

    #region Class Data
        /// <summary>
        /// Backing fields that only LoadFromXml and the setters assign; dn, rn, status and
        /// xtraProperty come from the base class.
        /// </summary>
        private string blackListing;
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        #endregion
    }

    /// <summary>
    /// A single memory configuration node with the fixed rn given by MakeRn and no naming property.
    /// Its writable state is AdminMemoryState; blackListing and sacl are only read back from the
    /// server.
    /// </summary>
    public class ComputeMemoryConfiguration : FenvezoManagedObject
    {
        public const string ADMIN_MEMORY_STATE_POLICY = "policy";
        public const string ADMIN_MEMORY_STATE_RESET_IN_PROGRESS = "reset-in-progress";
        public const string ADMIN_MEMORY_STATE_RESET_MEMORY_ERRORS = "reset-memory-errors";
        public const string BLACK_LISTING_DISABLED = "disabled";
        public const string BLACK_LISTING_ENABLED = "enabled";
        /// <summary>
        /// Bits 0 to 3 are the same inherited dn, rn, status and extra-property flags that WriteXml
        /// tests in this class.
        /// </summary>
        private const uint FLD_MASK0_ADMINMEMORYSTATE = (uint)(1u << 4);
        private const uint FLD_MASK0_CHILDACTION = (uint)(1u << 5);
        /// <summary>
        /// Bits 0 through 5, which is 63.
        /// </summary>
        private const uint FLD_MASK0 = (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3) | FLD_MASK0_ADMINMEMORYSTATE | FLD_MASK0_CHILDACTION;
        
        public static readonly UcsPropertyMeta AdminMemoryStateMeta;
        public static readonly UcsPropertyMeta BlackListingMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;
        
        public static new string[] AccessPrivilege =
        {
            "admin", "pn-equipment", "pn-maintenance", "pn-policy",
        };


        /// <summary>
        /// Sets all six bits; blackListing and sacl have no bit and are still left out of Dirty
        /// output.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Property Handling
            
        public string AdminMemoryState
        {
            get
            {
                return this.adminMemoryState;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_ADMINMEMORYSTATE;
                this.adminMemoryState = value;
            }
        }

        /// <summary>
        /// Unlike the policy's property of the same name, this one has no setter: it is read-only
        /// here and written only under Default.
        /// </summary>
        public string BlackListing
        {
            get
            {
                return this.blackListing;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        #endregion

        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #region Xml Handling    

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "computeMemoryConfiguration", option);
        }

        /// <summary>
        /// Same three-way scheme as the policy's WriteXml: adminMemoryState, childAction, dn, rn,
        /// status and extra properties follow their dirty bits, while blackListing and sacl are
        /// written only under Default.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ADMINMEMORYSTATE) != 0u))
            {
                w.WriteAttributeString("adminMemoryState", this.adminMemoryState);
            }
            // blackListing has no dirty bit in this class, so a Dirty write never sends it.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("blackListing", this.blackListing);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 0)) != 0u))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 1)) != 0u))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 2)) != 0u))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 3)) != 0u))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first for the same reason as in the policy loader: the flag is lost once
            // the reader moves to an attribute.
            bool isEmpty = r.IsEmptyElement;
            
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Every case here stores a string without conversion, so the catch below acts
                    // only if an assignment itself throws.
                    switch (r.Name)
                    {    
                        case "adminMemoryState":
                        this.adminMemoryState = r.Value;
                        break;
                        case "blackListing":
                        this.blackListing = r.Value;
                        break;
                        case "childAction":
                        this.childAction = r.Value;
                        break;
                        case "dn":
                        this.dn = r.Value;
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
                }
                catch(Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            if (isEmpty)
            {
                return;
            }
            // Walks the children exactly as the policy loader does, returning at this element's
            // end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child1 = ClassFactory.CreateObject(r.Name);

                    child.Add(child1);

                    child1.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        /// <summary>
        /// Takes no argument because this node has no naming property; the result matches the fixed
        /// rn in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return string.Format("memmory-config" );
        }
        
        #region Constructor    
        public ComputeMemoryConfiguration():
            base()
        {
        }

        /// <summary>
        /// Builds this type's metadata once; AdminMemoryState is the only property with a value
        /// list and ReadWrite access besides status.
        /// </summary>
        static ComputeMemoryConfiguration()
        {
            AdminMemoryStateMeta = new UcsPropertyMeta("AdminMemoryState", "adminMemoryState", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"policy", "reset-in-progress", "reset-memory-errors"}, new string[]{"0-4294967295"});
            // Marked ReadOnly, which matches the missing setter and the Default-only write.
            BlackListingMeta = new UcsPropertyMeta("BlackListing", "blackListing", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"disabled", "enabled"}, new string[]{"0-4294967295"});
            // The 256u here is the same value as FLD_MASK0_POLICYOWNER in the policy class, given
            // as a literal.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256u, null, new string[] {}, new string[]{"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256u, null, new string[] {}, new string[]{"0-4294967295"});
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[]{"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});
            // The fixed rn "memmory-config" matches the string that MakeRn returns, and the
            // privilege list repeats AccessPrivilege.
            Meta = new UcsMoMeta("ComputeMemoryConfiguration", "computeMemoryConfiguration", "memmory-config", _VersionMeta.Version221b, UcsMoMeta.AccessType.Write, new string[] {}, new string[] {"admin", "pn-equipment", "pn-maintenance", "pn-policy"}, new UcsPropertyMeta[]{AdminMemoryStateMeta, BlackListingMeta, DnMeta, RnMeta, SaclMeta, StatusMeta});
        
        }

        #endregion

    #region Class Data
        /// <summary>
        /// Backing fields assigned only by LoadFromXml and, for adminMemoryState and childAction,
        /// by their setters.
        /// </summary>
        private string adminMemoryState;
        private string blackListing;
        private string childAction;
        private string sacl;
        #endregion
    }

}
