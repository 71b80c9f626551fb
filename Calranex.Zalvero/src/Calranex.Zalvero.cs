using System;
using System.Diagnostics;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	#region Class AdaptorFcGenProfile

	/// <summary>
	/// AdaptorFcGenProfile is the base group of settings related to a Virtual HBA. Please refer
	/// to the <see cref="Calranex.Zalvero.AdaptorHostFcIf">AdaptorHostFcIf</see>
	/// for details on accessing and configuring a Virtual HBA. 
	/// 
	/// Class Id: <see cref="Calranex.Zalvero.ClassId.AdaptorFcGenProfile">AdaptorFcGenProfile</see>
	/// Mo Meta: <see cref="Calranex.Zalvero.AdaptorFcGenProfile.Meta">AdaptorFcGenProfile.Meta</see>
	/// Ucs Central Meta: <see cref="Calranex.Zalvero.AdaptorFcGenProfileModular.Meta">AdaptorFcGenProfileModular.Meta</see>
	/// </summary>
	public class AdaptorFcGenProfile : ZalveroManagedObject
	{
		public AdaptorFcGenProfile() { }

		#region Constants
		public const string MAC_AUTO = "AUTO";
		public const string ORDER_ANY = "ANY";
		public const string RATE_LIMIT_OFF = "OFF";
		public const string VLAN_NONE = "NONE";
		private const UInt32 FLD_MASK0_CLASSOFSERVICE =  1 <<  4;
		private const UInt32 FLD_MASK0_MAC =  1 <<  5;
		private const UInt32 FLD_MASK0_MAXDATAFIELDSIZE =  1 <<  6;
		private const UInt32 FLD_MASK0_ORDER =  1 <<  7;
		private const UInt32 FLD_MASK0_PERSISTENTLUNBIND =  1 <<  8;
		private const UInt32 FLD_MASK0_RATELIMIT =  1 <<  9;
		private const UInt32 FLD_MASK0_VLAN =  1 << 10;
		/// <summary>
		/// This mask covers every bit the writer tests: bits 0 to 3 plus the seven field bits 4 to
		/// 10. 0x7ff has 11 bits set. Adding a property means taking bit 11 and widening this mask
		/// to 0xfff, or DirtyOnly writes will never send it.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0x7ff;
		#endregion


		#region UcsPropertyMetaData Property Meta

		/// <summary>
		/// Property Meta information for <see cref="Calranex.Zalvero.AdaptorFcGenProfile">AdaptorFcGenProfile</see> 
		/// managed object's property <see cref="Calranex.Zalvero.AdaptorFcGenProfile.ClassOfService">ClassOfService</see>
		/// </summary>
		public static readonly UcsPropertyMeta ClassOfServiceMeta = new UcsPropertyMeta("ClassOfService", "classOfService", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[0-6]", new string[] {  }, new string[] {  "0-4294967295" });

		/// <summary>
		/// Property Meta information for <see cref="Calranex.Zalvero.AdaptorFcGenProfile">AdaptorFcGenProfile</see> 
		/// managed object's property <see cref="Calranex.Zalvero.AdaptorFcGenProfile.Dn">Dn</see>
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] {  "0-4294967295" });

		/// <summary>
		/// Property Meta information for <see cref="Calranex.Zalvero.AdaptorFcGenProfile">AdaptorFcGenProfile</see> 
		/// managed object's property <see cref="Calranex.Zalvero.AdaptorFcGenProfile.Mac">Mac</see>
		/// </summary>
		public static readonly UcsPropertyMeta MacMeta = new UcsPropertyMeta("Mac", "mac", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] { MAC_AUTO }, new string[] {  "0-4294967295" });

		/// <summary>
		/// Property Meta information for <see cref="Calranex.Zalvero.AdaptorFcGenProfile">AdaptorFcGenProfile</see> 
		/// managed object's property <see cref="Calranex.Zalvero.AdaptorFcGenProfile.MaxDataFieldSize">MaxDataFieldSize</see>
		/// </summary>
		public static readonly UcsPropertyMeta MaxDataFieldSizeMeta = new UcsPropertyMeta("MaxDataFieldSize", "maxDataFieldSize", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {  "256-2112" });

		/// <summary>
		/// Property Meta information for <see cref="Calranex.Zalvero.AdaptorFcGenProfile">AdaptorFcGenProfile</see> 
		/// managed object's property <see cref="Calranex.Zalvero.AdaptorFcGenProfile.Order">Order</see>
		/// </summary>
		public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9]|1[0-7]", new string[] { ORDER_ANY }, new string[] {  "0-4294967295" });

		/// <summary>
		/// Property Meta information for <see cref="Calranex.Zalvero.AdaptorFcGenProfile">AdaptorFcGenProfile</see> 
		/// managed object's property <see cref="Calranex.Zalvero.AdaptorFcGenProfile.PersistentLunBind">PersistentLunBind</see>
		/// </summary>
		public static readonly UcsPropertyMeta PersistentLunBindMeta = new UcsPropertyMeta("PersistentLunBind", "persistentLunBind", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  "Disabled", "Enabled", "disabled", "enabled" }, new string[] {  "0-4294967295" });

		/// <summary>
		/// Property Meta information for <see cref="Calranex.Zalvero.AdaptorFcGenProfile">AdaptorFcGenProfile</see> 
		/// managed object's property <see cref="Calranex.Zalvero.AdaptorFcGenProfile.RateLimit">RateLimit</see>
		/// </summary>
		public static readonly UcsPropertyMeta RateLimitMeta = new UcsPropertyMeta("RateLimit", "rateLimit", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(([1-9]\d?\d?\d?|10000) Mbps)", new string[] { RATE_LIMIT_OFF }, new string[] { "1-40000" });

		/// <summary>
		/// Property Meta information for <see cref="Calranex.Zalvero.AdaptorFcGenProfile">AdaptorFcGenProfile</see> 
		/// managed object's property <see cref="Calranex.Zalvero.AdaptorFcGenProfile.Rn">Rn</see>
		/// </summary>
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] {  "0-4294967295" });

		/// <summary>
		/// Property Meta information for <see cref="Calranex.Zalvero.AdaptorFcGenProfile">AdaptorFcGenProfile</see> 
		/// managed object's property <see cref="Calranex.Zalvero.AdaptorFcGenProfile.Status">Status</see>
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] {  "0-4294967295" });

		/// <summary>
		/// Property Meta information for <see cref="Calranex.Zalvero.AdaptorFcGenProfile">AdaptorFcGenProfile</see> 
		/// managed object's property <see cref="Calranex.Zalvero.AdaptorFcGenProfile.Vlan">Vlan</see>
		/// </summary>
		public static readonly UcsPropertyMeta VlanMeta = new UcsPropertyMeta("Vlan", "vlan", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { VLAN_NONE }, new string[] { "1-4094" });

		#endregion

		#region Getters and Setters

		public override void
		MarkDirty()
		{
			// Sets every tracked bit at once, so a later DirtyOnly write sends every attribute,
			// including dn, rn, status and the extra attributes.
			dirtyMask0 = FLD_MASK0;
		}

		#region ManagedProperties
		private string childAction;

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		private string classOfService;
		/// <summary>
		/// Class of Service setting to be used for the vHBA traffic running on-top of the Adapter FC
		/// Uplink.
		///
		/// All available values should be around 0-6 (inclusive).
		/// </summary>

		public string ClassOfService
		{
			get
			{
				return this.classOfService;
			}

			set
			{
				// The setter marks the field dirty even when the new value equals the old one, so
				// assigning the same value still sends it in a DirtyOnly write.
				this.dirtyMask0 |= FLD_MASK0_CLASSOFSERVICE;
				this.classOfService = value;
			}
		}

		private string mac;
		/// <summary>
		/// Virtual MAC address setting for the vHBA. This is used to set the MAC address of the vHBA.
		/// Though Fibre Channel does not operate on MAC addresses but the Ethernet Adapter Policy is
		/// re-used for the vHBA policy, so future compatibilities require a way to specify MAC address
		/// for a vHBA.
		///
		/// The MAC addresses are written in the following syntax:
		///
		/// The next sample setting is the decimal value 23, which represents the number of MAC
		/// addresses to allocate starting from the address given by the mac setting. In this example,
		/// 23 MAC addresses are to be allocated, from 11:22:33:44:55:66 to 11:22:33:44:55:80.
		///
		///
		///
		/// All available values should be around (([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-
		/// fA-F]))|0.
		/// </summary>

		public string Mac
		{
			get
			{
				return this.mac;
			}

			set
			{
				this.dirtyMask0 |= FLD_MASK0_MAC;
				this.mac = value;
			}
		}

		private uint maxDataFieldSize;
		/// <summary>
		/// Max Data Field Size setting for the vHBA. This value should be within [256 .. 2112]
		/// interval. The vHBA will not negotiate for higher Max Data Field Size during FLOGI than the
		/// value specified here. This lets the vHBA to match its MDS setting with expected MDS set at
		/// the VSAN or FLOGI interface of a Calranex MDS Storage Switch Fibre Channel interface.
		///
		/// All available values should be around 256-2112.
		/// </summary>

		public uint MaxDataFieldSize
		{
			get
			{
				return this.maxDataFieldSize;
			}

			set
			{
				// Marks the field dirty but does not check the value. The meta range 256 to 2112
				// is not enforced here.
				this.dirtyMask0 |= FLD_MASK0_MAXDATAFIELDSIZE;
				this.maxDataFieldSize = value;
			}
		}

		private string order;
		/// <summary>
		/// The order in the adaptor where the FC interface shows up. With some operating systems,
		/// they enumerate the devices in the order in which the PCI devices are presented. This value
		/// can be used to specify ordering of the vHBAs.
		///
		///
		/// All available values should be around [0-9]|1[0-7].
		/// </summary>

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

		private string persistentLunBind;
		/// <summary>
		/// 
		/// All available values should be: Disabled Enabled disabled enabled.
		/// </summary>

		public string PersistentLunBind
		{
			get
			{
				return this.persistentLunBind;
			}

			set
			{
				this.dirtyMask0 |= FLD_MASK0_PERSISTENTLUNBIND;
				this.persistentLunBind = value;
			}
		}

		private string rateLimit;
		/// <summary>
		/// Maximum Throughput rate limit setting for the vHBA in Mbits/sec. This rate limit does not
		/// throttle non-data FLOGI, REJECT or even control RSCNs etc from or to traversing the wire.
		/// Given that control traffics can be bursty at times, some vHBAs are known to be shutdown if
		/// they stop receiving control packets. So, we disable throttle on control traffic.
		///
		/// The drivers with native read and write rate limit control should implement this value in
		/// leiu of the read and write rate limit settings. For drivers which do not implement
		/// read/write rate limit, this setting limits total bandwidth (read + write) utilization
		/// through that vHBA.
		///
		/// A typical warning associate with 40Mbps is that the total bandwidth of the Adapter FC
		/// Uplink is 40Gbps and you cannot allocate all that bandwidth to all the vHBAs. You will
		/// have to leave some bandwidth for other traffics as well.
		///
		/// All available values should be around (([1-9]\d?\d?\d?|10000) Mbps).
		/// </summary>

		public string RateLimit
		{
			get
			{
				return this.rateLimit;
			}

			set
			{
				// The text is stored as given, whether it is "OFF" or a form such as "100 Mbps".
				// Nothing here checks it against the meta pattern.
				this.dirtyMask0 |= FLD_MASK0_RATELIMIT;
				this.rateLimit = value;
			}
		}


		private string vlan;
		/// <summary>
		/// ID of the VLAN to use. This is the VLAN that will be used by this virtual Ethernet
		/// interface to carry the VSAN traffic.
		///
		/// All available values should be around 1-4094.
		/// </summary>

		public string Vlan
		{
			get
			{
				return this.vlan;
			}

			set
			{
				// Vlan is a string so that it can also hold VLAN_NONE as well as a number from 1
				// to 4094.
				this.dirtyMask0 |= FLD_MASK0_VLAN;
				this.vlan = value;
			}
		}

		#endregion

		#endregion

		#region Child Management

		#region Methods

		public void AddChild(ManagedObject mo)
		{
			// Appends without checking for duplicates. The child is written out by childWriteXml
			// during WriteXml.
			child.Add(mo);
		}

		#endregion
		#endregion

		#region MO Methods

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "adaptorFcGenProfile", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// In DirtyOnly mode a clean object writes nothing at all, not even its element, so
			// unchanged children drop out of the request.
			if(option == WriteXmlOption.DirtyOnly && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);
			// childAction has no setter and no dirty bit. It is sent only in a full write, never
			// in a DirtyOnly or other partial write.
			if(option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}

			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CLASSOFSERVICE) != 0)
			{
				w.WriteAttributeString("classOfService", this.classOfService);
			}

			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 &  1) != 0)
			{
				w.WriteAttributeString("dn", this.dn);
			}

			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_MAC) != 0)
			{
				w.WriteAttributeString("mac", this.mac);
			}

			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_MAXDATAFIELDSIZE) != 0)
			{
				// XmlConvert formats the number without regard to the current culture, so it reads
				// back with XmlConvert.ToUInt32 in LoadFromXml.
				w.WriteAttributeString("maxDataFieldSize", XmlConvert.ToString(this.maxDataFieldSize));
			}

			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_ORDER) != 0)
			{
				w.WriteAttributeString("order", this.order);
			}

			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_PERSISTENTLUNBIND) != 0)
			{
				w.WriteAttributeString("persistentLunBind", this.persistentLunBind);
			}

			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_RATELIMIT) != 0)
			{
				w.WriteAttributeString("rateLimit", this.rateLimit);
			}

			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 &  2) != 0)
			{
				w.WriteAttributeString("rn", this.rn);
			}

			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 &  4) != 0)
			{
				w.WriteAttributeString("status", this.status);
			}

			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VLAN) != 0)
			{
				w.WriteAttributeString("vlan", this.vlan);
			}

			// All extra attributes share one bit, so they are written all together or not at all.
			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 &  8) != 0)
			{
				foreach(string key in xtraProperty.Keys)
				{
					// Lowers the first letter that LoadFromXml raised, so "FooBar" is written back
					// as "fooBar".
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}

			// Children are written inside this element, after all of its attributes, and before
			// the end tag.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{

			// Read this before moving onto the attributes. Once the reader sits on an attribute
			// node, IsEmptyElement reports false, so checking it afterwards would make a
			// self-closing element look as if it had children.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while(r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
					{
						case "childAction":
							// Fields are assigned directly rather than through the setters, so a
							// loaded object does not come back marked dirty.
							this.childAction = r.Value;
							break;
						case "classOfService":
							this.classOfService = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "mac":
							this.mac = r.Value;
							break;
						case "maxDataFieldSize":
							// A value that is not an unsigned 32-bit number makes this throw. The
							// catch below then keeps the raw text as an extra attribute named
							// "MaxDataFieldSize", and the field keeps its previous value.
							this.maxDataFieldSize = XmlConvert.ToUInt32(r.Value);
							break;
						case "order":
							this.order = r.Value;
							break;
						case "persistentLunBind":
							this.persistentLunBind = r.Value;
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
						case "vlan":
							this.vlan = r.Value;
							break;
						default:
							{
								// Attributes this class does not know about are kept with their
								// first letter raised, for example "fooBar" becomes "FooBar".
								// WriteXml lowers that letter again so the name goes back out
								// unchanged.
								xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
								break;
							}
					}
				}
				catch
				{
                    // Any attribute whose conversion fails lands here, stored the same way as an
                    // unknown one.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			if(isEmpty)
			{
				return;
			}

			// Each child's LoadFromXml consumes its own subtree, so the first EndElement seen at
			// this level closes this element.
			while(r.Read())
			{
				if(r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				else
				if(r.NodeType == XmlNodeType.Element)
				{
					// Without a handle, children are built as plain managed objects. With a
					// handle, it must be an ZalveroHandle, because its model type is read through that
					// cast.
					UcsBase ch = ClassFactory.CreateObject((string)r.Name, handle == null ? ModelType.Managedobject : (ModelType)((ZalveroHandle)handle).ModelType);
					child.Add(ch);
					ch.LoadFromXml(r, handle);
				}
			}
		}
		#endregion

		#region Naming

		///<summary>
		/// Returns the RN for this AdaptorFcGenProfile managed object.
		/// </summary>

		/// <returns>
		/// general
		/// </returns>
		public static string MakeRn()
		{
			// Fixed name matching the "general" naming property in Meta. Every instance under one
			// parent shares this rn.
			return "general";
		}

        #endregion

        #region Static Meta
        #region MO Meta

        /// <summary>
        /// This is meta information for <see cref="Calranex.Zalvero.AdaptorFcGenProfile">AdaptorFcGenProfile</see> managed object on Calranex ZALVERO.
        /// <para>This MO resides under <see cref="Calranex.Zalvero.AdaptorHostFcIf">AdaptorHostFcIf</see> in the Managed Object containment hierarchy.
        /// For tree based navigation, please use 'Parent' member of the class. </para>
        /// <para>Autogenerated MoMeta data attributes:<br/>
        /// NAMING_PROPS: general<br/>
        /// Access Privilege: admin<br/>
        /// Access Privilege: user<br/>
        /// Access Privilege: read-only<br/>
        /// </para>
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFcGenProfile", "adaptorFcGenProfile", "general", _VersionMeta.Version151f,
            UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] {
            ClassOfServiceMeta, DnMeta, MacMeta, MaxDataFieldSizeMeta, OrderMeta, PersistentLunBindMeta, RateLimitMeta, RnMeta, StatusMeta, VlanMeta}
        );
        #endregion

        #region Modular Meta

        /// <summary>
        /// This is meta information for <see cref="Calranex.Zalvero.AdaptorFcGenProfileModular">AdaptorFcGenProfile</see> managed object on UCS Central.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = AdaptorFcGenProfileModular.Meta;
        #endregion


        #region AccessPrivilege

        /// <summary>
        /// Indicates the list of access privileges.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        #endregion
        #endregion
    }

	#endregion


	#region Class AdaptorFcInterruptProfile

	/// <summary>
	/// AdaptorFcInterruptProfile is the FC Interrupt setting the Adapter should provide to the
	/// Operating System.
	/// 
	/// Class Id: <see cref="Calranex.Zalvero.ClassId.AdaptorFcInterruptProfile">AdaptorFcInterruptProfile</see>
	/// Mo Meta: <see cref="Calranex.Zalvero.AdaptorFcInterruptProfile.Meta">AdaptorFcInterruptProfile.Meta</see>
	/// Ucs Central Meta: <see cref="Calranex.Zalvero.AdaptorFcInterruptProfileModular.Meta">AdaptorFcInterruptProfileModular.Meta</see>
	/// </summary>
	public class AdaptorFcInterruptProfile : ZalveroManagedObject
	{
		public AdaptorFcInterruptProfile() { }

		#region Constants
		public const string MODE_INTX = "INTx";
		public const string MODE_MSI = "MSI";
		public const string MODE_MSIX = "MSIx";
		private const UInt32 FLD_MASK0_MODE =  1 <<  4;
		/// <summary>
		/// Covers bits 0 to 3, which are shared with dn, rn, status and the extra attributes, plus
		/// the mode bit 1 &lt;&lt; 4. 0x1f has 5 bits set. A new property needs bit 5 and the mask
		/// widened to 0x3f.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0x1f;
		#endregion


		#region UcsPropertyMetaData Property Meta

		/// <summary>
		/// Property Meta information for <see cref="Calranex.Zalvero.AdaptorFcInterruptProfile">AdaptorFcInterruptProfile</see> 
		/// managed object's property <see cref="Calranex.Zalvero.AdaptorFcInterruptProfile.Dn">Dn</see>
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] {  "0-4294967295" });

		/// <summary>
		/// Property Meta information for <see cref="Calranex.Zalvero.AdaptorFcInterruptProfile">AdaptorFcInterruptProfile</see> 
		/// managed object's property <see cref="Calranex.Zalvero.AdaptorFcInterruptProfile.Mode">Mode</see>
		/// </summary>
		public static readonly UcsPropertyMeta ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { MODE_INTX, MODE_MSI, MODE_MSIX }, new string[] {  "0-4294967295" });

		/// <summary>
		/// Property Meta information for <see cref="Calranex.Zalvero.AdaptorFcInterruptProfile">AdaptorFcInterruptProfile</see> 
		/// managed object's property <see cref="Calranex.Zalvero.AdaptorFcInterruptProfile.Rn">Rn</see>
		/// </summary>
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] {  "0-4294967295" });

		/// <summary>
		/// Property Meta information for <see cref="Calranex.Zalvero.AdaptorFcInterruptProfile">AdaptorFcInterruptProfile</see> 
		/// managed object's property <see cref="Calranex.Zalvero.AdaptorFcInterruptProfile.Status">Status</see>
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] {  "0-4294967295" });

		#endregion

		#region Getters and Setters

		public override void
		MarkDirty()
		{
			// Marks every tracked bit, so the next DirtyOnly write sends dn, mode, rn, status and
			// all extra attributes.
			dirtyMask0 = FLD_MASK0;
		}

		#region ManagedProperties
		private string childAction;

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		private string mode;
		/// <summary>
		/// Interrupt Setting determines how the interrupts for FC traffic are expected to be
		/// generated by the Operating System Device Driver.
		///
		/// INTx is a legacy interrupt mechanism where all PCI devices share the same IRQ line. A
		/// snapshot of the PCI device's statuses are recorded when it detects IRQ line is high.
		///
		/// MSI interrupts allow multi message PCI interrupts where the snapshot of the device status
		/// is included in the DMA packet delivered along with the interrupt. Given that industry
		/// adoption of MSIX devices, only single IRQ message delivery is operational today.
		///
		/// MSIx is an extended message delivery system where multiple complete messages can be
		/// delivered to the Interrupt Handler. These messages may not be currently implemented in
		/// the Adaptor's PCI Fabric. Given that MSIx has an ability to roll multiple messages
		/// into one interrupt, CPU utilization can be improved and latencies can be improved.
		///
		/// All available values should be: INTx MSI MSIx.
		/// </summary>

		public string Mode
		{
			get
			{
				return this.mode;
			}

			set
			{
				// Any assignment marks mode dirty. The value is not checked against INTx, MSI or
				// MSIx here.
				this.dirtyMask0 |= FLD_MASK0_MODE;
				this.mode = value;
			}
		}

		#endregion

		#endregion

		#region Child Management

		#region Methods

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		#endregion
		#endregion

		#region MO Methods

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "adaptorFcInterruptProfile", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// A clean object writes no element at all in DirtyOnly mode.
			if(option == WriteXmlOption.DirtyOnly && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);
			// childAction is written only in a full write, and it is never tracked as dirty.
			if(option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}

			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 &  1) != 0)
			{
				w.WriteAttributeString("dn", this.dn);
			}

			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_MODE) != 0)
			{
				w.WriteAttributeString("mode", this.mode);
			}

			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 &  2) != 0)
			{
				w.WriteAttributeString("rn", this.rn);
			}

			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 &  4) != 0)
			{
				w.WriteAttributeString("status", this.status);
			}

			// All extra attributes are written under one shared bit.
			if(option != WriteXmlOption.DirtyOnly || (dirtyMask0 &  8) != 0)
			{
				foreach(string key in xtraProperty.Keys)
				{
					// Restores the lowercase first letter that LoadFromXml raised, so the
					// attribute goes out under its original name.
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}

			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{

			// Captured before moving to the attributes, because IsEmptyElement reports false on an
			// attribute node.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while(r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
					{
						case "childAction":
							// Direct assignments leave dirtyMask0 untouched, so loaded values are
							// not re-sent as changes.
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "mode":
							this.mode = r.Value;
							break;
						case "rn":
							this.rn = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							{
								// An unknown attribute is kept with its first letter raised, for
								// example "fooBar" becomes "FooBar", and is written back lowered.
								xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
								break;
							}
					}
				}
				catch
				{
                    // Any attribute whose handling throws is kept here, stored the same way as an
                    // unknown one.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			if(isEmpty)
			{
				return;
			}

			// Children consume their own end tags, so the first EndElement at this level ends this
			// object.
			while(r.Read())
			{
				if(r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				else
				if(r.NodeType == XmlNodeType.Element)
				{
					// With no handle, children are built as plain managed objects. Otherwise the
					// handle must be an ZalveroHandle for this cast to succeed.
					UcsBase ch = ClassFactory.CreateObject((string)r.Name, handle == null ? ModelType.Managedobject : (ModelType)((ZalveroHandle)handle).ModelType);
					child.Add(ch);
					ch.LoadFromXml(r, handle);
				}
			}
		}
		#endregion

		#region Naming

		///<summary>
		/// Returns the RN for this AdaptorFcInterruptProfile managed object.
		/// </summary>

		/// <returns>
		/// fc-int
		/// </returns>
		public static string MakeRn()
		{
			// Fixed name matching the "fc-int" naming property in Meta.
			return "fc-int";
		}

        #endregion

        #region Static Meta
        #region MO Meta

        /// <summary>
        /// This is meta information for <see cref="Calranex.Zalvero.AdaptorFcInterruptProfile">AdaptorFcInterruptProfile</see> managed object on Calranex ZALVERO.
        /// <para>This MO resides under <see cref="Calranex.Zalvero.AdaptorHostFcIf">AdaptorHostFcIf</see> in the Managed Object containment hierarchy.
        /// For tree based navigation, please use 'Parent' member of the class. </para>
        /// <para>Autogenerated MoMeta data attributes:<br/>
        /// NAMING_PROPS: fc-int<br/>
        /// Access Privilege: admin<br/>
        /// Access Privilege: user<br/>
        /// Access Privilege: read-only<br/>
        /// </para>
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFcInterruptProfile", "adaptorFcInterruptProfile", "fc-int", _VersionMeta.Version151f,
            UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] {
            DnMeta, ModeMeta, RnMeta, StatusMeta}
        );
        #endregion

        #region Modular Meta

        /// <summary>
        /// This is meta information for <see cref="Calranex.Zalvero.AdaptorFcInterruptProfileModular">AdaptorFcInterruptProfile</see> managed object on UCS Central.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = AdaptorFcInterruptProfileModular.Meta;
        #endregion


        #region AccessPrivilege

        /// <summary>
        /// Indicates the list of access privileges.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        #endregion
        #endregion
    }

	#endregion
}
