namespace Calranex.Fenvezo
{
	using System;

	using System.Xml;
	using Calranex.Ucs.Core;

	/// <summary>
	/// LsbootUsbInternalImage class
	/// </summary>
	public class LsbootUsbInternalImage : FenvezoManagedObject 
	{
		#region Property Metadata
		/// <summary>
		/// Dn
		/// 
		/// Access: read-only
		/// Range: 0-4294967295
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new string[] { @"0-4294967295" });
		
		/// <summary>
		/// order
		/// 
		/// Access: read-write
		/// Range: 1-16
		/// </summary>
		public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "1-16" });
		
		/// <summary>
		/// Rn
		/// 
		/// Access: read-only
		/// Range: 0-4294967295
		/// </summary>
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new string[] { @"0-4294967295" });
		
		/// <summary>
		/// Sacl
		/// 
		/// Access: read-only
		/// Regex: ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { @"0-4294967295" });
		
		/// <summary>
		/// status
		/// 
		/// Access: read-write
		/// Regex: ((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });
		
		/// <summary>
		/// type
		/// 
		/// Access: read-only
		/// </summary>
		public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "embedded-local-jbod", "embedded-local-lun", "local-any", "local-jbod", "local-lun", "sd-card", "usb-extern", "usb-intern" }, new string[] { @"0-4294967295" });
		#endregion

		#region Constants
		/// <summary>
		/// Constant for type_embedded_local_jbod.
		/// </summary>
		public const string TYPE_EMBEDDED_LOCAL_JBOD = "embedded-local-jbod";

		/// <summary>
		/// Constant for type_embedded_local_lun.
		/// </summary>
		public const string TYPE_EMBEDDED_LOCAL_LUN = "embedded-local-lun";

		/// <summary>
		/// Constant for type_local_any.
		/// </summary>
		public const string TYPE_LOCAL_ANY = "local-any";

		/// <summary>
		/// Constant for type_local_jbod.
		/// </summary>
		public const string TYPE_LOCAL_JBOD = "local-jbod";

		/// <summary>
		/// Constant for type_local_lun.
		/// </summary>
		public const string TYPE_LOCAL_LUN = "local-lun";

		/// <summary>
		/// Constant for type_sd_card.
		/// </summary>
		public const string TYPE_SD_CARD = "sd-card";

		/// <summary>
		/// Constant for type_usb_extern.
		/// </summary>
		public const string TYPE_USB_EXTERN = "usb-extern";

		/// <summary>
		/// Constant for type_usb_intern.
		/// </summary>
		public const string TYPE_USB_INTERN = "usb-intern";
		#endregion

		#region Constructors
		#endregion

		#region Static Methods

		/// <summary>
		/// Takes no arguments because the relative name never varies: it is always the type string
		/// "usb-intern", the same pattern Meta declares.
		/// </summary>
		public static string MakeRn()
		{
			return string.Format("{0}", LsbootUsbInternalImage.TYPE_USB_INTERN);
		}

		#endregion 

		#region MO Meta
		/// <summary>
		/// The rn pattern here is the literal "usb-intern" and must stay equal to what MakeRn
		/// returns. The privilege list is repeated in AccessPrivilege, so both must change
		/// together.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootUsbInternalImage", "lsbootUsbInternalImage", LsbootUsbInternalImage.TYPE_USB_INTERN, _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-server-policy", "ls-storage", "ls-storage-policy" }, new UcsPropertyMeta[] { DnMeta, OrderMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta });
		#endregion

		#region Versioning

		public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-server-policy", "ls-storage", "ls-storage-policy" };
		#endregion

		#region Property Resolvers

		#region Action Method Resolvers

		#endregion

		#endregion

		#region No Method Properties
		private string childAction;

		private ushort order;

		private string sacl;

		private string type;

		/// <summary>
		/// Flags every field as changed, so a Dirty-mode write emits them all.
		/// </summary>
		public override void MarkDirty()
		{
			// 0x3F is ChildAction (0x10) plus Order (0x20) plus the four lower bits 0x0F. It must
			// stay equal to FLD_MASK0.
			dirtyMask0 = 0x3F;
		}

		#endregion No Method Properties

		#region No Method Property Accessors

		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}


		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}

			set
			{
			    // Bit 0x10 must match FLD_MASK0_CHILDACTION, or WriteXml in Dirty mode will not
			    // see this change.
			    this.dirtyMask0 |= 0x10;
				this.childAction = value;
			}
		}

		public ushort Order
		{
			get
			{
				return this.order;
			}

			set
			{
			    // Bit 0x20 must match FLD_MASK0_ORDER.
			    this.dirtyMask0 |= 0x20;
				this.order = value;
			}
		}

		/// <summary>
		/// Sacl has no setter and no dirty bit. It is filled only by LoadFromXml and written only
		/// with WriteXmlOption.All.
		/// </summary>
		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}

		/// <summary>
		/// Like Sacl, Type is filled only from XML and written only with WriteXmlOption.All.
		/// </summary>
		public string Type
		{
			get
			{
				return this.type;
			}
		}

		#endregion No Method Property Accessors

		#region Output
		/// <summary>
		/// These values must stay in step with the literals used in the property setters and in
		/// MarkDirty.
		/// </summary>
		const uint FLD_MASK0_CHILDACTION = 0x10u;
		const uint FLD_MASK0_ORDER = 0x20u;
		const uint FLD_MASK0 = 0x3Fu;

		/// <summary>
		/// Writes the current MO attributes and all its child MOs into an XmlWriter instance.
		/// </summary>
		/// <param name="w">An XMLWriter instance to write to.</param>
		/// <param name="option">Write options to include properties</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "lsbootUsbInternalImage", option);
		}

		/// <summary>
		/// Writes the current MO attributes and all its child MOs into an XmlWriter instance.
		/// </summary>
		/// <param name="w">An XMLWriter instance to write to.</param>
		/// <param name="localName">Xml root element name to be used on generation of XML representation.</param>
		/// <param name="option">Write options to include properties</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// When nothing has changed, a Dirty write emits no element at all, so none of the
			// children are written either.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
				return;

			w.WriteStartElement(localName);
			// In Dirty mode an attribute is written only if its bit is set. With any other option
			// it is always written.
			if ( (option != WriteXmlOption.Dirty) || (FLD_MASK0_CHILDACTION == (dirtyMask0 & FLD_MASK0_CHILDACTION)))
				w.WriteAttributeString("childAction", this.childAction);
			if ( (option != WriteXmlOption.Dirty) || (__FLD_MASK0_DN == (dirtyMask0 & __FLD_MASK0_DN)))
				w.WriteAttributeString("dn", this.dn);
			if ( (option != WriteXmlOption.Dirty) || (FLD_MASK0_ORDER == (dirtyMask0 & FLD_MASK0_ORDER)))
				w.WriteAttributeString("order", XmlConvert.ToString(this.order));
			if ( (option != WriteXmlOption.Dirty) || (__FLD_MASK0_RN == (dirtyMask0 & __FLD_MASK0_RN)))
				w.WriteAttributeString("rn", this.rn);
			// The read-only sacl and type are written only for WriteXmlOption.All, never for Dirty
			// or any other option.
			if ( option == WriteXmlOption.All )
				w.WriteAttributeString("sacl", this.sacl);
			if ( (option != WriteXmlOption.Dirty) || (__FLD_MASK0_STATUS == (dirtyMask0 & __FLD_MASK0_STATUS)))
				w.WriteAttributeString("status", this.status);
			if ( option == WriteXmlOption.All )
				w.WriteAttributeString("type", this.type);
			if ( (option != WriteXmlOption.Dirty) || (__FLD_MASK0_XTRAPROPERTY == (dirtyMask0 & __FLD_MASK0_XTRAPROPERTY)))
			{
				// Keys were stored with the first letter upper-cased on load. Lower-casing
				// restores the attribute name, e.g. "fooBar" is stored as "FooBar" and written as
				// "fooBar".
				foreach (string attr in this.xtraProperty.Keys)
				    w.WriteAttributeString(CoreUtils.FirstCharLower(attr), this.xtraProperty[attr]);
			}
			
			// Children are written before the end tag so they nest inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion

		#region Input

		/// <summary>
		/// Reads an LsbootUsbInternalImage MO from an Xml representation.
		/// </summary>
		/// <param name="r">An XmlReader instance created from an Xml Stream</param>
		/// <param name="handle">Handle that this MO originated from</param>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// This must be read before moving onto the attributes. Once the reader sits on an
			// attribute, IsEmptyElement reports false.
			bool empty = r.IsEmptyElement;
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

						case "dn":
							this.dn = r.Value;
							break;

						case "order":
							// A value that is not numeric or does not fit a ushort (e.g. "70000")
							// throws, and the catch below keeps it as an extra property. In that
							// case order keeps its previous value.
							this.order = XmlConvert.ToUInt16(r.Value);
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

						case "type":
							this.type = r.Value;
							break;


						default:
							// Unknown attributes are kept with the first letter upper-cased so
							// that WriteXml can emit them again.
							this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// A value that fails to convert is kept as raw text instead of aborting the
					// load.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
            }
			
			// A self-closing element has no children and no end tag. Reading on would consume the
			// parent's following nodes.
			if (empty)
				return;


			// Each child's LoadFromXml consumes its subtree through its own end tag, so the first
			// EndElement seen here closes this element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				if (r.NodeType == XmlNodeType.Element)
				{
					// The child is chosen by element name, and it is added before it loads.
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, handle);
				}
			}
		}
		#endregion
	}
}
