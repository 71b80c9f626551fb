namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;
    
    
    /// <summary>
    ///This concrete class contains all properties and methods for supporting BiosVfTPMSupport ManagedObject.
    /// </summary>
    public class BiosVfTPMSupport : FenvezoManagedObject
    {
        /// <summary>
        /// Bit 0x10 marks ChildAction as changed; dn, rn, status and extra properties use the low
        /// bits 0x1, 0x2, 0x4 and 0x8, which WriteXml tests as literal numbers.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;

        /// <summary>
        /// The mask covers all five tracked bits, 0x1 through 0x10, so 0x1F equals 31; keep it in
        /// step with MarkDirty if a bit is added.
        /// </summary>
        private const uint FLD_MASK0 = 0x1F;

        /// <summary>
        ///Constant used to specify the value of no for SupportedByDefault.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        
        /// <summary>
        ///Constant used to specify the value of yes for SupportedByDefault.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        
        /// <summary>
        ///Constant used to specify the value of disabled for VpTPMSupport.
        /// </summary>
        public const string VP_TPMSUPPORT_DISABLED = "disabled";
        
        /// <summary>
        ///Constant used to specify the value of enabled for VpTPMSupport.
        /// </summary>
        public const string VP_TPMSUPPORT_ENABLED = "enabled";
        
        /// <summary>
        ///Constant used to specify the value of platform-default for VpTPMSupport.
        /// </summary>
        public const string VP_TPMSUPPORT_PLATFORM_DEFAULT = "platform-default";
        
        /// <summary>
        ///Constant used to specify the value of platform-recommended for VpTPMSupport.
        /// </summary>
        public const string VP_TPMSUPPORT_PLATFORM_RECOMMENDED = "platform-recommended";
        
        /// <summary>
        ///This property contains Dn property for BiosVfTPMSupport ManagedObject.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;

        /// <summary>
        ///This property contains PropAcl property for BiosVfTPMSupport ManagedObject.
        /// </summary>
        public static readonly UcsPropertyMeta PropAclMeta;

        /// <summary>
        ///This property contains Rn property for BiosVfTPMSupport ManagedObject.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta;

        /// <summary>
        ///This property contains Sacl property for BiosVfTPMSupport ManagedObject.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta;

        /// <summary>
        ///This property contains Status property for BiosVfTPMSupport ManagedObject.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        ///This property contains SupportedByDefault property for BiosVfTPMSupport ManagedObject.
        /// </summary>
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;

        /// <summary>
        ///This property contains VpTPMSupport property for BiosVfTPMSupport ManagedObject.
        /// </summary>
        public static readonly UcsPropertyMeta VpTPMSupportMeta;

        /// <summary>
        ///This is BiosVfTPMSupport class meta model.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        private string childAction;

        private ulong propAcl;

        private string sacl;

        private string supportedByDefault;

        private string vpTPMSupport;

        /// <summary>
        ///This is array of supported access privileges. If user has any of these privileges, he will be able to create,read,modify or delete the ManagedObject of this type
        /// </summary>  
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "ls-compute",
                "ls-config",
                "ls-server",
                "ls-server-policy",
                "pn-policy"};

        /// <summary>
        ///Marks all the properties in meta model to dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // 31 is 0x1F, every tracked bit at once, so a Dirty write after this call emits
            // childAction, dn, rn, status and the extra properties.
            this.dirtyMask0 = 31;
        }

        /// <summary>
        ///This property is used for configuring ChildAction property. Have a look at the possible values to know the intent behind each of them.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Setting the bit before storing the value means even assigning the same value
                // again counts as a change for Dirty writes.
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        
        /// <summary>
        ///This is read-only property contains the value of PropAcl of the MO on UCS which defines the access privileges of managed object.
        /// </summary>
        public ulong PropAcl
        {
            get
            {
                return this.propAcl;
            }
        }

        /// <summary>
        ///This is read-only property contains the value of Sacl of the MO on UCS which defines the security access control list for managed object.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        ///This is read-only property contains the value of SupportedByDefault of the MO on UCS.
        /// </summary>
        public string SupportedByDefault
        {
            get
            {
                return this.supportedByDefault;
            }
        }

        /// <summary>
        ///This is read-only property contains the value of VpTPMSupport of the MO on UCS.
        /// </summary>
        public string VpTPMSupport
        {
            get
            {
                return this.vpTPMSupport;
            }
        }

        /// <summary>
        ///This method adds managedobject to given parent Managedobject's child list. This method doesn't support adding same Managedobject to more than one parent list.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        ///This method writes all the properties into xml format to write to UCS system.
        /// </summary>
        public override void WriteXml( XmlWriter w, WriteXmlOption option= WriteXmlOption.Normal)
        {
            this.WriteXml(w, "biosVfTPMSupport", option);
        }
        
		/// <summary>
		///This method writes all the properties into xml format to write to UCS system.
		/// </summary>
        public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In Dirty mode an object with no changed bits writes nothing at all, not even an
            // empty element, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Outside Dirty mode every attribute in this branch is written; in Dirty mode only
            // those whose bit is set in dirtyMask0.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x1))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // propAcl, sacl, supportedByDefault and vpTPMSupport have no setter and no dirty bit,
            // so they are written only in Normal mode and never in a Dirty request.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("propAcl",XmlConvert.ToString(this.propAcl));
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x2))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x4))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("vpTPMSupport", this.vpTPMSupport);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x8))
            {
                // Extra properties share the single bit 0x8, so in Dirty mode they are written all
                // together or not at all.
                foreach (string key in this.xtraProperty.Keys)
                {
                  // Keys were stored with a capital first letter when loaded; lowering it here
                  // restores the attribute name as read, for example "FooBar" back to "fooBar".
                  w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        ///This method configures its properties from the xml input that is passed to it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // IsEmptyElement must be read before moving to the attributes, because it describes
            // the element node and not an attribute node.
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
                      case "propAcl":
                        // XmlConvert.ToUInt64 throws on text that is not a whole number in range;
                        // the catch below then keeps the raw text as an extra property instead of
                        // failing the load.
                        this.propAcl = XmlConvert.ToUInt64(r.Value);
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
                      case "supportedByDefault":
                        this.supportedByDefault = r.Value;
                        break;
                      case "vpTPMSupport":
                        this.vpTPMSupport = r.Value;
                        break;
                      default:
                        {
                          // Unknown attributes are kept so a later write can echo them back;
                          // Dictionary.Add throws if the same capitalised name appears twice.
                          this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                    }
                }
                catch
                {
                    // A second failure here, such as a duplicate key, is not caught and leaves
                    // this method.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's nodes.
            if (isEmpty)
            {
                return;
            }
            // Each child element is built by name and loads itself up to its own end tag, so the
            // first EndElement seen here belongs to this object.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if( r.NodeType == XmlNodeType.Element)
                {
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    this.child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        ///This method returns RN for this MO. Returns empty string for attribute MOs or for naming properties with out defaults.
        /// </summary>
        public static string MakeRn()
        {
            // This fixed name matches the rn given to Meta in the static constructor below.
            return "TPM-Support";
        }
        
        /// <summary>
        ///This is a class constructor and used for creating new instance of BiosVfTPMSupport ManagedObject and configure the default values of its properties. 
        /// </summary>
        public BiosVfTPMSupport() : 
                base()
        {
        }
		
		/// <summary>
		///This is a class constructor and it loads BiosVfTPMSupport managed object meta model.
		/// </summary>
        static BiosVfTPMSupport()
        {
            // Each meta records the property's class and XML names, type, the version it first
            // appeared in and whether a caller may write it; sacl and status also carry a pattern
            // of comma-separated allowed words.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {  "0-4294967295"  });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295"  });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {  "0-4294967295"  });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {  "0-4294967295"  });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {  "0-4294967295"  });
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        SUPPORTED_BY_DEFAULT_NO, 
                        SUPPORTED_BY_DEFAULT_YES}, new string[] {  "0-4294967295"  });
            VpTPMSupportMeta = new UcsPropertyMeta("VpTPMSupport", "vpTPMSupport", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        VP_TPMSUPPORT_DISABLED, 
                        VP_TPMSUPPORT_ENABLED, 
                        VP_TPMSUPPORT_PLATFORM_DEFAULT, 
                        VP_TPMSUPPORT_PLATFORM_RECOMMENDED}, new string[] {  "0-4294967295"  });
            // The object as a whole is read-only, and the property list here must name every meta
            // above for the model to describe all attributes.
            Meta = new UcsMoMeta("BiosVfTPMSupport", "biosVfTPMSupport", "TPM-Support", _VersionMeta.Version223a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {
                        "admin", 
                        "ls-compute", 
                        "ls-config", 
                        "ls-server", 
                        "ls-server-policy", 
                        "pn-policy"}, new UcsPropertyMeta[] {
                        DnMeta, 
                        PropAclMeta, 
                        RnMeta, 
                        SaclMeta, 
                        StatusMeta, 
                        SupportedByDefaultMeta, 
                        VpTPMSupportMeta});
        }
    }
}
