/*
 * Represents a request to build a virtual drive from unused physical disks as a managed object
 * whose settings are all strings: RAID level, size, strip size, drive group, several cache and I/O
 * policies, and an admin action and state. Each writable setter records a bit in the inherited
 * dirtyMask0 so that WriteXml can emit either every attribute or only the changed ones.
 * LoadFromXml fills the same fields, plus the inherited dn, rn and status, from an element's
 * attributes. It then builds nested child objects through ClassFactory, and AddChild and WriteXml
 * share that child list. Attribute names the switch does not know go into xtraProperty and are
 * written back out with their first letter lowered.
 */
namespace Calranex.Zalvero {
using System;
using System.Xml;
using Calranex.Ucs.Core;

    //<summary>
    ///StorageVirtualDriveCreatorUsingUnusedPhysicalDrive class.
    ///This method is used to create Virtual Drive using unused physical drive.
    ///This class contains following properties:
    ///	AccessPolicy
    ///	AdminAction
    ///	AdminState
    ///	CachePolicy
    ///	CreatedVirtualDriveDn
    ///	Description
    ///	DiskCachePolicy
    ///	DriveGroup
    ///	MinRequiredPhysicalDrives
    ///	OperStatus
    ///	RaidLevel
    ///	ReadPolicy
    ///	Size
    ///	StripSize
    ///	VirtualDriveName
    ///	WritePolicy
    /// </summary>
    public class StorageVirtualDriveCreatorUsingUnusedPhysicalDrive : ZalveroManagedObject {
        /// <summary>
        /// Each property descriptor pairs the .NET property name with its XML attribute name, a
        /// version constant and an access type. Descriptors with a closed value list, like this
        /// one, include the empty string as an accepted value, which the matching constants ending
        /// in an underscore mirror.
        /// </summary>
        public new static readonly UcsPropertyMeta AccessPolicyMeta = new UcsPropertyMeta("AccessPolicy", "accessPolicy", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "blocked", "default", "hidden", "read-only", "read-write"}, new string[]{"0-4294967295"});
        public new static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {"enable-self-encrypt"}, new string[]{"0-4294967295"});
        public new static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"trigger", "triggered"}, new string[]{"0-4294967295"});
        public new static readonly UcsPropertyMeta CachePolicyMeta = new UcsPropertyMeta("CachePolicy", "cachePolicy", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "cached-io", "default", "direct-io"}, new string[]{"0-4294967295"});
        public new static readonly UcsPropertyMeta CreatedVirtualDriveDnMeta = new UcsPropertyMeta("CreatedVirtualDriveDn", "createdVirtualDriveDn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[]{"0-4294967295"});
        public new static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[]{"0-4294967295"});
        public new static readonly UcsPropertyMeta DiskCachePolicyMeta = new UcsPropertyMeta("DiskCachePolicy", "diskCachePolicy", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "default", "disabled", "enabled", "unchanged"}, new string[]{"0-4294967295"});
        public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern accepts one or more bracketed, comma-separated number lists, so "[1,2]" and
        /// "[1,2][3,4]" match but "1,2" and "[]" do not.
        /// </summary>
        public new static readonly UcsPropertyMeta DriveGroupMeta = new UcsPropertyMeta("DriveGroup", "driveGroup", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 1, 510, "((\\[\\d+(,\\d+)*\\])(\\[\\d+(,\\d+)*\\])*)", new string[] { }, new string[]{"0-4294967295"});
        public new static readonly UcsPropertyMeta MinRequiredPhysicalDrivesMeta = new UcsPropertyMeta("MinRequiredPhysicalDrives", "minRequiredPhysicalDrives", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[]{"0-4294967295"});
        public new static readonly UcsPropertyMeta OperStatusMeta = new UcsPropertyMeta("OperStatus", "operStatus", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[]{"0-4294967295"});
        public new static readonly UcsPropertyMeta RaidLevelMeta = new UcsPropertyMeta("RaidLevel", "raidLevel", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "0", "1", "10", "5", "50", "6", "60"}, new string[]{"0-4294967295"});
        public new static readonly UcsPropertyMeta ReadPolicyMeta = new UcsPropertyMeta("ReadPolicy", "readPolicy", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "always-read-ahead", "default", "no-read-ahead"}, new string[]{"0-4294967295"});
        public new static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern accepts digits, an optional single space and an optional MB, GB or TB
        /// suffix, for example "100", "100GB" or "100 GB".
        /// </summary>
        public new static readonly UcsPropertyMeta SizeMeta = new UcsPropertyMeta("Size", "size", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 1, 510, "(\\d+\\s?([MGT]B)?)", new string[] { }, new string[]{"0-4294967295"});
        public new static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"});
        public new static readonly UcsPropertyMeta StripSizeMeta = new UcsPropertyMeta("StripSize", "stripSize", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "1024k", "128k", "16k", "256k", "32k", "512k", "64k", "8k", "default"}, new string[]{"0-4294967295"});
        public new static readonly UcsPropertyMeta VirtualDriveNameMeta = new UcsPropertyMeta("VirtualDriveName", "virtualDriveName", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0, 15, null, new string[] { }, new string[]{"0-4294967295"});
        /// <summary>
        /// Both a spaced, capitalised spelling and a lower-case hyphenated spelling of each write
        /// mode are listed, alongside "default" and the empty string.
        /// </summary>
        public new static readonly UcsPropertyMeta WritePolicyMeta = new UcsPropertyMeta("WritePolicy", "writePolicy", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "Always Write Back", "Write Back Good BBU", "Write Through", "always-write-back", "default", "write-back-good-bbu", "write-through"}, new string[]{"0-4294967295"});

        /// <summary>
        /// The class descriptor ties the element name
        /// "storageVirtualDriveCreatorUsingUnusedPhysicalDrive" and the relative name
        /// "virtual-drive-create" to all 19 property descriptors above. That list includes Dn, Rn
        /// and Status, whose backing fields live in the base class.
        /// </summary>
        public new static readonly UcsMoMeta Meta = new UcsMoMeta("StorageVirtualDriveCreatorUsingUnusedPhysicalDrive", "storageVirtualDriveCreatorUsingUnusedPhysicalDrive", "virtual-drive-create", _VersionMeta.Version201a, UcsMoMeta.AccessType.Read, new string[] { "StorageUnusedLocalDisk" }, new string[] { "admin" }, new[] {AccessPolicyMeta, AdminActionMeta, AdminStateMeta, CachePolicyMeta, CreatedVirtualDriveDnMeta, DescriptionMeta, DiskCachePolicyMeta, DnMeta, DriveGroupMeta, MinRequiredPhysicalDrivesMeta, OperStatusMeta, RaidLevelMeta, ReadPolicyMeta, RnMeta, SizeMeta, StatusMeta, StripSizeMeta, VirtualDriveNameMeta, WritePolicyMeta});

        /// <summary>
        /// Reuses the descriptor of the companion Modular class instead of building a second one
        /// here.
        /// </summary>
        public new static readonly UcsMoMeta ModularMeta = StorageVirtualDriveCreatorUsingUnusedPhysicalDriveModular.Meta;

        /// <summary>
        /// This field is static but not readonly, so the array it refers to can be replaced or
        /// changed at run time.
        /// </summary>
        public new static string[] AccessPrivilege = {"admin"};

        #region Constants
        /// <summary>
        /// Constants ending in a bare underscore stand for the empty string, which every closed
        /// value list above accepts.
        /// </summary>
        public const string ACCESS_POLICY_ = "";
        public const string ACCESS_POLICY_BLOCKED = "blocked";
        public const string ACCESS_POLICY_DEFAULT = "default";
        public const string ACCESS_POLICY_HIDDEN = "hidden";
        public const string ACCESS_POLICY_READ_ONLY = "read-only";
        public const string ACCESS_POLICY_READ_WRITE = "read-write";
        public const string ADMIN_ACTION_ENABLE_SELF_ENCRYPT = "enable-self-encrypt";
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
        public const string RAID_LEVEL_ = "";
        public const string RAID_LEVEL_0 = "0";
        public const string RAID_LEVEL_1 = "1";
        public const string RAID_LEVEL_10 = "10";
        public const string RAID_LEVEL_5 = "5";
        public const string RAID_LEVEL_50 = "50";
        public const string RAID_LEVEL_6 = "6";
        public const string RAID_LEVEL_60 = "60";
        public const string READ_POLICY_ = "";
        public const string READ_POLICY_ALWAYS_READ_AHEAD = "always-read-ahead";
        public const string READ_POLICY_DEFAULT = "default";
        public const string READ_POLICY_NO_READ_AHEAD = "no-read-ahead";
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
        public const string WRITE_POLICY_ALWAYS_WRITE_BACK = "Always Write Back";
        public const string WRITE_POLICY_WRITE_BACK_GOOD_BBU = "Write Back Good BBU";
        public const string WRITE_POLICY_WRITE_THROUGH = "Write Through";
        /// <summary>
        /// A leading underscore marks the hyphenated spellings, so their names do not clash with
        /// the capitalised constants that share the same words.
        /// </summary>
        public const string _WRITE_POLICY_ALWAYS_WRITE_BACK = "always-write-back";
        public const string WRITE_POLICY_DEFAULT = "default";
        public const string _WRITE_POLICY_WRITE_BACK_GOOD_BBU = "write-back-good-bbu";
        public const string _WRITE_POLICY_WRITE_THROUGH = "write-through";

        /// <summary>
        /// Bits 0x10 through 0x8000 track the twelve writable properties of this class. WriteXml
        /// checks the lower bits 0x1, 0x2, 0x4 and 0x8 as literals for dn, rn, status and the extra
        /// properties.
        /// </summary>
        private const uint FLD_MASK0_ACCESSPOLICY = 0x10;
        private const uint FLD_MASK0_ADMINACTION = 0x20;
        private const uint FLD_MASK0_ADMINSTATE = 0x40;
        private const uint FLD_MASK0_CACHEPOLICY = 0x80;
        private const uint FLD_MASK0_DISKCACHEPOLICY = 0x100;
        private const uint FLD_MASK0_DRIVEGROUP = 0x200;
        private const uint FLD_MASK0_RAIDLEVEL = 0x400;
        private const uint FLD_MASK0_READPOLICY = 0x800;
        private const uint FLD_MASK0_SIZE = 0x1000;
        private const uint FLD_MASK0_STRIPSIZE = 0x2000;
        private const uint FLD_MASK0_VIRTUALDRIVENAME = 0x4000;
        private const uint FLD_MASK0_WRITEPOLICY = 0x8000;
        /// <summary>
        /// 0xFFFF covers all sixteen bits, the four lower ones included, so MarkDirty flags every
        /// writable attribute and the extra properties at once.
        /// </summary>
        private const uint FLD_MASK0 = 0xFFFF;
        #endregion

        #region Fields
        /// <summary>
        /// All fields stay null until a setter or LoadFromXml assigns them, because the constructor
        /// sets nothing.
        /// </summary>
        private string accessPolicy;
        private string adminAction;
        private string adminState;
        private string cachePolicy;
        /// <summary>
        /// CreatedVirtualDriveDn, Description, MinRequiredPhysicalDrives and OperStatus have no
        /// mask bit and no setter, so only LoadFromXml can fill them.
        /// </summary>
        private string createdVirtualDriveDn;
        private string description;
        private string diskCachePolicy;
        private string driveGroup;
        private string minRequiredPhysicalDrives;
        private string operStatus;
        private string raidLevel;
        private string readPolicy;
        private string size;
        private string stripSize;
        private string virtualDriveName;
        private string writePolicy;
        #endregion

        #region Constructors
        public StorageVirtualDriveCreatorUsingUnusedPhysicalDrive()
        {}
        #endregion

        #region Properties
        /// <summary>
        /// Overwrites the mask rather than OR-ing into it, so every bit in FLD_MASK0 ends up set,
        /// and a later DirtyOnly write emits dn, rn, status, the extra properties and every
        /// writable attribute.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Like every setter here, this one sets its mask bit before storing the value and does not
        /// compare old and new values, so assigning the current value or null still marks the
        /// attribute dirty.
        /// </summary>
        public string AccessPolicy
        {
            get {
                return accessPolicy;
            }
            set {
                dirtyMask0 |= FLD_MASK0_ACCESSPOLICY;
                accessPolicy = value;
            }
        }

        public string AdminAction
        {
            get {
                return adminAction;
            }
            set {
                dirtyMask0 |= FLD_MASK0_ADMINACTION;
                adminAction = value;
            }
        }

        public string AdminState
        {
            get {
                return adminState;
            }
            set {
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                adminState = value;
            }
        }

        public string CachePolicy
        {
            get {
                return cachePolicy;
            }
            set {
                dirtyMask0 |= FLD_MASK0_CACHEPOLICY;
                cachePolicy = value;
            }
        }

        /// <summary>
        /// This property has no setter, and WriteXml emits it only for the Normal option.
        /// </summary>
        public string CreatedVirtualDriveDn
        {
            get {
                return createdVirtualDriveDn;
            }
        }

        public string Description
        {
            get {
                return description;
            }
        }

        public string DiskCachePolicy
        {
            get {
                return diskCachePolicy;
            }
            set {
                dirtyMask0 |= FLD_MASK0_DISKCACHEPOLICY;
                diskCachePolicy = value;
            }
        }

        /// <summary>
        /// The setter stores the value as given, and nothing in this class checks it against the
        /// descriptor's pattern.
        /// </summary>
        public string DriveGroup
        {
            get {
                return driveGroup;
            }
            set {
                dirtyMask0 |= FLD_MASK0_DRIVEGROUP;
                driveGroup = value;
            }
        }

        public string MinRequiredPhysicalDrives
        {
            get {
                return minRequiredPhysicalDrives;
            }
        }

        public string OperStatus
        {
            get {
                return operStatus;
            }
        }

        public string RaidLevel
        {
            get {
                return raidLevel;
            }
            set {
                dirtyMask0 |= FLD_MASK0_RAIDLEVEL;
                raidLevel = value;
            }
        }

        public string ReadPolicy
        {
            get {
                return readPolicy;
            }
            set {
                dirtyMask0 |= FLD_MASK0_READPOLICY;
                readPolicy = value;
            }
        }

        public string Size
        {
            get {
                return size;
            }
            set {
                dirtyMask0 |= FLD_MASK0_SIZE;
                size = value;
            }
        }

        public string StripSize
        {
            get {
                return stripSize;
            }
            set {
                dirtyMask0 |= FLD_MASK0_STRIPSIZE;
                stripSize = value;
            }
        }

        public string VirtualDriveName
        {
            get {
                return virtualDriveName;
            }
            set {
                dirtyMask0 |= FLD_MASK0_VIRTUALDRIVENAME;
                virtualDriveName = value;
            }
        }

        public string WritePolicy
        {
            get {
                return writePolicy;
            }
            set {
                dirtyMask0 |= FLD_MASK0_WRITEPOLICY;
                writePolicy = value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The object is cast to UcsBase, so passing a ManagedObject that is not a UcsBase throws
        /// InvalidCastException instead of being added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
             child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Delegates to the overload below with this class's own element name, so callers that
        /// embed the object under another tag use that overload directly.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Normal) {
            this.WriteXml(w, "storageVirtualDriveCreatorUsingUnusedPhysicalDrive", option);
        }

        /// <summary>
        /// Writable attributes are written unless the option is DirtyOnly and their bit is clear.
        /// Read-only attributes are written only when the option is exactly Normal. For example,
        /// with only 0x400 set, a DirtyOnly call writes just raidLevel followed by any child
        /// output.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Normal) {
            // When nothing is dirty, a DirtyOnly call returns before opening the element, so no
            // empty tag is produced.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) 
                return;

            w.WriteStartElement(localName);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_ACCESSPOLICY) != 0)
                w.WriteAttributeString("accessPolicy", accessPolicy);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_ADMINACTION) != 0)
                w.WriteAttributeString("adminAction", adminAction);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
                w.WriteAttributeString("adminState", adminState);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CACHEPOLICY) != 0)
                w.WriteAttributeString("cachePolicy", cachePolicy);

            // Read-only values are skipped for every option other than Normal, not just for
            // DirtyOnly.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("createdVirtualDriveDn", createdVirtualDriveDn);

            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("description", description);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DISKCACHEPOLICY) != 0)
                w.WriteAttributeString("diskCachePolicy", diskCachePolicy);
            // The literal bit 0x1 guards dn; the bit is cleared or set by inherited code, not by
            // any setter in this class.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x1u) != 0)
                w.WriteAttributeString("dn", dn);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DRIVEGROUP) != 0)
                w.WriteAttributeString("driveGroup", driveGroup);

            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("minRequiredPhysicalDrives", minRequiredPhysicalDrives);

            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("operStatus", operStatus);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_RAIDLEVEL) != 0)
                w.WriteAttributeString("raidLevel", raidLevel);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_READPOLICY) != 0)
                w.WriteAttributeString("readPolicy", readPolicy);
            // The literal bit 0x2 guards rn.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x2u) != 0)
                w.WriteAttributeString("rn", rn);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_SIZE) != 0)
                w.WriteAttributeString("size", size);
            // The literal bit 0x4 guards status.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x4u) != 0)
                w.WriteAttributeString("status", status);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_STRIPSIZE) != 0)
                w.WriteAttributeString("stripSize", stripSize);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VIRTUALDRIVENAME) != 0)
                w.WriteAttributeString("virtualDriveName", virtualDriveName);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_WRITEPOLICY) != 0)
                w.WriteAttributeString("writePolicy", writePolicy);

            // Bit 0x8 gates all extra attributes together, so a DirtyOnly write emits either every
            // one of them or none.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x8u) != 0) {
                foreach (string key in xtraProperty.Keys) {
                    // The first letter is lowered here because LoadFromXml raised it when storing
                    // the key, so an unknown attribute such as "fooBar" goes out with the same
                    // name it came in with.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children must be written before the end tag so that they nest inside this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Attributes are read first and child elements second. The reader is expected to be on
        /// this object's start element and, for a non-empty element, is left on the matching end
        /// tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
            // This flag has to be captured before moving to the attributes, because once the
            // reader sits on an attribute node IsEmptyElement reports false.
            var isEmpty = r.IsEmptyElement;

            // The handle is stored before any children are created, and the same handle is passed
            // down to each child's load.
            this.SetHandle(handle);
            // Fields absent from the element keep their earlier values, because only attributes
            // that are actually present are assigned.
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "accessPolicy":
                            accessPolicy = r.Value;
                            break;
                        case "adminAction":
                            adminAction = r.Value;
                            break;
                        case "adminState":
                            adminState = r.Value;
                            break;
                        case "cachePolicy":
                            cachePolicy = r.Value;
                            break;
                        case "createdVirtualDriveDn":
                            createdVirtualDriveDn = r.Value;
                            break;
                        case "description":
                            description = r.Value;
                            break;
                        case "diskCachePolicy":
                            diskCachePolicy = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "driveGroup":
                            driveGroup = r.Value;
                            break;
                        case "minRequiredPhysicalDrives":
                            minRequiredPhysicalDrives = r.Value;
                            break;
                        case "operStatus":
                            operStatus = r.Value;
                            break;
                        case "raidLevel":
                            raidLevel = r.Value;
                            break;
                        case "readPolicy":
                            readPolicy = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "size":
                            size = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "stripSize":
                            stripSize = r.Value;
                            break;
                        case "virtualDriveName":
                            virtualDriveName = r.Value;
                            break;
                        case "writePolicy":
                            writePolicy = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept under a key with the first letter
                            // raised, which WriteXml reverses when writing.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // Any exception thrown while handling an attribute sends that attribute to the
                    // extra-property map under the same raised-first-letter key.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag to consume, so reading stops
            // here.
            if (isEmpty) return;
            // Reads forward until the first end tag at this level, which is this element's own
            // close. Text and other non-element nodes are ignored.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element) {
                    // When the handle is null, the child type is resolved with ModelType.Blade.
                    // Otherwise the handle is cast to ZalveroHandle, so a handle of any other type
                    // throws here.
                    UcsBase child = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Blade);
                    // The child is added to the list before it loads, so it is kept even if its
                    // own loading throws partway through.
                    this.child.Add(child);
                    // Each child consumes its own subtree, which leaves the reader on the child's
                    // end tag so this loop does not treat it as its own end.
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the same fixed relative name that the class descriptor carries, so every
        /// instance uses "virtual-drive-create" as its rn.
        /// </summary>
        public static string MakeRn() {
            return "virtual-drive-create";
        }
        #endregion
    }
}
