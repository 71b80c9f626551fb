using System;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{    
    #region Class EquipmentMemoryUnitDiscoveryModifierDef
	/// <summary>
    /// not documented 
	/// </summary>
	/// <remarks>
	/// <para>This class maps to the "equipmentMemoryUnitDiscoveryModifierDef" objects.</para>
	/// </remarks>
    /// <seealso cref="FenvezoManagedObject"/>
    /// <seealso cref="UcsBase"/>
    public class EquipmentMemoryUnitDiscoveryModifierDef : FenvezoManagedObject
    {
        /// <summary>
		/// default action for discovering unit
		/// </summary>
        public const string ACTION_SET_REV = "setRev";
        public const string ACTION_SET_REV_STRICT = "setRevStrict";
        public const string ACTION_SET_REV_TO_ONE = "setRevToOne";
        public const string ACTION_UNKNOWN = "unknown";
	public string Action { get { return this.action; } }

        protected internal string ChildAction
        {
            get { return childAction; }
            // Setting a writable property also sets its bit in dirtyMask0, so a Dirty write sends
            // it even when the new value equals the old one.
            set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; }
        }

        /// <summary>
		/// type of constraint match
		/// </summary>
        public const string CONSTRAINT_TYPE_KIT = "kit";
        public const string CONSTRAINT_TYPE_UNKNOWN = "unknown";
	public string ConstraintType { get { return this.constraintType; } }		

        /// <summary>
        /// The description of the managed object. The description can be blank. 
		/// We suggest that you use this description field to identify the function of the managed object you are describing.         
        /// Size of the property is 256. 
		/// </summary>
		public string Descr {
            get { return descr; }
            set { descr = value; dirtyMask0 |= FLD_MASK0_DESCR; }
        }

        public const string INT_ID_NONE = "none";
	protected internal string IntId { get { return this.intId; } }		

        /// <summary>
        /// The name that is assigned to the discovery modifier. This name can be between 1 and 16 alphanumeric characters. 
		/// You cannot use spaces or any special characters other than - (hyphen), _ (underscore), : (colon), and . (period).
        /// You cannot change this name after the object has been saved.         
        /// Size of the property is 16. 
		/// </summary>
		public string Name {
            get { return name; }
            // Name is the naming property: its value forms the rn "discmod-" plus name, and it
            // must match 1 to 16 of the characters allowed by NameMeta.
            set { name = value; dirtyMask0 |= FLD_MASK0_NAME; }
        }

        /// <summary>Un-documented property</summary>
		public uint PolicyLevel { get { return this.policyLevel; } }

        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>Un-documented property</summary>
        /// <remarks>
	 	/// <para>either local or policy 
		/// an attribute on each managed object </para>
        /// </remarks>
		public string PolicyOwner
        {
            get { return policyOwner; }
            set
            {
                policyOwner = value;
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;

            }
        }

        /// <summary>Un-documented property</summary>
		public string Sacl { get { return this.sacl; } }

        /// <summary>
        /// Adds child managed object to _EquipmentMemoryUnitDiscoveryModifierDef_
        /// </summary>
        /// <param name="mo">Instance of managed object to be added.</param>
        public void AddChild(ManagedObject mo)
        {
            // The cast fails at run time for a ManagedObject that is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// <para>Write the xml representation of the _EquipmentMemoryUnitDiscoveryModifierDef_ object.</para>
        /// </summary>
        /// <param name="w">XmlWriter to be used for write.</param>
        /// <param name="option">Option for writing the XML document.</param>
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            WriteXml(w, "equipmentMemoryUnitDiscoveryModifierDef", option);
        }

        /// <summary>
        /// <para>Write xml for _EquipmentMemoryUnitDiscoveryModifierDef_ with specified xml tag name.</para>
        /// </summary>
        /// <param name="w">XmlWriter to be used</param>
        /// <param name="localName">LocalName/XML tag name for _EquipmentMemoryUnitDiscoveryModifierDef_ object.</param>
        /// <param name="option">Option for writing the XML document.</param>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            // In Dirty mode an object with no changed bits writes nothing, not even an empty
            // element, and its children are skipped too.
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            
            // Read-only properties are written only for the All option, so a Dirty write never
            // sends action, constraintType, intId, policyLevel or sacl.
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                // write non-naming prop as attribute
                w.WriteAttributeString("action", this.action);
            }
            
            // Writable properties are written for every option except Dirty; in Dirty mode only
            // those whose bit is set in dirtyMask0 are written.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION)))
            {
                // write non-naming prop as attribute
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                // write non-naming prop as attribute
                w.WriteAttributeString("constraintType", this.constraintType);
            }
            
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_DESCR)))
            {
                // write non-naming prop as attribute
                w.WriteAttributeString("descr", this.descr);
            }
            
            // Bit 1u marks dn as changed; it is tested directly because there is no named mask for
            // it in this class.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 1u)))
            {
                // write non-naming prop as attribute
                w.WriteAttributeString("dn", this.dn);
            }
            
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                // write non-naming prop as attribute
                w.WriteAttributeString("intId", this.intId);
            }
            
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_NAME)))
            {
                // write non-naming prop as attribute
                w.WriteAttributeString("name", this.name);
            }
            
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                // write non-naming prop as attribute
                w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(this.policyLevel));
            }
            
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_POLICYOWNER)))
            {
                // write non-naming prop as attribute
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            
            // Bit 2u marks rn as changed.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 2u)))
            {
                // write non-naming prop as attribute
                w.WriteAttributeString("rn", this.rn);
            }
            
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                // write non-naming prop as attribute
                w.WriteAttributeString("sacl", this.sacl);
            }
            
            // Bit 4u marks status as changed.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 4u)))
            {
                // write non-naming prop as attribute
                w.WriteAttributeString("status", this.status);
            }
            
            // Bit 8u covers all extra properties together: in Dirty mode either all of them are
            // written or none.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 8u)))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    // Keys were stored with a capitalised first letter by LoadFromXml, so they are
                    // lowered again to give the attribute name the manager uses.
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            
            // Children are written inside this element, after all the attributes, because an
            // element's attributes must come before its content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads the xml document into the EquipmentMemoryUnitDiscoveryModifierDef object.  
        /// </summary>
        /// <param name="r">XmlReader object to be used for loading the xml. </param>
        /// <param name="handle">Browser handle that was used to match the load.</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before the attribute loop, since it reflects the element
            // node and the reader is moved onto attributes below.
            bool empty = r.IsEmptyElement;
            base.SetHandle(handle);
            
            //read and assign the attributes to EquipmentMemoryUnitDiscoveryModifierDef object.  
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Assigning fields directly leaves dirtyMask0 untouched, so an object loaded
                    // from XML starts clean and a Dirty write sends only later changes.
                    switch (r.Name)
                    {
                        case "action":
                            this.action = r.Value;
                            break;
                        
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        case "constraintType":
                            this.constraintType = r.Value;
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
                            // A policyLevel that is not a valid unsigned 32-bit number throws
                            // here; the catch then keeps the raw text as an extra property instead
                            // of failing the load.
                            this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                        
                        // Unknown attributes are kept so they can be written back unchanged by
                        // WriteXml.
                        default:
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Add throws if the same capitalised key is already present, for example when
                    // an attribute repeats; that exception is not caught here.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element such as <equipmentMemoryUnitDiscoveryModifierDef/> has no children
            // and no end tag, so reading further would consume sibling nodes.
            if (empty) return;
            while (r.Read())
            {
                // The first end element reached is taken as this element's own end; each child's
                // LoadFromXml is expected to consume its own subtree, including its end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the concrete class, and each child reads itself with
                    // the same handle.
                    UcsBase ch = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ch);
                    ch.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string name)
        {
            // For example, the name "m1" gives the relative name "discmod-m1", matching the
            // "discmod-[Name]" pattern in Meta.
            string retRn = string.Format("discmod-{0}", name);
            return retRn;
        }

        public EquipmentMemoryUnitDiscoveryModifierDef()
        {
        }

        private string childAction;
        private string action;
        private string constraintType;
        private string descr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        /// <summary>
        /// Each writable field has its own bit in dirtyMask0; WriteXml tests these bits to choose
        /// what to write in Dirty mode.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)0x1u << 4;
        private const uint FLD_MASK0_DESCR = (uint)0x1u << 5;
        private const uint FLD_MASK0_NAME = (uint)0x1u << 6;
        private const uint FLD_MASK0_POLICYOWNER = (uint)0x1u << 7;
        /// <summary>
        /// The low four bits (1, 2, 4, 8) are the dn, rn, status and extra-property flags tested in
        /// WriteXml; the field flags start at bit 4, so 0xFF covers all eight bits used.
        /// </summary>
        private const uint FLD_MASK0 = 0xFFu;

        public static readonly UcsPropertyMeta ActionMeta = new UcsPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {ACTION_SET_REV, ACTION_SET_REV_STRICT, ACTION_SET_REV_TO_ONE,ACTION_UNKNOWN,}
                    , new string[] {"0-4294967295"}
                );

        public static readonly UcsPropertyMeta ConstraintTypeMeta = new UcsPropertyMeta("ConstraintType", "constraintType", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {CONSTRAINT_TYPE_KIT,CONSTRAINT_TYPE_UNKNOWN,}
                    , new string[] {"0-4294967295"}
                );

        /// <summary>
        /// Descr accepts 0 to 256 characters from the listed set, so an empty description is valid.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}
                    , new string[] {"0-4294967295"}
                );

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}
                    , new string[] {"0-4294967295"}
                );

        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}
                    , new string[] {"0-4294967295"}
                );

        /// <summary>
        /// PolicyLevel and PolicyOwner exist only from Version211a and Sacl only from Version302a,
        /// while the other properties date from Version102d.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
                    , new string[] {"0-4294967295"}
                );

        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL,POLICY_OWNER_PENDING_POLICY,POLICY_OWNER_POLICY,}
                    , new string[] {"0-4294967295"}
                );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}
                    , new string[] {"0-4294967295"}
                );

        /// <summary>
        /// Sacl is a comma-separated list of up to five of the listed words.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}
                    , new string[] {"0-4294967295"}
                );

        /// <summary>
        /// Status is a comma-separated list of up to four of removed, created, modified and
        /// deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}
                    , new string[] {"0-4294967295"}
                );

        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentMemoryUnitDiscoveryModifierDef", "equipmentMemoryUnitDiscoveryModifierDef", "discmod-[Name]", _VersionMeta.Version102d, UcsMoMeta.AccessType.Read | UcsMoMeta.AccessType.Write, new string[] {}, new string[] {""}
            , new UcsPropertyMeta[] {ActionMeta,ConstraintTypeMeta,DescrMeta,DnMeta,NameMeta,PolicyLevelMeta,PolicyOwnerMeta,RnMeta,SaclMeta,StatusMeta,});

        public static string[] AccessPrivilege = {
			@"",
			};
        /// <summary>
        /// Setting every bit makes a Dirty write emit dn, rn, status, extra properties and every
        /// writable field, as if all had been changed.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
    }
 #endregion
}
