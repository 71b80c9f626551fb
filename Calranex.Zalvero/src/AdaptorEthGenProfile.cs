using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    /// <summary>
	/// Adaptor Ethernet general settings
    /// </summary>
    [DataContract()]	
    public class AdaptorEthGenProfile : ZalveroManagedObject
    {
#region Constants

        public const string ARFS_DISABLED = "Disabled";
        public const string ARFS_ENABLED = "Enabled";
        /// <summary>
        /// Both capitalised and lower-case spellings are listed as allowed values in the metadata,
        /// so code reading Arfs should accept either.
        /// </summary>
        public const string _ARFS_DISABLED = "disabled";
        public const string _ARFS_ENABLED = "enabled";
        public const string ORDER_ANY = "ANY";
        public const string RATE_LIMIT_OFF = "OFF";
        public const string UPLINK_FAILOVER_DISABLED = "Disabled";
        public const string UPLINK_FAILOVER_ENABLED = "Enabled";
        public const string _UPLINK_FAILOVER_DISABLED = "disabled";
        public const string _UPLINK_FAILOVER_ENABLED = "enabled";
        public const string VLAN_NONE = "NONE";
        public const string VLAN_MODE_ACCESS = "ACCESS";
        public const string VLAN_MODE_TRUNK = "TRUNK";
        public const string VMQ_DISABLED = "Disabled";
        public const string VMQ_ENABLED = "Enabled";
        public const string _VMQ_DISABLED = "disabled";
        public const string _VMQ_ENABLED = "enabled";
        /// <summary>
        /// Bit for Arfs in dirtyMask0. Bits 0x1 to 0x8 belong to dn, rn, status and the extra
        /// properties, so own fields use 0x10 through 0x1000, one bit each.
        /// </summary>
        private const UInt32 FLD_MASK0_ARFS = (UInt32)0x10;
        private const UInt32 FLD_MASK0_ORDER = (UInt32)0x20;
        private const UInt32 FLD_MASK0_RATELIMIT = (UInt32)0x40;
        private const UInt32 FLD_MASK0_TRUSTEDCLASSOFSERVICE = (UInt32)0x80;
        private const UInt32 FLD_MASK0_UPLINKFAILBACKTIMEOUT = (UInt32)0x100;
        private const UInt32 FLD_MASK0_UPLINKFAILOVER = (UInt32)0x200;
        private const UInt32 FLD_MASK0_VLAN = (UInt32)0x400;
        private const UInt32 FLD_MASK0_VLANMODE = (UInt32)0x800;
        private const UInt32 FLD_MASK0_VMQ = (UInt32)0x1000;
        /// <summary>
        /// Covers every bit from 0x1 to 0x1000. A new field needs the next bit, 0x2000, and this
        /// mask widened to 0x3FFF, or MarkDirty will not include it.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0x1FFF;
#endregion
#region Meta

        public static readonly UcsPropertyMeta ArfsMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta OrderMeta;
        public static readonly UcsPropertyMeta RateLimitMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TrustedClassOfServiceMeta;
        public static readonly UcsPropertyMeta UplinkFailbackTimeoutMeta;
        public static readonly UcsPropertyMeta UplinkFailoverMeta;
        public static readonly UcsPropertyMeta VlanMeta;
        public static readonly UcsPropertyMeta VlanModeMeta;
        public static readonly UcsPropertyMeta VmqMeta;
        
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;


        static AdaptorEthGenProfile()
        {
            // Arfs and Vmq carry a later version than the other properties.
            ArfsMeta = new UcsPropertyMeta("Arfs", "arfs", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", }, new string[] { "0-4294967295", });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295", });
            // Order accepts 0 to 17 through the pattern, e.g. "5" or "17" but not "18", or the
            // special value "ANY".
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9]|1[0-7]", new string[] { "ANY", }, new string[] { "0-4294967295", });
            // The pattern needs a number from 1 to 10000 followed by a space and "Mbps", for
            // example "500 Mbps". The only other value listed is "OFF".
            RateLimitMeta = new UcsPropertyMeta("RateLimit", "rateLimit", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(([1-9]\d?\d?\d?|10000) Mbps)", new string[] { "OFF", }, new string[] { "1-40000", });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295", });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed", }, new string[] { "0-4294967295", });
            TrustedClassOfServiceMeta = new UcsPropertyMeta("TrustedClassOfService", "trustedClassOfService", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", }, new string[] { "0-4294967295", });
            // The pattern allows 0 to 600 seconds, with up to two leading zeros on one-digit
            // values and one on two-digit values, so "7", "007" and "060" all match, but "601"
            // does not.
            UplinkFailbackTimeoutMeta = new UcsPropertyMeta("UplinkFailbackTimeout", "uplinkFailbackTimeout", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(0{0,2}[0-9]|0?[1-9][0-9]|[1-5][0-9][0-9]|600)", new string[] { }, new string[] { "0-4294967295", });
            UplinkFailoverMeta = new UcsPropertyMeta("UplinkFailover", "uplinkFailover", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", }, new string[] { "0-4294967295", });
            // Vlan is a string so it can hold "NONE" as well as a number from 1 to 4094.
            VlanMeta = new UcsPropertyMeta("Vlan", "vlan", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "NONE", }, new string[] { "1-4094", });
            VlanModeMeta = new UcsPropertyMeta("VlanMode", "vlanMode", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "ACCESS", "TRUNK", }, new string[] { "0-4294967295", });
            VmqMeta = new UcsPropertyMeta("Vmq", "vmq", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", }, new string[] { "0-4294967295", });

            Meta = new UcsMoMeta("AdaptorEthGenProfile", "adaptorEthGenProfile", "general", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { ArfsMeta, DnMeta, OrderMeta, RateLimitMeta, RnMeta, StatusMeta, TrustedClassOfServiceMeta, UplinkFailbackTimeoutMeta, UplinkFailoverMeta, VlanMeta, VlanModeMeta, VmqMeta, });

			ModularMeta = AdaptorEthGenProfileModular.Meta;
        }

        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        public override void MarkDirty()
        {
            // Assigns the full mask, so after this a Dirty write emits every attribute, extra
            // properties included.
            dirtyMask0 = FLD_MASK0;
        }
#endregion

        #region Properties
        
        private string arfs;
        
		/// <summary>
        /// Enables/Disables the aRFS setting for the port.
        ///
        /// Possible values:
		///     <c>disabled</c>, 
		///     <c>enabled</c>    
        /// </summary>
        [XmlAttribute("Arfs")]
        [DataMember(EmitDefaultValue=false)]
        public string Arfs
        {
            get
            {
                return this.arfs;
            }
            set
            {
                // The bit is set even when the value does not change. Loading from XML sets the
                // field directly and leaves the bit clear.
                this.dirtyMask0 |= FLD_MASK0_ARFS;
                this.arfs = value;
            }
        }
        

        
        private string childAction;
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;                
            }
        }

        
        private string order;
        
		/// <summary>
        /// A common setting for the following two options:
        /// <list type="number">
        /// <item><description>Order in which the adapter loads this vNIC (boot order)
        /// </description></item>
        /// <item><description>Order in which the vNIC is presented to the host (PCI)
        /// </description></item>
        /// </list>
        ///
        ///     Constraint:
        ///     * pattern : [0-9]|1[0-7]          
        /// </summary>
        [XmlAttribute("Order")]
        [DataMember(EmitDefaultValue=false)]
        public string Order
        {
            get
            {
                return this.order;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ORDER;
                this.order = value;
            }
        }
        

        
        private string rateLimit;
        
		/// <summary>
        /// Rate limit on this interface
        ///
        /// Default value is "<c>OFF</c>".
        ///     Constraint:
        ///     * pattern : (([1-9]\d?\d?\d?|10000) Mbps)          
        /// </summary>
        [XmlAttribute("RateLimit")]
        [DataMember(EmitDefaultValue=false)]
        public string RateLimit
        {
            get
            {
                return this.rateLimit;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_RATELIMIT;
                this.rateLimit = value;
            }
        }
        

        
        private string trustedClassOfService;
        
		/// <summary>
        /// Enables/Disables whether the class-of-service that a packet is tagged with when it is transmitted on the uplink is used-
        /// <list type="number">
        /// <item><description>By the adapter itself for its transmit priority.
        /// </description></item>
        /// <item><description>By switches attached to the adapter for their transmit priority.
        /// </description></item>
        /// </list>
		///
		/// Possible values:
		///     <c>Disabled</c>, 
		///     <c>Enabled</c>, 
		///     <c>disabled</c>, 
		///     <c>enabled</c>    
        /// </summary>
        [XmlAttribute("TrustedClassOfService")]
        [DataMember(EmitDefaultValue=false)]
        public string TrustedClassOfService
        {
            get
            {
                return this.trustedClassOfService;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_TRUSTEDCLASSOFSERVICE;
                this.trustedClassOfService = value;
            }
        }
        

        
        private string uplinkFailbackTimeout;
        
		/// <summary>
        /// Uplink Failback Timeout
        /// If Uplink failover is set to enabled, this timeout will be used to determine when a vNIC has switched back to the original primary interface                
        /// <list type="number">
        /// <item>Number in seconds                
        ///
        /// or
        /// </item>
        /// <item><description>0 (which causes failback to occur immediately)                
        /// </description></item>
        /// </list>        
        ///
        /// Setting this to immediate will mean that as soon as the primary link transitions back to a non-failed state the vNIC is forced back.
        /// Any other value, 0-600 seconds, represents the amount of time the primary vNIC has to be up before the forced switch back will take place. Please care should be taken when setting to immediate that the transition is not wearing out the adapter. The reset_count field in Vnic state section will help tell if this could be happening
        /// This setting is applicable to ESX OS OSS is enabled 
        ///
        /// Default value is "<c>0</c>".        
        /// </summary>
        [XmlAttribute("UplinkFailbackTimeout")]
        [DataMember(EmitDefaultValue=false)]
        public string UplinkFailbackTimeout
        {
            get
            {
                return this.uplinkFailbackTimeout;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_UPLINKFAILBACKTIMEOUT;
                this.uplinkFailbackTimeout = value;
            }
        }
        

        
        private string uplinkFailover;
        
		/// <summary>
        /// Enables/Disables whether this virtual NIC switches to use it's secondary interface when the primary interface goes down due to failures outside of the adapter itself. [Note: These external failures may include, but are not limited to, failures such as cable not plugged in or the upstream port of the first-level switch to which it is connected goes down.]
		///
		/// Possible values:
		///     <c>Disabled</c>, 
		///     <c>Enabled</c>, 
		///     <c>disabled</c>, 
		///     <c>enabled</c>    
		/// </summary>
        [XmlAttribute("UplinkFailover")]
        [DataMember(EmitDefaultValue=false)]
        public string UplinkFailover
        {
            get
            {
                return this.uplinkFailover;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_UPLINKFAILOVER;
                this.uplinkFailover = value;
            }
        }
        

        
        private string vlan;
        
		/// <summary>
        /// Allows entries for the PVLAN, the VLAN used by the host or the special values for NativeVLAN or NONE
        /// PVLAN is of the format <primary>,<community|isolated>
        /// 
        ///     Constraint:
        ///     * range : 1 - 4094           
        /// </summary>
        [XmlAttribute("Vlan")]
        [DataMember(EmitDefaultValue=false)]
        public string Vlan
        {
            get
            {
                return this.vlan;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_VLAN;
                this.vlan = value;
            }
        }
        

        
        private string vlanMode;
        
		/// <summary>
        /// Indicates what mode of VLAN must be configured on the host's vnic
        /// 
        ///
		/// Possible values:
		///     <c>ACCESS</c>, 
		///     <c>TRUNK</c>    
		/// </summary>
        [XmlAttribute("VlanMode")]
        [DataMember(EmitDefaultValue=false)]
        public string VlanMode
        {
            get
            {
                return this.vlanMode;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_VLANMODE;
                this.vlanMode = value;
            }
        }
        

        
        private string vmq;
        
		/// <summary>
        /// Enables/Disables the Virtual Machine Queue for vnics on the hypervisor
		/// <list type="number">
		/// <item><description>VMQ_DISABLED	: Not supported                
		/// </description></item>
		/// <item><description>VMQ_ENABLED	: Supported. This is the default setting.                
		/// </description></item>
		/// </list>
        ///
        /// Default value is "<c>enabled</c>".        
		///
		/// Possible values:
		///     <c>Disabled</c>, 
		///     <c>Enabled</c>, 
		///     <c>disabled</c>, 
		///     <c>enabled</c>    
		/// </summary>
        [XmlAttribute("Vmq")]
        [DataMember(EmitDefaultValue=false)]
        public string Vmq
        {
            get
            {
                return this.vmq;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_VMQ;
                this.vmq = value;
            }
        }

        #endregion // Properties

        #region Methods
        /// <summary>
        /// Adds a child to this MO.
        /// </summary>
        /// <param name="mo">The MO to add as a child</param>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        
		#endregion // Methods

        #region Serialization/Deserialization
        /// <summary>
        /// Writes the XML representation of the object.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
			WriteXml(w, "adaptorEthGenProfile", option);
		}

        /// <summary>
        /// Writes the XML representation of the object.
        /// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // When nothing has changed, a Dirty write adds no element, so the parent output has no
            // entry for this object.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            
            // In Dirty mode only fields whose bits are set are written. In every other mode all of
            // them are written.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_ARFS) != 0))
            {
                // Concatenating with "" turns a null field into an empty attribute rather than
                // leaving the attribute out.
                w.WriteAttributeString("arfs", "" + this.arfs);
            }
            
            // childAction has no setter and therefore no dirty bit. It is written only for
            // AllConfig, never for Dirty.
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("childAction", "" + this.childAction);
            }
            
            // dn, rn and status are tested with raw bits 0x1, 0x2 and 0x4, which must stay clear
            // of the FLD_MASK0 field constants.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x1) != 0))
            {
                w.WriteAttributeString("dn", "" + this.dn);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_ORDER) != 0))
            {
                w.WriteAttributeString("order", "" + this.order);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_RATELIMIT) != 0))
            {
                w.WriteAttributeString("rateLimit", "" + this.rateLimit);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x2) != 0))
            {
                w.WriteAttributeString("rn", "" + this.rn);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x4) != 0))
            {
                w.WriteAttributeString("status", "" + this.status);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_TRUSTEDCLASSOFSERVICE) != 0))
            {
                w.WriteAttributeString("trustedClassOfService", "" + this.trustedClassOfService);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_UPLINKFAILBACKTIMEOUT) != 0))
            {
                w.WriteAttributeString("uplinkFailbackTimeout", "" + this.uplinkFailbackTimeout);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_UPLINKFAILOVER) != 0))
            {
                w.WriteAttributeString("uplinkFailover", "" + this.uplinkFailover);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_VLAN) != 0))
            {
                w.WriteAttributeString("vlan", "" + this.vlan);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_VLANMODE) != 0))
            {
                w.WriteAttributeString("vlanMode", "" + this.vlanMode);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_VMQ) != 0))
            {
                w.WriteAttributeString("vmq", "" + this.vmq);
            }
            
            // All extra properties share bit 0x8 and are written together. Key case is restored
            // from the form used on load, so "fooBar" goes out as "fooBar".
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x8) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
            
            // Children must be written before the end tag so they are nested inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads the XML representation of the object. Attributes that cannot be read are kept as extra properties.
        /// </summary>
       public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first, because after MoveToNextAttribute the reader sits on an attribute
            // and IsEmptyElement no longer reports the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Every known attribute is stored as a raw string without checks against the
                    // metadata patterns, so values such as "20" for order load as they are.
                    switch (r.Name)
                    {
						case "arfs":
							this.arfs = r.Value;
							break;

						case "childAction":
							this.childAction = r.Value;
							break;

						case "dn":
							this.dn = r.Value;
							break;

						case "order":
							this.order = r.Value;
							break;

						case "rateLimit":
							this.rateLimit = r.Value;
							break;

						case "rn":
							this.rn = r.Value;
							break;

						case "status":
							this.status = r.Value;
							break;

						case "trustedClassOfService":
							this.trustedClassOfService = r.Value;
							break;

						case "uplinkFailbackTimeout":
							this.uplinkFailbackTimeout = r.Value;
							break;

						case "uplinkFailover":
							this.uplinkFailover = r.Value;
							break;

						case "vlan":
							this.vlan = r.Value;
							break;

						case "vlanMode":
							this.vlanMode = r.Value;
							break;

						case "vmq":
							this.vmq = r.Value;
							break;

                        default:
                            // Unknown attributes are kept under a key with an upper-case first
                            // letter and are written back with the first letter lowered.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // An attribute that throws during the switch is kept as an extra property, so
                    // a single bad value does not stop the rest of the element from loading.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag, and reading further would consume
            // the parent's nodes.
            if (isEmpty)
                return;
			// read all the child MOs until we get an XmlNodeType.EndElement
            while (r.Read())
            {
                // Only this element's end tag can be reached here, because each child's
                // LoadFromXml consumes its own subtree, end tag included.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Without a handle, the factory may create any model type. With a handle, the
                    // handle's ModelType restricts it.
                    ModelType type = handle != null ? ((ZalveroHandle) handle).ModelType : ModelType.ALL;
                    UcsBase mo = ClassFactory.CreateObject(r.Name, type);
                    // The child is added before it loads, so it stays in the list even if its own
                    // load throws part way.
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion // Serialization/Deserialization

        #region Key Construction
        public static string MakeRn()
        {
            // Constant, so there is at most one such object under a given parent.
            return "general";                 
        }              
        #endregion
    }
}
