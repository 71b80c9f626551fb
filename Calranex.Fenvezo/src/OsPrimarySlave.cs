/*
 * Models a read-only object identified by a name, which is read from XML and written back with the
 * same dirty-mask rules as the other objects here. LoadFromXml fills the fields from attributes,
 * keeps unknown ones in xtraProperty and builds child objects from nested elements through
 * ClassFactory. WriteXml emits childAction, dn, name, rn, status and the extra attributes in every
 * mode except Dirty, where each needs its bit in dirtyMask0. reselectPolicy and sacl are written
 * only with WriteXmlOption.All. MakeRn builds the relative name from Name in the
 * "slave-intf-[Name]" form that Meta declares.
 */
namespace Calranex.Fenvezo
{
    using System.Linq;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// Only ChildAction and Name have setters. reselectPolicy and sacl get their values solely from
    /// LoadFromXml.
    /// </summary>
    public class OsPrimarySlave : FenvezoManagedObject
    {
        /// <summary>
        /// These three values are listed as allowed in ReselectPolicyMeta. LoadFromXml stores
        /// whatever text the attribute holds without comparing it with them.
        /// </summary>
        public const string RESELECT_POLICY_ALWAYS = "always";
        public const string RESELECT_POLICY_BETTER = "better";
        public const string RESELECT_POLICY_FAILURE = "failure";
        
        #region Property Meta
        
        // Definition of UcsMetaProperty Dn
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"} );
        
        // Definition of UcsMetaProperty Name
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[] {  }, new string[] { "0-4294967295"} );
        
        // Definition of UcsMetaProperty ReselectPolicy
        public static readonly UcsPropertyMeta ReselectPolicyMeta = new UcsPropertyMeta("ReselectPolicy", "reselectPolicy", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {RESELECT_POLICY_ALWAYS, RESELECT_POLICY_BETTER, RESELECT_POLICY_FAILURE}, new string[] { "0-4294967295"} );
        
        // Definition of UcsMetaProperty Rn
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"} );
        
        // Definition of UcsMetaProperty Sacl
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295"} );
        
        // Definition of UcsMetaProperty Status
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"} );
        #endregion
        
        #region Meta
        
        /// <summary>
        /// The pattern "slave-intf-[Name]" puts the Name value into the relative name, and MakeRn
        /// builds that string from a given name.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("OsPrimarySlave", "osPrimarySlave", "slave-intf-[Name]", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" } , new UcsPropertyMeta[] {DnMeta, NameMeta, ReselectPolicyMeta, RnMeta, SaclMeta, StatusMeta}
		);
        #endregion
        
        #region Validation
        #endregion
        
        #region Field Mask
        /// <summary>
        /// 0x10 marks childAction and 0x20 marks name, and 63 (0x3F) in FLD_MASK0 covers these two
        /// plus the 0x01 to 0x08 bits that WriteXml tests for dn, rn, status and extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)16u;
        private const uint FLD_MASK0_NAME = (uint)32u;
        
        private const uint FLD_MASK0 = (uint)63u;
        #endregion
        
        #region Xml Doc Strings
        #endregion
        
        // Access privileges (for class, and all properties)
        public static string[] AccessPrivilege = { "read-only" };
        
        #region Property Fields
        private string childAction;
        private string name;
        private string reselectPolicy;
        private string sacl;
        #endregion
        
#region Dirty API
        /// <summary>
        /// Replaces the whole mask, so the next Dirty write emits every mask-guarded attribute.
        /// reselectPolicy and sacl are still left out.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
#endregion
        
#region Property API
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
        
        public string Name
        {
            get
            {
                return name;
            }
            // Assigning Name sets bit 0x20 so that a Dirty write includes it. The dn and rn
            // strings are not rebuilt from the new name.
            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        
        public string ReselectPolicy
        {
            get
            {
                return reselectPolicy;
            }
        }
        
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }
        #endregion
        
#region Child API
        /// <summary>
        /// The cast throws InvalidCastException for an object that is not a UcsBase, before the
        /// list changes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
			child.Add((UcsBase)mo);
        }
#endregion
        
#region WriteXml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "osPrimarySlave", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // A clean object in Dirty mode produces no output at all, and its children are not
            // visited.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x10u) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x01u) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            
            // In Dirty mode the name attribute is written only after the Name setter or MarkDirty
            // has set bit 0x20.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x20u) != 0))
            {
                w.WriteAttributeString("name", name);
            }
            
            // reselectPolicy and sacl have no dirty bit, so only WriteXmlOption.All writes them.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("reselectPolicy", reselectPolicy);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x02u) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x04u) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x08u) != 0))
            {
                // Each stored extra attribute is written with CoreUtils.FirstCharLower applied to
                // its key, the counterpart of the FirstCharUpper used when it was loaded.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children follow the attributes because XmlWriter does not accept attributes once
            // element content has begun.
            childWriteXml(w, option);
            
            w.WriteEndElement();
        }
#endregion
        
#region LoadFromXml
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false while
            // the reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "reselectPolicy":
                        this.reselectPolicy = r.Value;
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
                        // Unknown attributes are kept with an upper-cased first letter rather than
                        // dropped, so WriteXml can write them back.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;

                }
                }
                catch
                {
                    // Only string assignments happen above, so this catch is reached only if
                    // something inside the switch throws. The attribute is then kept in
                    // xtraProperty.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // If the element doesn't have any child, return
            if (isEmpty)
            {
                return;
            }     

            // Process child elements    
            while (r.Read())
            {
                // Each child's LoadFromXml returns at its own end tag, so an EndElement seen here
                // belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }    
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is added before it loads its own attributes and children, so a
                    // failure during its load still leaves it in the list.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);    
                    child.LoadFromXml(r, handle);
                }
            }
        }
#endregion

        
        /// <summary>
        /// For name "eth0" this returns "slave-intf-eth0". string.Format writes a null argument as
        /// an empty string, so null gives "slave-intf-".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("slave-intf-{0}",  name);
        }
        
    }
}
