#pragma warning disable 1591

namespace Calranex.Zalvero
{
	using System;
	using System.Xml;
	using Calranex.Ucs.Core;

	/// <summary>
	/// StorageController managed object
	/// </summary>
	public class StorageController : ZalveroManagedObject
	{
		/// <summary>
		/// This constant holds clear-boot-drive value
		/// </summary>
		public const string ADMIN_ACTION_CLEAR_BOOT_DRIVE = "clear-boot-drive";
		/// <summary>
		/// This constant holds clear-cache value
		/// </summary>
		public const string ADMIN_ACTION_CLEAR_CACHE = "clear-cache";
		/// <summary>
		/// This constant holds clear-foreign-config value
		/// </summary>
		public const string ADMIN_ACTION_CLEAR_FOREIGN_CONFIG = "clear-foreign-config";
		/// <summary>
		/// This constant holds delete-all-vds-reset-pds value
		/// </summary>
		public const string ADMIN_ACTION_DELETE_ALL_VDS_RESET_PDS = "delete-all-vds-reset-pds";
		/// <summary>
		/// This constant holds disable-jbod value
		/// </summary>
		public const string ADMIN_ACTION_DISABLE_JBOD = "disable-jbod";
		/// <summary>
		/// This constant holds enable-jbod value
		/// </summary>
		public const string ADMIN_ACTION_ENABLE_JBOD = "enable-jbod";
		/// <summary>
		/// This constant holds get-tty-log value
		/// </summary>
		public const string ADMIN_ACTION_GET_TTY_LOG = "get-tty-log";
		/// <summary>
		/// This constant holds import-foreign-config value
		/// </summary>
		public const string ADMIN_ACTION_IMPORT_FOREIGN_CONFIG = "import-foreign-config";
		/// <summary>
		/// This constant holds empty value
		/// </summary>
		public const string PRESENCE_EMPTY = "empty";
		/// <summary>
		/// This constant holds equipped value
		/// </summary>
		public const string PRESENCE_EQUIPPED = "equipped";
		/// <summary>
		/// This constant holds equipped-identity-unestablishable value
		/// </summary>
		public const string PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE = "equipped-identity-unestablishable";
		/// <summary>
		/// This constant holds equipped-not-primary value
		/// </summary>
		public const string PRESENCE_EQUIPPED_NOT_PRIMARY = "equipped-not-primary";
		/// <summary>
		/// This constant holds equipped-with-malformed-fru value
		/// </summary>
		public const string PRESENCE_EQUIPPED_WITH_MALFORMED_FRU = "equipped-with-malformed-fru";
		/// <summary>
		/// This constant holds inaccessible value
		/// </summary>
		public const string PRESENCE_INACCESSIBLE = "inaccessible";
		/// <summary>
		/// This constant holds mismatch value
		/// </summary>
		public const string PRESENCE_MISMATCH = "mismatch";
		/// <summary>
		/// This constant holds mismatch-identity-unestablishable value
		/// </summary>
		public const string PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE = "mismatch-identity-unestablishable";
		/// <summary>
		/// This constant holds missing value
		/// </summary>
		public const string PRESENCE_MISSING = "missing";
		/// <summary>
		/// This constant holds not-supported value
		/// </summary>
		public const string PRESENCE_NOT_SUPPORTED = "not-supported";
		/// <summary>
		/// This constant holds unauthorized value
		/// </summary>
		public const string PRESENCE_UNAUTHORIZED = "unauthorized";
		/// <summary>
		/// This constant holds unknown value
		/// </summary>
		public const string PRESENCE_UNKNOWN = "unknown";

		public static readonly UcsPropertyMeta AdminActionMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta IdMeta;
		public static readonly UcsPropertyMeta ModelMeta;
		public static readonly UcsPropertyMeta PciSlotMeta;
		public static readonly UcsPropertyMeta PresenceMeta;
		public static readonly UcsPropertyMeta RaidSupportMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SelfEncryptEnabledMeta;
		public static readonly UcsPropertyMeta SerialMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta TypeMeta;
		public static readonly UcsPropertyMeta VendorMeta;

		public static readonly UcsMoMeta Meta;
		public static readonly UcsMoMeta ModularMeta;

		/// <summary>
		/// Bits 0 to 3 of dirtyMask0 are used in WriteXml for dn (1), rn (2), status (4) and the
		/// extra attributes (8), so the own fields start at bit 4 and bit 0 to 3 must not be reused
		/// here.
		/// </summary>
		private const uint FLD_MASK0_ADMINACTION = (uint) 1u << 4;
		private const uint FLD_MASK0_ID = (uint) 1u << 5;
		/// <summary>
		/// 63 is bits 0 to 5 set, covering the four shared bits plus AdminAction (16) and Id (32);
		/// adding another writable field needs a new bit and a wider mask.
		/// </summary>
		private const uint FLD_MASK0 = 63u;

		private string adminAction;
		private string childAction;
		private string id;
		private string model;
		private string pciSlot;
		private string presence;
		private string raidSupport;
		private string selfEncryptEnabled;
		private string serial;
		private string type;
		private string vendor;

		public static string[] AccessPrivilege =  { "admin", "user", "read-only" };

		/// <summary>
		/// Sets every tracked bit so a Dirty write emits all writable attributes, not just the ones
		/// changed through setters.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
	
		/// <summary>
		/// AdminAction property.
		/// <summary>
		/// <para>
		/// A property of the Storage Controller class.
		/// </para>
		/// <para>
		/// </para>
		/// </summary>
		///
		public string AdminAction
		{
			get
			{
				return this.adminAction;
			}

			set
			{
				// Setting the bit before storing keeps the Dirty write in step with the value,
				// even when the same value is assigned again.
				this.dirtyMask0 |= FLD_MASK0_ADMINACTION;
				this.adminAction = value;
			}
		}

		/// <summary>
		/// ChildAction property.
		/// <summary>
		/// <para>
		/// A property of the Storage Controller class.
		/// </para>
		/// <para>
		/// Property Info :
		///   <ul>
		///     <li>
		///       The property is marked as internal. That means, it is not exposed to the
		///       end-users.
		///     </li>
		///   </ul>
		/// </para>
		/// <para>
		/// </para>
		/// </summary>
		///
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
		/// <summary>
		/// Id property.
		/// <summary>
		/// <para>
		/// A property of the Storage Controller class.
		/// </para>
		/// <para>
		/// </para>
		/// </summary>
		///
		public string Id
		{
			get
			{
				return this.id;
			}

			set
			{
				// Id is part of the relative name pattern storage-[Type]-[Id], so marking it dirty
				// makes a Dirty write carry the identifying attribute.
				this.dirtyMask0 |= FLD_MASK0_ID;
				this.id = value;
			}
		}

		/// <summary>
		/// Model property.
		/// <summary>
		/// <para>
		/// A property of the Storage Controller class.
		/// </para>
		/// <para>
		/// Property Info :
		///   <ul>
		///     <li>
		///       The property is marked as simple and hence, no compare method is generated.
		///     </li>
		///   </ul>
		/// </para>
		/// <para>
		/// </para>
		/// </summary>
		///
		public string Model
		{
			get
			{
				return this.model;
			}
		}

		/// <summary>
		/// PciSlot property.
		/// <summary>
		/// <para>
		/// A property of the Storage Controller class.
		/// </para>
		/// <para>
		/// Property Info :
		///   <ul>
		///     <li>
		///       The property is marked as simple and hence, no compare method is generated.
		///     </li>
		///   </ul>
		/// </para>
		/// <para>
		/// </para>
		/// </summary>
		///
		public string PciSlot
		{
			get
			{
				return this.pciSlot;
			}
		}

		/// <summary>
		/// Presence property.
		/// <summary>
		/// <para>
		/// A property of the Storage Controller class.
		/// </para>
		/// <para>
		/// Property Info :
		///   <ul>
		///     <li>
		///       The property is marked as simple and hence, no compare method is generated.
		///     </li>
		///   </ul>
		/// </para>
		/// <para>
		/// </para>
		/// </summary>
		///
		public string Presence
		{
			get
			{
				return this.presence;
			}
		}

		/// <summary>
		/// RaidSupport property.
		/// <summary>
		/// <para>
		/// A property of the Storage Controller class.
		/// </para>
		/// <para>
		/// Property Info :
		///   <ul>
		///     <li>
		///       The property is marked as simple and hence, no compare method is generated.
		///     </li>
		///   </ul>
		/// </para>
		/// <para>
		/// </para>
		/// </summary>
		///
		public string RaidSupport
		{
			get
			{
				return this.raidSupport;
			}
		}

		/// <summary>
		/// SelfEncryptEnabled property.
		/// <summary>
		/// <para>
		/// A property of the Storage Controller class.
		/// </para>
		/// <para>
		/// Property Info :
		///   <ul>
		///     <li>
		///       The property is marked as simple and hence, no compare method is generated.
		///     </li>
		///   </ul>
		/// </para>
		/// <para>
		/// </para>
		/// </summary>
		///
		public string SelfEncryptEnabled
		{
			get
			{
				return this.selfEncryptEnabled;
			}
		}

		/// <summary>
		/// Serial property.
		/// <summary>
		/// <para>
		/// A property of the Storage Controller class.
		/// </para>
		/// <para>
		/// Property Info :
		///   <ul>
		///     <li>
		///       The property is marked as simple and hence, no compare method is generated.
		///     </li>
		///   </ul>
		/// </para>
		/// <para>
		/// </para>
		/// </summary>
		///
		public string Serial
		{
			get
			{
				return this.serial;
			}
		}

		/// <summary>
		/// Type property.
		/// <summary>
		/// <para>
		/// A property of the Storage Controller class.
		/// </para>
		/// <para>
		/// Property Info :
		///   <ul>
		///     <li>
		///       The property is marked as simple and hence, no compare method is generated.
		///     </li>
		///   </ul>
		/// </para>
		/// <para>
		/// </para>
		/// </summary>
		///
		public string Type
		{
			get
			{
				return this.type;
			}
		}

		/// <summary>
		/// Vendor property.
		/// <summary>
		/// <para>
		/// A property of the Storage Controller class.
		/// </para>
		/// <para>
		/// Property Info :
		///   <ul>
		///     <li>
		///       The property is marked as simple and hence, no compare method is generated.
		///     </li>
		///   </ul>
		/// </para>
		/// <para>
		/// </para>
		/// </summary>
		///
		public string Vendor
		{
			get
			{
				return this.vendor;
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException when the object is not a UcsBase, because the child
		/// list holds UcsBase items.
		/// </summary>
		public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "storageController", option);
		}

		/// <summary>
		/// Normal writes every attribute, Dirty writes only flagged writable ones, and any other
		/// option writes the writable ones while leaving out the read-only fields and childAction.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// A Dirty write of an unchanged object produces no element at all, so callers can walk
			// a whole tree and emit only changed nodes.
			if (option == WriteXmlOption.Dirty 
				&& !this.IsDirty())
				return;
			w.WriteStartElement(localName);

			if (option != WriteXmlOption.Dirty || 
				(this.dirtyMask0 & FLD_MASK0_ADMINACTION) != 0)
			w.WriteAttributeString("adminAction", this.adminAction);

			if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("childAction", this.childAction);

			// Bit 1u is the dn flag kept in the shared low bits of dirtyMask0.
			if (option != WriteXmlOption.Dirty || 
				(this.dirtyMask0 & 1u) != 0)
			w.WriteAttributeString("dn", this.dn);

			if (option != WriteXmlOption.Dirty || 
				(this.dirtyMask0 & FLD_MASK0_ID) != 0)
			w.WriteAttributeString("id", this.id);

			if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("model", this.model);

			if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("pciSlot", this.pciSlot);

			if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("presence", this.presence);

			if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("raidSupport", this.raidSupport);

			// Bit 2u is the rn flag in the shared low bits.
			if (option != WriteXmlOption.Dirty || 
				(this.dirtyMask0 & 2u) != 0)
			w.WriteAttributeString("rn", this.rn);

			if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("selfEncryptEnabled", this.selfEncryptEnabled);

			if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("serial", this.serial);

			// Bit 4u is the status flag in the shared low bits.
			if (option != WriteXmlOption.Dirty || 
				(this.dirtyMask0 & 4u) != 0)
			w.WriteAttributeString("status", this.status);

			if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("type", this.type);

			if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("vendor", this.vendor);


			// Bit 8u controls the attributes that LoadFromXml could not map; their keys were
			// stored upper-first, so they go back out lower-first to match the wire names.
			if (option != WriteXmlOption.Dirty || 
				(this.dirtyMask0 & 8u) != 0)
			foreach (var kvp in this.xtraProperty)
				w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(kvp.Key), kvp.Value);

			// Children are written before the end element so they nest inside this one, and they
			// get the same option, so a Dirty write skips unchanged children too.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the start element of this object; it reads the attributes and, for
		/// a non-empty tag, consumes the reader up to its own end element.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// IsEmptyElement has to be read before MoveToNextAttribute moves the reader onto an
			// attribute, where the value would no longer describe the element.
			bool isEmptyTag = r.IsEmptyElement;
			SetHandle(handle);
			// Assigning the fields directly bypasses the setters, so loading leaves the dirty bits
			// untouched.
			while(r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
					{
						case "adminAction":
							adminAction = r.Value;
							break;
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "id":
							id = r.Value;
							break;
						case "model":
							model = r.Value;
							break;
						case "pciSlot":
							pciSlot = r.Value;
							break;
						case "presence":
							presence = r.Value;
							break;
						case "raidSupport":
							raidSupport = r.Value;
							break;
						case "rn":
							rn = r.Value;
							break;
						case "selfEncryptEnabled":
							selfEncryptEnabled = r.Value;
							break;
						case "serial":
							serial = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "type":
							type = r.Value;
							break;
						case "vendor":
							vendor = r.Value;
							break;
						default:
							// Unknown attributes are kept so a newer server's fields make it
							// through a load and write cycle instead of being dropped.
							xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(Exception)
				{
					// Add throws on a key already present, so a second unknown attribute with the
					// same name lands here and calls Add again with that key, which throws again
					// and leaves the method.
					xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// An empty tag has no children and no end element, so reading further would consume
			// the nodes that follow.
			if (isEmptyTag)
				return;


			// The first EndElement reached is this object's own, because each child's LoadFromXml
			// consumes its own subtree first.
			while(r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				if (r.NodeType != XmlNodeType.Element)
					continue;

				// Without a handle the complex model is assumed; with one, the cast needs it to be
				// an ZalveroHandle.
				UcsBase mo = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.ComplexModel);
				// The child is added before it is loaded, so it stays in the list even when
				// loading it throws.
				child.Add(mo);
				mo.LoadFromXml(r, handle);
			}		
		}


		/// <summary>
		/// The format has to match the "storage-[Type]-[Id]" pattern in Meta; for example type
		/// "SAS" and id "4" give "storage-SAS-4".
		/// </summary>
		public static string MakeRn(string type, string id)
		{
			return string.Format("storage-{0}-{1}", type, id);
		}

		static StorageController()
		{
			// The order of the final list has to match the order the metadata layer expects; 0 and
			// 510 are the length bounds, and the value list limits AdminAction to the eight
			// ADMIN_ACTION constants.
			AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {ADMIN_ACTION_CLEAR_BOOT_DRIVE, ADMIN_ACTION_CLEAR_CACHE, ADMIN_ACTION_CLEAR_FOREIGN_CONFIG, ADMIN_ACTION_DELETE_ALL_VDS_RESET_PDS, ADMIN_ACTION_DISABLE_JBOD, ADMIN_ACTION_ENABLE_JBOD, ADMIN_ACTION_GET_TTY_LOG, ADMIN_ACTION_IMPORT_FOREIGN_CONFIG}, new string[] {"0-4294967295"});
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
			// The pattern allows 1 to 30 letters, digits, underscores or hyphens, which fits the
			// Id into the relative name.
			IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, null, null, @"[a-zA-Z0-9_\-]{1,30}", new string[] {}, new string[] {"0-4294967295"});
			ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Constant, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
			PciSlotMeta = new UcsPropertyMeta("PciSlot", "pciSlot", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Constant, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
			PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Constant, null, null, null, new string[] {"empty", "equipped", "equipped-identity-unestablishable", "equipped-not-primary", "equipped-with-malformed-fru", "inaccessible", "mismatch", "mismatch-identity-unestablishable", "missing", "not-supported", "unauthorized", "unknown"}, new string[] {"0-4294967295"});
			RaidSupportMeta = new UcsPropertyMeta("RaidSupport", "raidSupport", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Constant, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
			// The value list accepts both capitalised and lower-case forms of yes and no along
			// with true and false.
			SelfEncryptEnabledMeta = new UcsPropertyMeta("SelfEncryptEnabled", "selfEncryptEnabled", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.Constant, null, null, null, new string[] {"No", "Yes", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
			SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Constant, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
			TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Constant, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
			// The list names the object kinds allowed as children of a storage controller, and the
			// property list has to hold every XxxMeta field above.
			Meta = new UcsMoMeta("StorageController", "storageController", "storage-[Type]-[Id]", _VersionMeta.Version151f, UcsMoMeta.AccessType.Write, new string[] {"FaultInst", "FirmwareBootDefinition", "FirmwareRunning", "GeneratedStorageControllerKeyId", "SelfEncryptStorageController", "StorageControllerHealth", "StorageControllerProps", "StorageControllerSettings", "StorageLocalDisk", "StorageLocalDiskProps", "StorageRaidBattery", "StorageVirtualDrive", "StorageVirtualDriveCreatorUsingUnusedPhysicalDrive", "StorageVirtualDriveCreatorUsingVirtualDriveGroup", "SuggestedStorageControllerSecurityKey"}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { AdminActionMeta, DnMeta, IdMeta, ModelMeta, PciSlotMeta, PresenceMeta, RaidSupportMeta, RnMeta, SelfEncryptEnabledMeta, SerialMeta, StatusMeta, TypeMeta, VendorMeta });
			// Reading the modular class's Meta runs its static constructor the first time this
			// type is used.
			ModularMeta = Calranex.Zalvero.StorageControllerModular.Meta;
		}
	}
}
#pragma warning restore 1591
