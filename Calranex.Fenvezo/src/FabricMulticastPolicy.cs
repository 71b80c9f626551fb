/*
 * Models a multicast policy record that is read from XML attributes and child elements and written
 * back as XML, with a bit mask tracking which settable fields changed. Static metadata, built once
 * in the type initializer, gives each attribute's XML name, access kind and allowed values.
 * LoadFromXml assigns fields directly, so loading leaves the mask as it was, while each setter ORs
 * in its own bit. WriteXml reads that mask under the DirtyOnly option to emit only changed
 * attributes, then hands the children to childWriteXml.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Holds one policy's attribute values in private fields; attributes with names not matched on
    /// load go into xtraProperty and are written back as they were read.
    /// </summary>
    public class FabricMulticastPolicy : FenvezoManagedObject
    {
        #region Constants
        /// <summary>
        /// These strings are the same values that the property metadata below lists as allowed for
        /// PolicyOwner, QuerierState and SnoopingState.
        /// </summary>
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public const string QUERIER_STATE_DISABLED = "disabled";
        public const string QUERIER_STATE_ENABLED = "enabled";
        public const string SNOOPING_STATE_DISABLED = "disabled";
        public const string SNOOPING_STATE_ENABLED = "enabled";
        /// <summary>
        /// Each settable field owns one bit of dirtyMask0; the named bits start at 16 because
        /// WriteXml tests bits 1, 2, 4 and 8 directly for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_DESCR = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private const uint FLD_MASK0_POLICYOWNER = 128u;
        private const uint FLD_MASK0_QUERIERIPADDR = 256u;
        private const uint FLD_MASK0_QUERIERIPADDRPEER = 512u;
        private const uint FLD_MASK0_QUERIERSTATE = 1024u;
        private const uint FLD_MASK0_SNOOPINGSTATE = 2048u;
        /// <summary>
        /// 4095 is 0xFFF, every bit from 1 through 2048, so MarkDirty sets the twelve low bits,
        /// including the four used without named constants.
        /// </summary>
        private const uint FLD_MASK0 = 4095u;
        #endregion
        
        #region Property Meta
        
        public static readonly UcsPropertyMeta ConfigQualifierMeta;
        
        public static readonly UcsPropertyMeta DescrMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta PolicyLevelMeta;

        public static readonly UcsPropertyMeta PolicyOwnerMeta;

        public static readonly UcsPropertyMeta QuerierIpAddrMeta;
        
        public static readonly UcsPropertyMeta QuerierIpAddrPeerMeta;
        
        public static readonly UcsPropertyMeta QuerierStateMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta SnoopingStateMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        #endregion
        
        #region Mo Meta
        
        public static readonly UcsMoMeta Meta;
        #endregion
        
        #region Constructor
        /// <summary>
        /// Runs once before first use; Meta must be built after the property metadata because it
        /// takes them in an array, and any not yet assigned would be null there.
        /// </summary>
        static FabricMulticastPolicy()
        {
            // Accepts a comma-separated list of up to three of the listed tokens; every part is
            // optional, so an empty string also matches.
            ConfigQualifierMeta = new UcsPropertyMeta("ConfigQualifier", "configQualifier", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|conflicting-or-empty-querier-ip),){0,2}(defaultValue|not-applicable|conflicting-or-empty-querier-ip){0,1}", new string[] {}, new string[] {"0-4294967295"});
            
            // Allows up to 256 characters drawn from letters, digits, space and a fixed set of
            // punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
            
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, Calranex.Fenvezo.FabricMulticastPolicy.FLD_MASK0_QUERIERIPADDR, null, new string[] {}, new string[] {"0-4294967295"});
            
            // Name is the naming property: 1 to 16 letters, digits, hyphens, dots, colons or
            // underscores, and it fills the [Name] slot of the "mc-policy-[Name]" pattern in Meta.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
            
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});
            
            // The pattern checks shape only: four dot-separated groups of one to three digits
            // each.
            QuerierIpAddrMeta = new UcsPropertyMeta("QuerierIpAddr", "querierIpAddr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, Calranex.Fenvezo.FabricMulticastPolicy.FLD_MASK0_QUERIERIPADDR, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {}, new string[] {"0-4294967295"});
            
            QuerierIpAddrPeerMeta = new UcsPropertyMeta("QuerierIpAddrPeer", "querierIpAddrPeer", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, 0, Calranex.Fenvezo.FabricMulticastPolicy.FLD_MASK0_QUERIERIPADDR, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {}, new string[] {"0-4294967295"});
            
            QuerierStateMeta = new UcsPropertyMeta("QuerierState", "querierState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disabled", "enabled"}, new string[] {"0-4294967295"});
            
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, Calranex.Fenvezo.FabricMulticastPolicy.FLD_MASK0_QUERIERIPADDR, null, new string[] {}, new string[] {"0-4294967295"});
            
            // Accepts up to five of the listed tokens separated by commas.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            
            SnoopingStateMeta = new UcsPropertyMeta("SnoopingState", "snoopingState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disabled", "enabled"}, new string[] {"0-4294967295"});
            
            // Accepts up to four of the listed tokens separated by commas.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            
            // The relative-name pattern here matches what MakeRn builds, and the privilege list is
            // repeated in AccessPrivilege below.
            Meta = new UcsMoMeta("FabricMulticastPolicy", "fabricMulticastPolicy", "mc-policy-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {"FaultInst"}, new string[] {"admin", "ext-lan-config", "ext-lan-policy"}, new UcsPropertyMeta[] { ConfigQualifierMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, QuerierIpAddrMeta, QuerierIpAddrPeerMeta, QuerierStateMeta, RnMeta, SaclMeta, SnoopingStateMeta, StatusMeta });
            
            AccessPrivilege = new string[] { "admin", "ext-lan-config", "ext-lan-policy" };
        }
        #endregion
        
        #region Instance Vars
        private string childAction;
        private string configQualifier;
        private string descr;
        private string intId;
        private string name;
        /// <summary>
        /// Set only from XML, parsed with XmlConvert.ToUInt32; the property has no setter.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string querierIpAddr;
        private string querierIpAddrPeer;
        private string querierState;
        private string sacl;
        private string snoopingState;

        #endregion
        
        #region Constructor
        public FabricMulticastPolicy()
        {
        }
        #endregion
        
        #region Static Methods
        /// <summary>
        /// Assigned in the static constructor with the same three privilege names given to Meta.
        /// </summary>
        public static string[] AccessPrivilege;
        /// <summary>
        /// Builds the relative name from the policy name; for example "default" gives
        /// "mc-policy-default".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("mc-policy-{0}", name);
        }

        #endregion
        
        #region Methods
        /// <summary>
        /// The explicit cast throws InvalidCastException for a ManagedObject that is not a UcsBase;
        /// adding a child sets no dirty bit.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Sets every bit, so a later DirtyOnly write emits all settable attributes plus dn, rn,
        /// status and the extra properties, not just those changed through setters.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = Calranex.Fenvezo.FabricMulticastPolicy.FLD_MASK0;
        }

        #endregion
        
        #region MO Factory Method
        /// <summary>
        /// Uses "fabricMulticastPolicy", the same XML name given to Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            WriteXml(w, "fabricMulticastPolicy", option);
        }

        /// <summary>
        /// AllConfig writes everything; DirtyOnly writes only attributes whose bit is set in
        /// dirtyMask0; any other option writes all but the four loaded-only values
        /// (configQualifier, intId, policyLevel, sacl). Example: after setting Descr and
        /// QuerierState the mask is 32 | 1024 = 1056, so DirtyOnly emits only descr and
        /// querierState, then the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // An unchanged object writes nothing under DirtyOnly, not even an empty element or its
            // children.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty()) { return; }

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction);
            // Loaded-only values have no dirty bit and are written only under AllConfig.
            if (option == WriteXmlOption.AllConfig)
                w.WriteAttributeString(Calranex.Fenvezo.FabricMulticastPolicy.ConfigQualifierMeta.XmlAttribute, this.configQualifier);
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", this.descr);
            // dn, rn, status and the extra properties are tested against bits 1, 2, 4 and 8; no
            // setter in this class sets those bits, so under DirtyOnly they appear only once
            // something else, such as MarkDirty, has set them.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.AllConfig)
                w.WriteAttributeString("intId", this.intId);
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", this.name);
            // XmlConvert writes the number as culture-independent text, which XmlConvert.ToUInt32
            // parses back on load.
            if (option == WriteXmlOption.AllConfig)
                w.WriteAttributeString(Calranex.Fenvezo.FabricMulticastPolicy.PolicyLevelMeta.XmlAttribute, XmlConvert.ToString((uint)this.policyLevel));
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
                w.WriteAttributeString(Calranex.Fenvezo.FabricMulticastPolicy.PolicyOwnerMeta.XmlAttribute, this.policyOwner);
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_QUERIERIPADDR) != 0)
                w.WriteAttributeString(Calranex.Fenvezo.FabricMulticastPolicy.QuerierIpAddrMeta.XmlAttribute, this.querierIpAddr);
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_QUERIERIPADDRPEER) != 0)
                w.WriteAttributeString(Calranex.Fenvezo.FabricMulticastPolicy.QuerierIpAddrPeerMeta.XmlAttribute, this.querierIpAddrPeer);
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_QUERIERSTATE) != 0)
                w.WriteAttributeString(Calranex.Fenvezo.FabricMulticastPolicy.QuerierStateMeta.XmlAttribute, this.querierState);
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.AllConfig)
                w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_SNOOPINGSTATE) != 0)
                w.WriteAttributeString(Calranex.Fenvezo.FabricMulticastPolicy.SnoopingStateMeta.XmlAttribute, this.snoopingState);
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 8u) != 0)
            {
                // Keys were stored with their first letter raised on load, so lowering it here
                // restores the original spelling for names that began lowercase: "fooBar" is
                // stored as "FooBar" and written as "fooBar".
                foreach (string attr in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(attr), xtraProperty[attr]);
                }
            }
            
            // Children come after all attributes, since XmlWriter cannot add attributes to an
            // element once content has been written.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fields are assigned directly rather than through setters, so loading sets no dirty bits
        /// and a later DirtyOnly write leaves loaded values out.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle= null)
        {
            // Read before the attribute loop, because once the reader moves onto an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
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
                        case "configQualifier":
                            this.configQualifier = r.Value;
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
                        // Text that is not a valid unsigned 32-bit number throws here and lands in
                        // the catch, which keeps it as an extra property instead of failing the
                        // load.
                        case "policyLevel":
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "querierIpAddr":
                            this.querierIpAddr = r.Value;
                            break;
                        case "querierIpAddrPeer":
                            this.querierIpAddrPeer = r.Value;
                            break;
                        case "querierState":
                            this.querierState = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "snoopingState":
                            this.snoopingState = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        // Unknown attributes are kept with their first letter raised, e.g.
                        // "fooBar" becomes "FooBar", and WriteXml lowers it again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmpty) { return; } 
                
            // Stops at the first end tag met; this relies on each child's LoadFromXml consuming
            // its own content, so that the end tag reached here is this element's.
            while (r.Read())
            {
                 if (r.NodeType == XmlNodeType.EndElement)
                    break;
                 
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the child type through ClassFactory; the child is
                    // added to the list before its own attributes and children are loaded.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        
        #region Instance Properties
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            
            set
            {
                // Marks bit 16 so a DirtyOnly write includes childAction.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        // Loaded
        public string ConfigQualifier
        {
            // Getter only; the value comes only from LoadFromXml and is written only under
            // AllConfig.
            get
            {
                return this.configQualifier;
            }
        }

        // User-Configurable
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

        // Loaded
        protected internal string IntId
        {
            // No setter; intId is filled by LoadFromXml and written only under AllConfig.
            get
            {
                return this.intId;
            }
        }

        // User-Configurable
        public string Name
        {
            get
            {
                return this.name;
            }                    
            // Changing Name does not rebuild dn or rn; those keep their loaded values.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        // Loaded
        public uint PolicyLevel
        {
            // Getter only; the value is parsed from XML on load.
            get
            {
                return this.policyLevel;
            }
        }

        // User-Configurable
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }                    
            // The value is stored as given; the allowed values in PolicyOwnerMeta are not checked
            // here.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        // User-Configurable
        public string QuerierIpAddr
        {
            get
            {
                return this.querierIpAddr;
            }                    
            // The value is stored without being matched against the address pattern in
            // QuerierIpAddrMeta.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_QUERIERIPADDR;
                this.querierIpAddr = value;
            }
        }

        // User-Configurable
        public string QuerierIpAddrPeer
        {
            get
            {
                return this.querierIpAddrPeer;
            }                    
            // Uses its own bit 512, so the peer address and the main querier address are tracked
            // separately.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_QUERIERIPADDRPEER;
                this.querierIpAddrPeer = value;
            }
        }

        // User-Configurable
        public string QuerierState
        {
            get
            {
                return this.querierState;
            }                    
            // The expected values are the QUERIER_STATE constants, but any string is stored.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_QUERIERSTATE;
                this.querierState = value;
            }
        }

        // Loaded
        public string Sacl
        {
            // Getter only; sacl comes only from LoadFromXml and is written only under AllConfig.
            get
            {
                return this.sacl;
            }
        }

        // User-Configurable
        public string SnoopingState
        {
            get
            {
                return this.snoopingState;
            }                    
            // The expected values are the SNOOPING_STATE constants, but any string is stored and
            // flagged with bit 2048.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_SNOOPINGSTATE;
                this.snoopingState = value;
            }
        }
        #endregion
    }
}
