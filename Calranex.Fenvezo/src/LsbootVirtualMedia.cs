/*
 * LsbootVirtualMedia models one virtual-media boot entry as a managed object: static metadata
 * describes each attribute and its allowed values, private fields hold the values, and the
 * settable properties record each change as a bit in dirtyMask0. WriteXml turns the object and its
 * children into an element, emitting either every attribute or only those whose dirty bit is set.
 * LoadFromXml does the reverse, copying known attributes straight into fields, keeping unknown or
 * unparsable ones in xtraProperty, and building child objects through ClassFactory. Because
 * LoadFromXml assigns fields directly, a freshly loaded object has no dirty bits from this class's
 * setters until a setter or MarkDirty runs.
 */
namespace Calranex.Fenvezo
{
	using System;

	using System.Xml;
	using Calranex.Ucs.Core;

	/// <summary>
	/// LsbootVirtualMedia class
	/// </summary>
	public class LsbootVirtualMedia : FenvezoManagedObject 
	{
		#region Property Metadata
		/// <summary>
		/// Access
		/// 
		/// Access: naming
		/// </summary>
		public static readonly UcsPropertyMeta AccessMeta = new UcsPropertyMeta("Access", "access", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "read-only", "read-only-local", "read-only-remote", "read-only-remote-garvilia", "read-write", "read-write-drive", "read-write-local", "read-write-remote", "read-write-remote-garvilia" }, new string[] { @"0-4294967295" });
		
		/// <summary>
		/// Dn
		/// 
		/// Access: read-only
		/// Range: 0-4294967295
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
		
		/// <summary>
		/// lunId
		/// 
		/// Access: read-write
		/// </summary>
		public static readonly UcsPropertyMeta LunIdMeta = new UcsPropertyMeta("LunId", "lunId", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { @"unspecified" }, new string[] { @"0-4294967295" });
		
		/// <summary>
		/// mappingName
		/// 
		/// Access: read-write
		/// Regex: [\-\.:_a-zA-Z0-9]{0,16}
		/// </summary>
		public static readonly UcsPropertyMeta MappingNameMeta = new UcsPropertyMeta("MappingName", "mappingName", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { @"0-4294967295" });
		
		/// <summary>
		/// order
		/// 
		/// Access: read-write
		/// Range: 1-16
		/// </summary>
		public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "1-16" });
		
		/// <summary>
		/// propAcl
		/// 
		/// Access: read-only
		/// </summary>
		public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
		
		/// <summary>
		/// Rn
		/// 
		/// Access: read-only
		/// Range: 0-4294967295
		/// </summary>
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
		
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
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });
		
		/// <summary>
		/// type
		/// 
		/// Access: read-only
		/// </summary>
		public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "efi-shell", "iscsi", "lan", "san", "storage", "virtual-media" }, new string[] { @"0-4294967295" });
		#endregion

		#region Constants
		/// <summary>
		/// Constant for access_read_only.
		/// </summary>
		public const string ACCESS_READ_ONLY = "read-only";

		/// <summary>
		/// Constant for access_read_only_local.
		/// </summary>
		public const string ACCESS_READ_ONLY_LOCAL = "read-only-local";

		/// <summary>
		/// Constant for access_read_only_remote.
		/// </summary>
		public const string ACCESS_READ_ONLY_REMOTE = "read-only-remote";

		/// <summary>
		/// Constant for access_read_only_remote_garvilia.
		/// </summary>
		public const string ACCESS_READ_ONLY_REMOTE_GARVILIA = "read-only-remote-garvilia";

		/// <summary>
		/// Constant for access_read_write.
		/// </summary>
		public const string ACCESS_READ_WRITE = "read-write";

		/// <summary>
		/// Constant for access_read_write_drive.
		/// </summary>
		public const string ACCESS_READ_WRITE_DRIVE = "read-write-drive";

		/// <summary>
		/// Constant for access_read_write_local.
		/// </summary>
		public const string ACCESS_READ_WRITE_LOCAL = "read-write-local";

		/// <summary>
		/// Constant for access_read_write_remote.
		/// </summary>
		public const string ACCESS_READ_WRITE_REMOTE = "read-write-remote";

		/// <summary>
		/// Constant for access_read_write_remote_garvilia.
		/// </summary>
		public const string ACCESS_READ_WRITE_REMOTE_GARVILIA = "read-write-remote-garvilia";

		/// <summary>
		/// Constant for lunId_unspecified.
		/// </summary>
		public const string LUN_ID_UNSPECIFIED = "unspecified";

		/// <summary>
		/// Constant for type_efi_shell.
		/// </summary>
		public const string TYPE_EFI_SHELL = "efi-shell";

		/// <summary>
		/// Constant for type_iscsi.
		/// </summary>
		public const string TYPE_ISCSI = "iscsi";

		/// <summary>
		/// Constant for type_lan.
		/// </summary>
		public const string TYPE_LAN = "lan";

		/// <summary>
		/// Constant for type_san.
		/// </summary>
		public const string TYPE_SAN = "san";

		/// <summary>
		/// Constant for type_storage.
		/// </summary>
		public const string TYPE_STORAGE = "storage";

		/// <summary>
		/// Constant for type_virtual_media.
		/// </summary>
		public const string TYPE_VIRTUAL_MEDIA = "virtual-media";
		#endregion

		#region Constructors
		#endregion

		#region Static Methods

		/// <summary>
		/// Builds the relative name by appending "-vm" to the access value, so "read-only" gives
		/// "read-only-vm"; this follows the "[Access]-vm" naming pattern given in Meta, and the
		/// argument is not checked against the ACCESS_ constants.
		/// </summary>
		public static string MakeRn(string access)
		{
			return string.Format("{0}-vm", access);
		}

		#endregion 

		#region MO Meta
		/// <summary>
		/// The naming pattern "[Access]-vm" makes Access the naming property, and the property
		/// array lists all ten property metas declared above; its privilege list is a separate
		/// array from AccessPrivilege, so editing one leaves the other unchanged.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootVirtualMedia", "lsbootVirtualMedia", "[Access]-vm", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-server-policy", "ls-storage", "ls-storage-policy" }, new UcsPropertyMeta[] { AccessMeta, DnMeta, LunIdMeta, MappingNameMeta, OrderMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta });
		#endregion

		#region Versioning

		public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-server-policy", "ls-storage", "ls-storage-policy" };
		#endregion

		#region Property Resolvers

		#region Action Method Resolvers

		#endregion

		#endregion

		#region No Method Properties
		/// <summary>
		/// Access is the naming value behind rn, but assigning Access only sets its dirty bit and
		/// does not recompute rn; a caller wanting a matching rn uses MakeRn.
		/// </summary>
		private string access;

		private string childAction;

		private string lunId;

		private string mappingName;

		private ushort order;

		/// <summary>
		/// Filled only by LoadFromXml, since PropAcl has no setter, and written back only when
		/// WriteXml runs with option All.
		/// </summary>
		private ulong propAcl;

		private string sacl;

		private string type;

		/// <summary>
		/// 0x1FF sets bits 0 through 8, which covers this class's flags 0x10 to 0x100 and the four
		/// lower bits, so a following WriteXml with the Dirty option emits every attribute gated by
		/// these bits.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = 0x1FF;
		}

		#endregion No Method Properties

		#region No Method Property Accessors

		public string Access
		{
			get
			{
				return this.access;
			}

			set
			{
			    // Bit 0x10 must stay equal to FLD_MASK0_ACCESS, because WriteXml tests that
			    // constant, not this literal, when deciding whether to write access.
			    this.dirtyMask0 |= 0x10;
				this.access = value;
			}
		}

		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}

			set
			{
			    // Bit 0x20 pairs with FLD_MASK0_CHILDACTION; the property is protected internal,
			    // so outside code in other assemblies can set childAction only via LoadFromXml.
			    this.dirtyMask0 |= 0x20;
				this.childAction = value;
			}
		}

		public string LunId
		{
			get
			{
				return this.lunId;
			}

			set
			{
			    this.dirtyMask0 |= 0x40;
				this.lunId = value;
			}
		}

		public string MappingName
		{
			get
			{
				return this.mappingName;
			}

			set
			{
			    this.dirtyMask0 |= 0x80;
				this.mappingName = value;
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
			    // The setter stores any ushort; the 1-16 range appears only in OrderMeta, and bit
			    // 0x100 is the highest flag included in MarkDirty's 0x1FF.
			    this.dirtyMask0 |= 0x100;
				this.order = value;
			}
		}

		/// <summary>
		/// PropAcl, Sacl and Type have no setters and no dirty bits, so in Dirty mode they are
		/// never written and reach XML only under option All.
		/// </summary>
		public ulong PropAcl
		{
			get
			{
				return this.propAcl;
			}
		}

		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}

		public string Type
		{
			get
			{
				return this.type;
			}
		}

		/// <summary>
		/// The cast to UcsBase throws InvalidCastException for a ManagedObject that does not derive
		/// from UcsBase; added children are later written by childWriteXml in WriteXml.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}


		#endregion No Method Property Accessors

		#region Output
		/// <summary>
		/// These masks must match the literals used in the setters above, and FLD_MASK0 equals the
		/// value MarkDirty assigns.
		/// </summary>
		const uint FLD_MASK0_ACCESS = 0x10u;
		const uint FLD_MASK0_CHILDACTION = 0x20u;
		const uint FLD_MASK0_LUNID = 0x40u;
		const uint FLD_MASK0_MAPPINGNAME = 0x80u;
		const uint FLD_MASK0_ORDER = 0x100u;
		const uint FLD_MASK0 = 0x1FFu;

		/// <summary>
		/// Writes the current MO attributes and all its child MOs into an XmlWriter instance.
		/// </summary>
		/// <param name="w">An XMLWriter instance to write to.</param>
		/// <param name="option">Write options to include properties</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "lsbootVirtualMedia", option);
		}

		/// <summary>
		/// Writes the current MO attributes and all its child MOs into an XmlWriter instance.
		/// </summary>
		/// <param name="w">An XMLWriter instance to write to.</param>
		/// <param name="localName">Xml root element name to be used on generation of XML representation.</param>
		/// <param name="option">Write options to include properties</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an unchanged object writes nothing at all, not even an empty element,
			// so its children are skipped too.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
				return;

			w.WriteStartElement(localName);
			// Each gated attribute is written when the option is not Dirty or when its bit is set;
			// for example, after only Order = 3, a Dirty write emits order="3" plus any attribute
			// whose bit was set earlier.
			if ( (option != WriteXmlOption.Dirty) || (FLD_MASK0_ACCESS == (dirtyMask0 & FLD_MASK0_ACCESS)))
				w.WriteAttributeString("access", this.access);
			if ( (option != WriteXmlOption.Dirty) || (FLD_MASK0_CHILDACTION == (dirtyMask0 & FLD_MASK0_CHILDACTION)))
				w.WriteAttributeString("childAction", this.childAction);
			if ( (option != WriteXmlOption.Dirty) || (__FLD_MASK0_DN == (dirtyMask0 & __FLD_MASK0_DN)))
				w.WriteAttributeString("dn", this.dn);
			if ( (option != WriteXmlOption.Dirty) || (FLD_MASK0_LUNID == (dirtyMask0 & FLD_MASK0_LUNID)))
				w.WriteAttributeString("lunId", this.lunId);
			if ( (option != WriteXmlOption.Dirty) || (FLD_MASK0_MAPPINGNAME == (dirtyMask0 & FLD_MASK0_MAPPINGNAME)))
				w.WriteAttributeString("mappingName", this.mappingName);
			if ( (option != WriteXmlOption.Dirty) || (FLD_MASK0_ORDER == (dirtyMask0 & FLD_MASK0_ORDER)))
				w.WriteAttributeString("order", XmlConvert.ToString(this.order));
			// propAcl, sacl and type are written only when the option equals All, so they never
			// appear in Dirty output.
			if ( option == WriteXmlOption.All )
				w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
			if ( (option != WriteXmlOption.Dirty) || (__FLD_MASK0_RN == (dirtyMask0 & __FLD_MASK0_RN)))
				w.WriteAttributeString("rn", this.rn);
			if ( option == WriteXmlOption.All )
				w.WriteAttributeString("sacl", this.sacl);
			if ( (option != WriteXmlOption.Dirty) || (__FLD_MASK0_STATUS == (dirtyMask0 & __FLD_MASK0_STATUS)))
				w.WriteAttributeString("status", this.status);
			if ( option == WriteXmlOption.All )
				w.WriteAttributeString("type", this.type);
			// Extra attributes are written back with their first letter lowered, which undoes the
			// FirstCharUpper applied in LoadFromXml, so an unknown attribute read in comes out
			// under its original spelling when that began in lower case.
			if ( (option != WriteXmlOption.Dirty) || (__FLD_MASK0_XTRAPROPERTY == (dirtyMask0 & __FLD_MASK0_XTRAPROPERTY)))
			{
				foreach (string attr in this.xtraProperty.Keys)
				    w.WriteAttributeString(CoreUtils.FirstCharLower(attr), this.xtraProperty[attr]);
			}
			
			// Children are written before WriteEndElement so that they nest inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion

		#region Input

		/// <summary>
		/// Reads a LsbootVirtualMedia MO from an Xml representation.
		/// </summary>
		/// <param name="r">An XmlReader instance created from an Xml Stream</param>
		/// <param name="handle">Handle that this MO originated from</param>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// IsEmptyElement is read before moving onto attributes because on an attribute node
			// XmlReader reports false, which would send an empty element into the child-reading
			// loop.
			bool empty = r.IsEmptyElement;
			this.SetHandle(handle);
			// Fields are assigned directly here, bypassing the setters, so loading sets no dirty
			// bits.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "access":
							this.access = r.Value;
							break;

						case "childAction":
							this.childAction = r.Value;
							break;

						case "dn":
							this.dn = r.Value;
							break;

						case "lunId":
							this.lunId = r.Value;
							break;

						case "mappingName":
							this.mappingName = r.Value;
							break;

						case "order":
							// XmlConvert.ToUInt16 throws for text that is not a whole number from
							// 0 to 65535, which sends the raw value to the catch block instead of
							// changing order.
							this.order = XmlConvert.ToUInt16(r.Value);
							break;

						case "propAcl":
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

						case "type":
							this.type = r.Value;
							break;


						default:
							this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// A parse failure keeps the raw text under the capitalized name, so
					// order="abc" becomes xtraProperty["Order"] = "abc" while the order field
					// keeps its previous value.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
            }
			
			// An empty element has no content or end tag, so returning here stops the Read loop
			// from consuming the following sibling node.
			if (empty)
				return;


			// Reading ends at this element's own end tag, since each child's LoadFromXml consumes
			// through its own end tag first; text and other non-element nodes are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				if (r.NodeType == XmlNodeType.Element)
				{
					// The child object is chosen by element name through ClassFactory, added to
					// the list before loading, and given the same handle.
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, handle);
				}
			}
		}
		#endregion
	}
}
