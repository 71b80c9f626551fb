namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Universe which holds ID ranges for similar allocation and sharing between Dynamic Identity subscribers<br />
    /// Class Id: vnicDynamicIdUniverse <br />
    /// Class definition path: none<br />
    /// Documentation: Management Info Model Reference: Class vnicDynamicIdUniverse<br />
    /// </summary>
    public class VnicDynamicIdUniverse : FenvezoManagedObject
    {
        /// <summary>
        /// For possible values see constant definitions starting with INT_ID_.<br />
        /// Default value: none
        /// <list type="bullet">
        /// <item><description>"none" - Default value indicating no value has been set<br /></description></item>
        /// </list>
        /// </summary>
        public const string INT_ID_NONE = "none";
        
        /// <summary>
        /// For possible values see constant definitions starting with POLICY_OWNER_.<br />
        /// Default value: local
        /// <list type="bullet">
        /// <item><description>"local" - Local<br /></description></item>
        /// <item><description>"pending-policy" - Pending Policy<br /></description></item>
        /// <item><description>"policy" - Policy<br /></description></item>
        /// </list>
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        
        /// <summary>
        /// Backing fields hold the values exactly as last set or read from XML; nothing here checks
        /// them against the regex rules recorded in the property metadata.
        /// </summary>
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        /// <summary>
        /// Bits 0 to 3 of dirtyMask0 are used by WriteXml for dn (0x1), rn (0x2), status (0x4) and
        /// the extra attributes (0x8), so the fields of this class start at bit 4.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 1u << 4;
        const uint FLD_MASK0_DESCR = 1u << 5;
        const uint FLD_MASK0_NAME = 1u << 6;
        const uint FLD_MASK0_POLICYOWNER = 1u << 7;
        /// <summary>
        /// Covers bits 0 to 7, that is the four shared bits plus the four field bits of this class.
        /// A new dirty-tracked field needs bit 8 and a wider mask, or MarkDirty will leave it out.
        /// </summary>
        const uint FLD_MASK0 = 0xFFu;
	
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
        /// Same privilege list that is passed to the UcsMoMeta in the static constructor; change
        /// both together.
        /// </summary>
        public static string[] AccessPrivilege = 
        {
            "admin",
            "ls-network",
            "ls-network-policy",
        };
        
        /// <summary>
        /// This method will make all the properties in this class dirty. Note this method is &lt;i&gt;only&lt;/i&gt; for internal use. 
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns the whole mask rather than OR-ing into it, so every tracked attribute, dn,
            // rn, status and the extra attributes included, is written on the next DirtyOnly
            // write.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Administrative state of the instance.<br />
        /// The operation that has been requested on this object to be performed on next commit. 
        /// <list type="bullet">
        /// <item><description>created : Created operation on the object is pending for commit operation</description></item>
        /// <item><description>deleted : Deleted operation on the object is pending for commit operation</description></item>
        /// <item><description>modified: Modified operation on the object is pending for commit operation</description></item>
        /// <item><description>removed : Removed operation on the object is pending for commit operation</description></item>
        /// </list>
        /// </summary>
        /// <input>
        /// Input to this property should be a comma-separated string. For example, "removed,deleted" is a valid argument.
        /// </input>
        /// <returns>
        /// String containing comma-separated values
        /// </returns>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set 
            { 
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        
        /// <summary>
        /// The user-defined description for this object that you can reference by other objects.<br />
        /// The min-length of 0 has been added to permit clearing of the value. It will be enforced only in scenarios where the user needs this attribute. For all other scenarios, min-length = 1 continues to be enforced. Additional error-checks have been added to reject cleared values for this attribute in scenarios other than the pre-defined exceptions.<br />
        /// Regex: [ !#$%&amp;\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}
        /// </summary>
        /// <input>
        /// String. Value must confirm to the regular expression [ !#$%&amp;\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9] between 0-256 characters.
        /// </input>
        /// <returns>
        /// String. Value conforms to the regular expression [ !#$%&amp;\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9] between 0-256 characters.
        /// </returns>
        public string Descr
        {
            get
            {
                return descr;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
    
        /// <summary>
        /// Internal identifier of this object.<br />
        /// Default value "none".<br />
        /// </summary>
        /// <returns>
        /// String containing the internal identifier of this object.
        /// </returns>
        /// <remarks>
        /// Value can not be set.
        /// </remarks>
        protected internal string IntId
        {
            get
            {
                return intId;
            }
        }
        
        /// <summary>
        /// The name of the Universe
        /// </summary>
        /// <input>
        /// String.
        /// </input>
        /// <returns>
        /// String.
        /// </returns>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
    
        /// <summary>
        /// Policy Resolution Level
        /// </summary>
        /// <returns>
        /// uint.
        /// </returns>
        /// <remarks>
        /// This attribute is not configurable at the moment
        /// </remarks>
        public uint PolicyLevel
        {
            get
            {
                return policyLevel;
            }
        }
    
        /// <summary>
        /// Policy Owner
        /// For possible values see constant definitions starting with POLICY_OWNER_.<br />
        /// Default value: "local"
        /// </summary>
        /// <input>
        /// For possible values see constant definitions starting with POLICY_OWNER_. 
        /// </input>
        /// <returns>
        /// Default value: "local" if no value has been configured. Otherwise, the configured value.
        /// For possible values see constant definitions starting with POLICY_OWNER_.
        /// </returns>
        public string PolicyOwner
        {
            get
            {
                return policyOwner;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                policyOwner = value;
            }
        }
    
        /// <summary>
        /// Property when dumped in WriteXml is an read only property. This attribute does not make a difference in configuring an mo<br />
        /// Possible values are (none|del|mod|addchild|cascade).
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }
    
        /// <summary>
        /// This method will add a child element of type ManagedObject to parentMo<br />
        /// For a list of admissible children for this object, please refer to the 'Children' section
        /// </summary>
        /// <param name="mo">ManagedObject</param>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// writeXml method
        /// </summary>
        /// <param name="w">XmlWriter handle</param>
        /// <param name="option">Write Options </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "vnicDynamicIdUniverse", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In DirtyOnly mode an unchanged object writes nothing at all, not even an empty
            // element, so its children are skipped too.
            if ((option == WriteXmlOption.DirtyOnly) && !IsDirty())
            {
                return;
            }
             w.WriteStartElement(localName);

            // Every option other than DirtyOnly writes this attribute; DirtyOnly writes it only
            // once the setter or MarkDirty has set its bit.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u))
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0u))
            {
                w.WriteAttributeString("descr", descr);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x1u) != 0u))
            {
                w.WriteAttributeString("dn", dn);
            }

            // intId, policyLevel and sacl have no setters and no dirty bits, so they are written
            // only with the Default option and never in a DirtyOnly write.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("intId", intId);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_NAME) != 0u))
            {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.Default)
            {
                // XmlConvert gives an invariant-culture number, the same form that
                // XmlConvert.ToUInt32 parses back in LoadFromXml.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0u))
            {
                w.WriteAttributeString("policyOwner", policyOwner);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x2u) != 0u))
            {
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x4u) != 0u))
            {
                w.WriteAttributeString("status", status);
            }

            // Attributes that LoadFromXml did not recognise are written back under their original
            // lower-case-first names; the 0x8 bit controls the whole group, not single entries.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x8u) != 0u))
            {
                foreach (string xtraAttr in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraAttr), xtraProperty[xtraAttr]);
                }
            }

            // Children are written inside this element, so the end element must come after them.
            base.childWriteXml(w, option);
            
            w.WriteEndElement();
        }
        
        /// <summary>
        /// loadFromXml method
        /// </summary>
        /// <param name="r">XmlReader handle</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                 try {
                 // Reading sets the backing fields directly and leaves dirtyMask0 alone, so loaded
                 // values are not treated as changes.
                 switch(r.Name)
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
                    case "name":
                        this.name = r.Value;
                        break;
                    case "policyLevel":
                        // A value that is not a valid unsigned 32-bit number, for example "-1" or
                        // "4294967296", throws here and is caught below, so it ends up in
                        // xtraProperty and policyLevel stays unchanged.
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
                        // Names are stored with the first letter upper-cased and lowered again on
                        // write. A name repeated in xtraProperty, for example from loading twice
                        // into the same object, makes Add throw, and that exception is not caught
                        // here.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch {
                        // Only reached when a known attribute fails to parse; the raw text is kept
                        // so that a write sends it back out.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag, so reading on would consume nodes
            // that belong to the parent.
            if (isEmpty) 
            {
                return;
            }
            // Each child loads its own subtree through its LoadFromXml, so the first EndElement
            // seen at this level closes this element.
            while(r.Read()) 
            {
                if(r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
            
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name);
                    child.Add(ucsBaseChild);
                    ucsBaseChild.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Example: a name of "pool1" gives "dynamic-id-universe-pool1", matching the
        /// "dynamic-id-universe-[Name]" pattern in Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
            string rn = string.Format("dynamic-id-universe-{0}", name);
            return rn;
        }
        
        public VnicDynamicIdUniverse()
        {
        }
        static VnicDynamicIdUniverse()
        {
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" } );
            
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );

            // Name is the naming property, so it becomes part of the rn and is limited to 1 to 16
            // characters from the given set.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" } );
            
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
            
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] { "0-4294967295" } );
            
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
            
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
            
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
            
			// The empty array means no child classes are listed for this object; the privileges
			// match AccessPrivilege.
			Meta = new UcsMoMeta("VnicDynamicIdUniverse", "vnicDynamicIdUniverse", "dynamic-id-universe-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.NamingAccess, new string[] {  }, new string[] { "admin", "ls-network", "ls-network-policy" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });
        }
    }
}
