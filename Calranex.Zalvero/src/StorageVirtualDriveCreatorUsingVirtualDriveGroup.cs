/*
 * Holds one storage request object that creates a virtual drive from drive-group space,
 * serialising it to XML and loading it back. Each writable setter sets a bit in dirtyMask0, and
 * WriteXml reads those bits so that the Dirty option emits only changed attributes. LoadFromXml
 * assigns fields directly without touching the mask, then recursively builds child objects through
 * ClassFactory. The static constructor builds one UcsPropertyMeta per attribute and a UcsMoMeta
 * tying them to the relative name "virtual-drive-carve".
 */
using System;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
	/// <summary>
	/// Inherits dn, rn, status, xtraProperty, child and dirtyMask0 from its base; this class adds
	/// only the storage-specific attributes and their serialisation.
	/// </summary>
	public class StorageVirtualDriveCreatorUsingVirtualDriveGroup : ZalveroManagedObject
	{
		/// <summary>
		/// Each group of constants lists the values that the matching property meta accepts; the
		/// setters themselves do not check against them.
		/// </summary>
		public const string ACCESS_POLICY_ = "";
		public const string ACCESS_POLICY_BLOCKED = "blocked";
		public const string ACCESS_POLICY_DEFAULT = "default";
		public const string ACCESS_POLICY_HIDDEN = "hidden";
		public const string ACCESS_POLICY_READ_ONLY = "read-only";
		public const string ACCESS_POLICY_READ_WRITE = "read-write";
		public const string ADMIN_STATE_TRIGGER = "trigger";
		public const string ADMIN_STATE_TRIGGERED = "triggered";
		public const string CACHE_POLICY_ = "";
		public const string CACHE_POLICY_CACHED_IO = "cached-io";
		public const string CACHE_POLICY_DEFAULT = "default";
		public const string CACHE_POLICY_DIRECT_IO = "direct-io";
		public const string DISK_CACHE_POLICY_ = "";
		public const string DISK_CACHE_POLICY_DEFAULT = "default";
		public const string DISK_CACHE_POLICY_DISABLED = "disabled";
		public const string DISK_CACHE_POLICY_ENABLED = "enabled";
		public const string DISK_CACHE_POLICY_UNCHANGED = "unchanged";
		public const string READ_POLICY_ = "";
		public const string READ_POLICY_ALWAYS_READ_AHEAD = "always-read-ahead";
		public const string READ_POLICY_DEFAULT = "default";
		public const string READ_POLICY_NO_READ_AHEAD = "no-read-ahead";
		public const string SHARED_VIRTUAL_DRIVE_ID_ = "";
		public const string STRIP_SIZE_ = "";
		public const string STRIP_SIZE_1024K = "1024k";
		public const string STRIP_SIZE_128K = "128k";
		public const string STRIP_SIZE_16K = "16k";
		public const string STRIP_SIZE_256K = "256k";
		public const string STRIP_SIZE_32K = "32k";
		public const string STRIP_SIZE_512K = "512k";
		public const string STRIP_SIZE_64K = "64k";
		public const string STRIP_SIZE_8K = "8k";
		public const string STRIP_SIZE_DEFAULT = "default";
		public const string WRITE_POLICY_ = "";
		/// <summary>
		/// Write policy has two spellings of the same three choices, title-case here and hyphenated
		/// below, and WritePolicyMeta's allowed list carries all of them plus "" and "default".
		/// </summary>
		public const string WRITE_POLICY_ALWAYS_WRITE_BACK = "Always Write Back";
		public const string WRITE_POLICY_WRITE_BACK_GOOD_BBU = "Write Back Good BBU";
		public const string WRITE_POLICY_WRITE_THROUGH = "Write Through";
		public const string _WRITE_POLICY_ALWAYS_WRITE_BACK = "always-write-back";
		public const string WRITE_POLICY_DEFAULT = "default";
		public const string _WRITE_POLICY_WRITE_BACK_GOOD_BBU = "write-back-good-bbu";
		public const string _WRITE_POLICY_WRITE_THROUGH = "write-through";
		
		/// <summary>
		/// Backing fields hold raw attribute strings exactly as loaded or set; none is parsed or
		/// normalised.
		/// </summary>
		private string accessPolicy;
		private string adminState;
		private string cachePolicy;
		private string createdVirtualDriveDn;
		private string description;
		private string diskCachePolicy;
		private string operStatus;
		private string readPolicy;
		private string sharedVirtualDriveId;
		private string size;
		private string stripSize;
		private string virtualDriveName;
		private string writePolicy;
		/// <summary>
		/// Bits 0 to 3 are left for the inherited dn (1), rn (2), status (4) and extra properties
		/// (8), which WriteXml tests by literal value, so own fields start at bit 4.
		/// </summary>
		private const uint FLD_MASK0_ACCESSPOLICY = (uint)1 << 4;
		private const uint FLD_MASK0_ADMINSTATE = (uint)1 << 5;
		private const uint FLD_MASK0_CACHEPOLICY = (uint)1 << 6;
		private const uint FLD_MASK0_DISKCACHEPOLICY = (uint)1 << 7;
		private const uint FLD_MASK0_READPOLICY = (uint)1 << 8;
		private const uint FLD_MASK0_SHAREDVIRTUALDRIVEID = (uint)1 << 9;
		private const uint FLD_MASK0_SIZE = (uint)1 << 10;
		private const uint FLD_MASK0_STRIPSIZE = (uint)1 << 11;
		private const uint FLD_MASK0_VIRTUALDRIVENAME = (uint)1 << 12;
		private const uint FLD_MASK0_WRITEPOLICY = (uint)1 << 13;
		/// <summary>
		/// Equals 0x3FFF (16383), bits 0 through 13, so a new writable field needs both its own bit
		/// here and a test in WriteXml.
		/// </summary>
		private const uint FLD_MASK0 = 0xFu
				| FLD_MASK0_ACCESSPOLICY
				| FLD_MASK0_ADMINSTATE
				| FLD_MASK0_CACHEPOLICY
				| FLD_MASK0_DISKCACHEPOLICY
				| FLD_MASK0_READPOLICY
				| FLD_MASK0_SHAREDVIRTUALDRIVEID
				| FLD_MASK0_SIZE
				| FLD_MASK0_STRIPSIZE
				| FLD_MASK0_VIRTUALDRIVENAME
				| FLD_MASK0_WRITEPOLICY
			;

		/// <summary>
		/// Property metas describe each attribute's name, type, access and limits; they are filled
		/// once by the static constructor.
		/// </summary>
		public static readonly UcsPropertyMeta AccessPolicyMeta;
		public static readonly UcsPropertyMeta AdminStateMeta;
		public static readonly UcsPropertyMeta CachePolicyMeta;
		public static readonly UcsPropertyMeta CreatedVirtualDriveDnMeta;
		public static readonly UcsPropertyMeta DescriptionMeta;
		public static readonly UcsPropertyMeta DiskCachePolicyMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta OperStatusMeta;
		public static readonly UcsPropertyMeta ReadPolicyMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SharedVirtualDriveIdMeta;
		public static readonly UcsPropertyMeta SizeMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta StripSizeMeta;
		public static readonly UcsPropertyMeta VirtualDriveNameMeta;
		public static readonly UcsPropertyMeta WritePolicyMeta;

		public static readonly UcsMoMeta Meta;
		public static readonly UcsMoMeta ModularMeta;

		/// <summary>
		/// Only the "admin" privilege is listed, matching the privilege array passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = { "admin" };

		/// <summary>
		/// Runs once before first use of the type, so every meta field is set before any instance
		/// or caller reads it.
		/// </summary>
		static StorageVirtualDriveCreatorUsingVirtualDriveGroup()
		{
			// Arguments are display name, XML name, type, version, access, then minimum length,
			// maximum length, pattern and the allowed-value list; null leaves that limit unset.
			AccessPolicyMeta = new UcsPropertyMeta("AccessPolicy", "accessPolicy", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"",ACCESS_POLICY_BLOCKED,"default",ACCESS_POLICY_HIDDEN,ACCESS_POLICY_READ_ONLY,ACCESS_POLICY_READ_WRITE }, new string[] {"0-4294967295"});
			AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {ADMIN_STATE_TRIGGER, ADMIN_STATE_TRIGGERED}, new string[] {"0-4294967295"});
			CachePolicyMeta = new UcsPropertyMeta("CachePolicy", "cachePolicy", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"",CACHE_POLICY_CACHED_IO,"default",CACHE_POLICY_DIRECT_IO }, new string[] {"0-4294967295"});
			// The three ReadOnly metas (this one, Description, OperStatus) match the properties
			// that have no setter and no dirty bit.
			CreatedVirtualDriveDnMeta = new UcsPropertyMeta("CreatedVirtualDriveDn", "createdVirtualDriveDn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] { }, new string[] {"0-4294967295"});
			DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] { }, new string[] {"0-4294967295"});
			DiskCachePolicyMeta = new UcsPropertyMeta("DiskCachePolicy", "diskCachePolicy", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"","default",DISK_CACHE_POLICY_DISABLED,DISK_CACHE_POLICY_ENABLED,DISK_CACHE_POLICY_UNCHANGED }, new string[] {"0-4294967295"});
			// Dn and Rn are capped at 255 characters, while the other free-text attributes allow
			// 510.
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[] { }, new string[] {"0-4294967295"});
			OperStatusMeta = new UcsPropertyMeta("OperStatus", "operStatus", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] { }, new string[] {"0-4294967295"});
			ReadPolicyMeta = new UcsPropertyMeta("ReadPolicy", "readPolicy", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"",READ_POLICY_ALWAYS_READ_AHEAD,"default",READ_POLICY_NO_READ_AHEAD }, new string[] {"0-4294967295"});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[] { }, new string[] {"0-4294967295"});
			SharedVirtualDriveIdMeta = new UcsPropertyMeta("SharedVirtualDriveId", "sharedVirtualDriveId", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {""}, new string[] {"0-4294967295"});
			// Size needs 1 to 510 characters matching digits with an optional space and MB, GB or
			// TB, so "100 GB" and "512" fit this pattern.
			SizeMeta = new UcsPropertyMeta("Size", "size", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 1u, 510u, @"(\d+\s?([MGT]B)?)", new string[] { }, new string[] {"0-4294967295"});
			// Status has no property in this class; its field is inherited and is written under
			// dirty bit 4.
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
			StripSizeMeta = new UcsPropertyMeta("StripSize", "stripSize", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"",STRIP_SIZE_1024K,STRIP_SIZE_128K,STRIP_SIZE_16K,STRIP_SIZE_256K,STRIP_SIZE_32K,STRIP_SIZE_512K,STRIP_SIZE_64K,STRIP_SIZE_8K,"default" }, new string[] {"0-4294967295"});
			VirtualDriveNameMeta = new UcsPropertyMeta("VirtualDriveName", "virtualDriveName", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0u, 15u, null, new string[] { }, new string[] {"0-4294967295"});
			WritePolicyMeta = new UcsPropertyMeta("WritePolicy", "writePolicy", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"",WRITE_POLICY_ALWAYS_WRITE_BACK,WRITE_POLICY_WRITE_BACK_GOOD_BBU,WRITE_POLICY_WRITE_THROUGH,_WRITE_POLICY_ALWAYS_WRITE_BACK,"default",_WRITE_POLICY_WRITE_BACK_GOOD_BBU,_WRITE_POLICY_WRITE_THROUGH }, new string[] {"0-4294967295"});

			// Names the XML element, the relative name, the parent class
			// "StorageVirtualDriveWithDriveGroupSpace" and the admin privilege; the property array
			// order matches the attribute order WriteXml uses.
			Meta = new UcsMoMeta("StorageVirtualDriveCreatorUsingVirtualDriveGroup", "storageVirtualDriveCreatorUsingVirtualDriveGroup", "virtual-drive-carve", _VersionMeta.Version201a, UcsMoMeta.AccessType.ReadWrite, new string[] {"StorageVirtualDriveWithDriveGroupSpace"}, new string[] {"admin"}, new UcsPropertyMeta[] { AccessPolicyMeta, AdminStateMeta, CachePolicyMeta, CreatedVirtualDriveDnMeta, DescriptionMeta, DiskCachePolicyMeta, DnMeta, OperStatusMeta, ReadPolicyMeta, RnMeta, SharedVirtualDriveIdMeta, SizeMeta, StatusMeta, StripSizeMeta, VirtualDriveNameMeta, WritePolicyMeta });

			// Reading another class's static Meta here runs that class's static initialisation
			// first.
			ModularMeta = StorageVirtualDriveCreatorUsingVirtualDriveGroupModular.Meta;

		}

		/// <summary>
		/// Assigns rather than ORs, setting all 14 bits so the next Dirty write emits every
		/// writable attribute, dn, rn, status and extra properties.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Every writable property follows this shape: store the value, then OR in its own bit;
		/// setting the same value again still marks it dirty.
		/// </summary>
		public string AccessPolicy
		{
			get
			{
				return this.accessPolicy;
			}
			set
			{
				this.accessPolicy = value;
				dirtyMask0 |= FLD_MASK0_ACCESSPOLICY;
			}
		}

		public string AdminState
		{
			get
			{
				return this.adminState;
			}
			set
			{
				this.adminState = value;
				dirtyMask0 |= FLD_MASK0_ADMINSTATE;
			}
		}

		public string CachePolicy
		{
			get
			{
				return this.cachePolicy;
			}
			set
			{
				this.cachePolicy = value;
				dirtyMask0 |= FLD_MASK0_CACHEPOLICY;
			}
		}

		/// <summary>
		/// Read-only: filled only by LoadFromXml, with no setter and no dirty bit, so it is written
		/// only under WriteXmlOption.All.
		/// </summary>
		public string CreatedVirtualDriveDn
		{
			get
			{
				return this.createdVirtualDriveDn;
			}
		}

		public string Description
		{
			get
			{
				return this.description;
			}
		}

		public string DiskCachePolicy
		{
			get
			{
				return this.diskCachePolicy;
			}
			set
			{
				this.diskCachePolicy = value;
				dirtyMask0 |= FLD_MASK0_DISKCACHEPOLICY;
			}
		}

		public string OperStatus
		{
			get
			{
				return this.operStatus;
			}
		}

		public string ReadPolicy
		{
			get
			{
				return this.readPolicy;
			}
			set
			{
				this.readPolicy = value;
				dirtyMask0 |= FLD_MASK0_READPOLICY;
			}
		}

		public string SharedVirtualDriveId
		{
			get
			{
				return this.sharedVirtualDriveId;
			}
			set
			{
				this.sharedVirtualDriveId = value;
				dirtyMask0 |= FLD_MASK0_SHAREDVIRTUALDRIVEID;
			}
		}

		public string Size
		{
			get
			{
				return this.size;
			}
			set
			{
				this.size = value;
				dirtyMask0 |= FLD_MASK0_SIZE;
			}
		}

		public string StripSize
		{
			get
			{
				return this.stripSize;
			}
			set
			{
				this.stripSize = value;
				dirtyMask0 |= FLD_MASK0_STRIPSIZE;
			}
		}

		public string VirtualDriveName
		{
			get
			{
				return this.virtualDriveName;
			}
			set
			{
				this.virtualDriveName = value;
				dirtyMask0 |= FLD_MASK0_VIRTUALDRIVENAME;
			}
		}

		public string WritePolicy
		{
			get
			{
				return this.writePolicy;
			}
			set
			{
				this.writePolicy = value;
				dirtyMask0 |= FLD_MASK0_WRITEPOLICY;
			}
		}


		/// <summary>
		/// The explicit cast throws InvalidCastException when mo is not a UcsBase, before anything
		/// is added.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((UcsBase) mo);
		}

		/// <summary>
		/// Uses the class's own element name; the second overload lets a caller choose another.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "storageVirtualDriveCreatorUsingVirtualDriveGroup", option);
		}

		/// <summary>
		/// Option All writes every attribute, Dirty writes only flagged ones, and any other option
		/// writes all writable attributes but skips the three read-only ones.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty an unchanged object writes nothing, not even its element or its
			// children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
					return;
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & StorageVirtualDriveCreatorUsingVirtualDriveGroup.FLD_MASK0_ACCESSPOLICY) != 0)
				w.WriteAttributeString("accessPolicy", this.accessPolicy);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & StorageVirtualDriveCreatorUsingVirtualDriveGroup.FLD_MASK0_ADMINSTATE) != 0)
				w.WriteAttributeString("adminState", this.adminState);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & StorageVirtualDriveCreatorUsingVirtualDriveGroup.FLD_MASK0_CACHEPOLICY) != 0)
				w.WriteAttributeString("cachePolicy", this.cachePolicy);
			// Read-only attributes are tied to All alone because the mask has no bit for them.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("createdVirtualDriveDn", this.createdVirtualDriveDn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("description", this.description);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & StorageVirtualDriveCreatorUsingVirtualDriveGroup.FLD_MASK0_DISKCACHEPOLICY) != 0)
				w.WriteAttributeString("diskCachePolicy", this.diskCachePolicy);
			// dn, rn, status and the extra-property block use the literal bits 1, 2, 4 and 8
			// instead of named constants.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
				w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("operStatus", this.operStatus);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & StorageVirtualDriveCreatorUsingVirtualDriveGroup.FLD_MASK0_READPOLICY) != 0)
				w.WriteAttributeString("readPolicy", this.readPolicy);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
				w.WriteAttributeString("rn", this.rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & StorageVirtualDriveCreatorUsingVirtualDriveGroup.FLD_MASK0_SHAREDVIRTUALDRIVEID) != 0)
				w.WriteAttributeString("sharedVirtualDriveId", this.sharedVirtualDriveId);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & StorageVirtualDriveCreatorUsingVirtualDriveGroup.FLD_MASK0_SIZE) != 0)
				w.WriteAttributeString("size", this.size);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
				w.WriteAttributeString("status", this.status);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & StorageVirtualDriveCreatorUsingVirtualDriveGroup.FLD_MASK0_STRIPSIZE) != 0)
				w.WriteAttributeString("stripSize", this.stripSize);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & StorageVirtualDriveCreatorUsingVirtualDriveGroup.FLD_MASK0_VIRTUALDRIVENAME) != 0)
				w.WriteAttributeString("virtualDriveName", this.virtualDriveName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & StorageVirtualDriveCreatorUsingVirtualDriveGroup.FLD_MASK0_WRITEPOLICY) != 0)
				w.WriteAttributeString("writePolicy", this.writePolicy);
			// All extra properties share bit 8, so under Dirty they are written together or not at
			// all; keys are turned back to a lower first letter, reversing what LoadFromXml did.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			// Children are written inside this element before it closes, with the same option
			// passed down.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be on this object's start element; afterwards it is on the end
		/// element when children were read, or on the last attribute when the element is empty.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
		{
			// Captured before moving through attributes, because once the reader sits on an
			// attribute IsEmptyElement reports false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			// Fields are assigned directly rather than through the setters, so loading leaves
			// dirtyMask0 untouched.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
					case "accessPolicy":
						this.accessPolicy = r.Value;
						break;
					case "adminState":
						this.adminState = r.Value;
						break;
					case "cachePolicy":
						this.cachePolicy = r.Value;
						break;
					case "createdVirtualDriveDn":
						this.createdVirtualDriveDn = r.Value;
						break;
					case "description":
						this.description = r.Value;
						break;
					case "diskCachePolicy":
						this.diskCachePolicy = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "operStatus":
						this.operStatus = r.Value;
						break;
					case "readPolicy":
						this.readPolicy = r.Value;
						break;
					case "rn":
						this.rn = r.Value;
						break;
					case "sharedVirtualDriveId":
						this.sharedVirtualDriveId = r.Value;
						break;
					case "size":
						this.size = r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "stripSize":
						this.stripSize = r.Value;
						break;
					case "virtualDriveName":
						this.virtualDriveName = r.Value;
						break;
					case "writePolicy":
						this.writePolicy = r.Value;
						break;
					// Unknown attribute names are kept in xtraProperty with a capitalised first
					// letter, so WriteXml can echo them back.
					default:
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch (Exception) {
					// Any exception while storing a known attribute sends it to xtraProperty
					// instead, so the load keeps going.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// An empty element has no content or end tag to read, so returning here stops the loop
			// from reading into the next sibling.
			if (isEmpty) return;
			// Reads until the first end element at this level; each child element is handed to its
			// own LoadFromXml, which reads that child's subtree.
			while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					break;
				else if (r.NodeType == System.Xml.XmlNodeType.Element) {
					// Without a handle, children are built with ModelType.None. With one, the
					// handle is taken to be an ZalveroHandle, and any other handle type makes the cast
					// throw.
					UcsBase child_ = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.None : ((ZalveroHandle)handle).ModelType);
					this.child.Add(child_);
					child_.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// Must stay equal to the relative name passed to Meta in the static constructor, since
		/// both give the same name for this object.
		/// </summary>
		public static string MakeRn()
		{
			return "virtual-drive-carve";
		}

	}
}
