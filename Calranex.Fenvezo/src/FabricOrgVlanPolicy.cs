#pragma warning disable 108
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;
    
    public class FabricOrgVlanPolicy : FenvezoManagedObject
    {
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
        
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;
        
        public static string[] AccessPrivilege;
        
        #region Constructor
        
        static FabricOrgVlanPolicy()
        {
			string mo = "fabricOrgVlanPolicy";
			// AdminState is the only property besides Status declared ReadWrite, and its allowed
			// values are the two ADMIN_STATE constants; Name and Sacl carry regex patterns instead
			// of value lists.
			AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disabled", "enabled"}, new string[] {"0-4294967295"});
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

			// The empty string array sits where FabricPath lists three class names; the privilege
			// list repeats AccessPrivilege, so the two must be kept in step by hand.
			Meta = new UcsMoMeta("FabricOrgVlanPolicy", mo, "org-vlan-policy", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "ls-network"}, new UcsPropertyMeta[] { AdminStateMeta, DnMeta, NameMeta, RnMeta, SaclMeta, StatusMeta });

			AccessPrivilege = new string[] {"admin", "ls-network"};
		}
		
        #endregion
        
        #region Properties
        
        /// <summary>
        /// dirtyMask0 bits 1, 2, 4 and 8 are tested in WriteXml for dn, rn, status and the extra
        /// properties, so the fields declared here start at 16.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 16u;
        private const uint FLD_MASK0_CHILDACTION = 32u;
        private string adminState;
        private string childAction;
        private string name;
        private string sacl;
        
        /// <summary>
        /// 63 is 1+2+4+8+16+32, every bit WriteXml tests, so MarkDirty makes a Dirty-mode write
        /// emit all tracked attributes.
        /// </summary>
        private const uint FLD_MASK0 = 63u;
        
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        #region Accessors
        
        #region AdminState
        
        public string AdminState
        {
            get
            {
                return adminState;
            }
            
            set
            {
                // Sets the bit before storing the value; assigning the same value still marks the
                // field dirty.
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                adminState = value;
            }
        }
        
        #endregion
        
        #region ChildAction
        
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
        
        #endregion
        
        #region Name
        
        public string Name
        {
            get
            {
                return name;
            }
        }
        
        #endregion
        
        #region Sacl
        
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }
        
        #endregion
        
        #endregion
        
        #endregion

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, before
        /// anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        
        #region Core framework methods
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "fabricOrgVlanPolicy", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // A clean object writes nothing at all in Dirty mode, not even an empty element, so a
            // parent's childWriteXml can skip it.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            // Any option other than Dirty writes the attribute unconditionally; in Dirty mode it
            // appears only if its bit is set.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
            {
                w.WriteAttributeString("adminState", this.adminState);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0 /*this.dn*/))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Name and Sacl have no dirty bit and no setter, so only the Default option writes
            // them.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0 /*this.rn*/))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0 /*this.status*/))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Extra properties share one bit (8), so in Dirty mode they are written all together
            // or not at all; keys go back to a lower-case first letter, undoing the FirstCharUpper
            // applied on load.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0))
            {
                foreach(string key in xtraProperty.Keys)
                {
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after every attribute, since attributes must precede child
            // content before WriteEndElement closes the tag.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
			// Must be read before MoveToNextAttribute, because once the reader sits on an
			// attribute IsEmptyElement no longer describes the element.
			bool emptyElement = r.IsEmptyElement;
			base.SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "adminState":
							// Fields are assigned directly rather than through the setters, so
							// loading leaves dirtyMask0 unchanged.
							this.adminState = r.Value;
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "name":
							this.name = r.Value;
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
						// Unrecognised attributes are kept with a capitalised first letter, e.g.
						// "fooBar" is stored as "FooBar".
						default: 
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Fall back to add unknown property in case Server added some new attributes
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's nodes.
			if (emptyElement)
			{
				return;
			}
			
			// Each nested LoadFromXml reads through its own closing tag, so the first EndElement
			// seen here closes this element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					// The element's tag name picks the class, and the child is added before it
					// loads.
					UcsBase _child = ClassFactory.CreateObject(r.Name);
					child.Add(_child);
					_child.LoadFromXml(r, handle);
				}
			}
        }
        
        /// <summary>
        /// Takes no arguments because the rn is fixed, matching the "org-vlan-policy" pattern in
        /// Meta.
        /// </summary>
        public static string MakeRn()
        {
            string rn = "org-vlan-policy";
            
            return rn;
        }
        
        #endregion
    }
}
#pragma warning restore 108
