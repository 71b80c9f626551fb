namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Reflection;
    using System.Xml;
    
    
    /// <summary>
    ///This concrete class contains all properties and methods for supporting BiosVfTrustedPlatformModule ManagedObject.
    /// </summary>
    public class BiosVfTrustedPlatformModule : FenvezoManagedObject
    {
        /// <summary>
        /// Bit 0x10 marks ChildAction as changed; dn, rn, status and extra properties use the low
        /// bits 0x1, 0x2, 0x4 and 0x8.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;

        /// <summary>
        /// This class has one writable setting, so it gets its own bit, 0x20, above the five shared
        /// ones.
        /// </summary>
        private const uint FLD_MASK0_VPTRUSTEDPLATFORMMODULESUPPORT = 0x20;

        /// <summary>
        /// 0x3F is all six bits, 0x1 through 0x20, equal to the 63 written by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0x3F;

        /// <summary>
        ///Constant used to specify the value of no for SupportedByDefault.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        
        /// <summary>
        ///Constant used to specify the value of yes for SupportedByDefault.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        
        /// <summary>
        ///Constant used to specify the value of disabled for VpTrustedPlatformModuleSupport.
        /// </summary>
        public const string VP_TRUSTED_PLATFORM_MODULE_SUPPORT_DISABLED = "disabled";
        
        /// <summary>
        ///Constant used to specify the value of enabled for VpTrustedPlatformModuleSupport.
        /// </summary>
        public const string VP_TRUSTED_PLATFORM_MODULE_SUPPORT_ENABLED = "enabled";
        
        /// <summary>
        ///Constant used to specify the value of platform-default for VpTrustedPlatformModuleSupport.
        /// </summary>
        public const string VP_TRUSTED_PLATFORM_MODULE_SUPPORT_PLATFORM_DEFAULT = "platform-default";
        
        /// <summary>
        ///Constant used to specify the value of platform-recommended for VpTrustedPlatformModuleSupport.
        /// </summary>
        public const string VP_TRUSTED_PLATFORM_MODULE_SUPPORT_PLATFORM_RECOMMENDED = "platform-recommended";
        
        /// <summary>
        ///This property contains Dn property for BiosVfTrustedPlatformModule ManagedObject.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;

        /// <summary>
        ///This property contains PropAcl property for BiosVfTrustedPlatformModule ManagedObject.
        /// </summary>
        public static readonly UcsPropertyMeta PropAclMeta;

        /// <summary>
        ///This property contains Rn property for BiosVfTrustedPlatformModule ManagedObject.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta;

        /// <summary>
        ///This property contains Sacl property for BiosVfTrustedPlatformModule ManagedObject.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta;

        /// <summary>
        ///This property contains Status property for BiosVfTrustedPlatformModule ManagedObject.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        ///This property contains SupportedByDefault property for BiosVfTrustedPlatformModule ManagedObject.
        /// </summary>
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;

        /// <summary>
        ///This property contains VpTrustedPlatformModuleSupport property for BiosVfTrustedPlatformModule ManagedObject.
        /// </summary>
        public static readonly UcsPropertyMeta VpTrustedPlatformModuleSupportMeta;

        /// <summary>
        ///This is BiosVfTrustedPlatformModule class meta model.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        private string childAction;

        private ulong propAcl;

        private string sacl;

        private string supportedByDefault;

        private string vpTrustedPlatformModuleSupport;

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
            // 63 is 0x3F, so a Dirty write after this call includes the writable setting as well
            // as childAction, dn, rn, status and the extra properties.
            this.dirtyMask0 = 63;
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
        ///This is property is used to configure the value of VpTrustedPlatformModuleSupport on UCS for this MO.
        /// </summary>
        public string VpTrustedPlatformModuleSupport
        {
            get
            {
                return this.vpTrustedPlatformModuleSupport;
            }
            set
            {
                // Marking the bit lets a Dirty write send only this setting plus whatever else
                // changed, rather than every attribute.
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_VPTRUSTEDPLATFORMMODULESUPPORT;
                this.vpTrustedPlatformModuleSupport = value;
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
            this.WriteXml(w, "biosVfTrustedPlatformModule", option);
        }
        
		/// <summary>
		///This method writes all the properties into xml format to write to UCS system.
		/// </summary>
        public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In Dirty mode an unchanged object writes nothing, not even an empty element, and its
            // children are skipped too.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Outside Dirty mode every attribute in these branches is written; in Dirty mode only
            // those with their bit set.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x1))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // propAcl, sacl and supportedByDefault are read-only and have no dirty bit, so they
            // appear only in a Normal write.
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
            // Unlike the read-only fields, this setting is sent in a Dirty write once its setter
            // has run, because bit 0x20 records that.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_VPTRUSTEDPLATFORMMODULESUPPORT))
            {
                w.WriteAttributeString("vpTrustedPlatformModuleSupport", this.vpTrustedPlatformModuleSupport);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x8))
            {
                // Extra properties share bit 0x8, so in Dirty mode they are written together or
                // not at all.
                foreach (string key in this.xtraProperty.Keys)
                {
                  // Keys were stored with a capital first letter when loaded; lowering it restores
                  // the attribute name, for example "FooBar" to "fooBar".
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
            // IsEmptyElement is read before moving to the attributes, since it describes the
            // element node itself.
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
                        // A value that is not a whole number in the ulong range throws here and is
                        // kept by the catch as an extra property instead.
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
                      case "vpTrustedPlatformModuleSupport":
                        // Loading assigns the field directly and leaves dirtyMask0 alone, so
                        // values from the server do not count as changes.
                        this.vpTrustedPlatformModuleSupport = r.Value;
                        break;
                      default:
                        {
                          // Unknown attributes are kept for a later write; Dictionary.Add throws
                          // if the same capitalised name appears twice.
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
            // A self-closing element has no content or end tag, so reading on would consume the
            // parent's nodes.
            if (isEmpty)
            {
                return;
            }
            // Each child element loads itself up to its own end tag, so the first EndElement
            // reached here closes this object.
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
            // This fixed name matches the rn passed to Meta in the static constructor below.
            return "Trusted-Platform-Module";
        }
        
        /// <summary>
        ///This is a class constructor and used for creating new instance of BiosVfTrustedPlatformModule ManagedObject and configure the default values of its properties. 
        /// </summary>
        public BiosVfTrustedPlatformModule() : 
                base()
        {
        }
		
		/// <summary>
		///This is a class constructor and it loads BiosVfTrustedPlatformModule managed object meta model.
		/// </summary>
        static BiosVfTrustedPlatformModule()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {  "0-4294967295"  });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {  "0-4294967295"  });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {  "0-4294967295"  });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {  "0-4294967295"  });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {  "0-4294967295"  });
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        SUPPORTED_BY_DEFAULT_NO, 
                        SUPPORTED_BY_DEFAULT_YES}, new string[] {  "0-4294967295"  });
            // This setting is ReadWrite, in step with its public setter and dirty bit, while the
            // other value properties are ReadOnly.
            VpTrustedPlatformModuleSupportMeta = new UcsPropertyMeta("VpTrustedPlatformModuleSupport", "vpTrustedPlatformModuleSupport", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        VP_TRUSTED_PLATFORM_MODULE_SUPPORT_DISABLED, 
                        VP_TRUSTED_PLATFORM_MODULE_SUPPORT_ENABLED, 
                        VP_TRUSTED_PLATFORM_MODULE_SUPPORT_PLATFORM_DEFAULT, 
                        VP_TRUSTED_PLATFORM_MODULE_SUPPORT_PLATFORM_RECOMMENDED}, new string[] {  "0-4294967295"  });
            // The property list must name every meta above so the model covers each attribute this
            // class reads and writes.
            Meta = new UcsMoMeta("BiosVfTrustedPlatformModule", "biosVfTrustedPlatformModule", "Trusted-Platform-Module", _VersionMeta.Version224a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {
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
                        VpTrustedPlatformModuleSupportMeta});
        }
    }
}
