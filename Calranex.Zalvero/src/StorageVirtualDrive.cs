/*
 * Models one virtual drive as a managed object whose settings and state are kept as raw strings
 * and moved to and from XML attributes. LoadFromXml fills the backing fields straight from
 * attributes, keeps unrecognised ones in xtraProperty and builds child objects through
 * ClassFactory. WriteXml emits the same attributes again in the same alphabetical order. Eleven
 * properties have public setters, and each setter records its own bit in the shared dirtyMask0, so
 * that WriteXml with the Dirty option sends only what changed. The static meta entries describe
 * every attribute and the object type, and MakeRn builds the relative name that follows Meta's
 * "vd-[Id]" pattern.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
/// <summary>
/// dirtyMask0, dn, rn, status, xtraProperty and child are used here but declared nowhere in this
/// class, so they come from the base class chain and are shared with its serialisation helpers.
/// </summary>
public class StorageVirtualDrive : ZalveroManagedObject
{
    /// <summary>
    /// Each prefix group lists the exact text values that the matching property meta below accepts.
    /// The properties store and compare these as plain strings, with no enum conversion.
    /// </summary>
    public const string ACCESS_POLICY_ = "";
    public const string ACCESS_POLICY_TRANSPORT_READY = "Transport Ready";
    public const string ACCESS_POLICY_BLOCKED = "blocked";
    public const string ACCESS_POLICY_DEFAULT = "default";
    public const string ACCESS_POLICY_HIDDEN = "hidden";
    public const string ACCESS_POLICY_READ_ONLY = "read-only";
    public const string ACCESS_POLICY_READ_WRITE = "read-write";
    public const string ADMIN_ACTION_CANCEL_INITIALIZATION = "cancel-initialization";
    public const string ADMIN_ACTION_CLEAR_TRANSPORT_READY = "clear-transport-ready";
    public const string ADMIN_ACTION_ENABLE_SELF_ENCRYPT = "enable-self-encrypt";
    public const string ADMIN_ACTION_HIDE_VIRTUAL_DRIVE = "hide-virtual-drive";
    public const string ADMIN_ACTION_RECONSTRUCT_VIRTUAL_DRIVE = "reconstruct-virtual-drive";
    public const string ADMIN_ACTION_SET_BOOT_DRIVE = "set-boot-drive";
    public const string ADMIN_ACTION_SET_TRANSPORT_READY = "set-transport-ready";
    public const string ADMIN_ACTION_START_FAST_INITIALIZATION = "start-fast-initialization";
    public const string ADMIN_ACTION_START_FULL_INITIALIZATION = "start-full-initialization";
    public const string ADMIN_ACTION_UNHIDE_VIRTUAL_DRIVE = "unhide-virtual-drive";
    public const string CACHE_POLICY_ = "";
    public const string CACHE_POLICY_CACHED_IO = "cached-io";
    public const string CACHE_POLICY_DEFAULT = "default";
    public const string CACHE_POLICY_DIRECT_IO = "direct-io";
    public const string DISK_CACHE_POLICY_ = "";
    public const string DISK_CACHE_POLICY_DEFAULT = "default";
    public const string DISK_CACHE_POLICY_DISABLED = "disabled";
    public const string DISK_CACHE_POLICY_ENABLED = "enabled";
    public const string DISK_CACHE_POLICY_UNCHANGED = "unchanged";
    public const string HOTSPARE_ACTION_EXCLUDE_ALL = "exclude-all";
    public const string HOTSPARE_ACTION_INCLUDE_ALL = "include-all";
    public const string HOTSPARE_ACTION_INCLUDE_DHSP = "include-dhsp";
    /// <summary>
    /// RAID levels are digit strings, not numbers, because RaidLevel is a string property and
    /// RaidLevelMeta lists the same text values.
    /// </summary>
    public const string RAID_LEVEL_0 = "0";
    public const string RAID_LEVEL_1 = "1";
    public const string RAID_LEVEL_5 = "5";
    public const string RAID_LEVEL_6 = "6";
    public const string READ_POLICY_ = "";
    public const string READ_POLICY_ALWAYS_READ_AHEAD = "always-read-ahead";
    public const string READ_POLICY_DEFAULT = "default";
    public const string READ_POLICY_NO_READ_AHEAD = "no-read-ahead";
    /// <summary>
    /// Each requested write cache policy exists in two spellings: title case with spaces, and
    /// lowercase hyphenated under the names with a leading underscore.
    /// RequestedWriteCachePolicyMeta accepts both spellings and "default", so code reading the
    /// value has to handle either form.
    /// </summary>
    public const string REQUESTED_WRITE_CACHE_POLICY_ALWAYS_WRITE_BACK = "Always Write Back";
    public const string REQUESTED_WRITE_CACHE_POLICY_WRITE_BACK_GOOD_BBU = "Write Back Good BBU";
    public const string REQUESTED_WRITE_CACHE_POLICY_WRITE_THROUGH = "Write Through";
    public const string _REQUESTED_WRITE_CACHE_POLICY_ALWAYS_WRITE_BACK = "always-write-back";
    public const string REQUESTED_WRITE_CACHE_POLICY_DEFAULT = "default";
    public const string _REQUESTED_WRITE_CACHE_POLICY_WRITE_BACK_GOOD_BBU = "write-back-good-bbu";
    public const string _REQUESTED_WRITE_CACHE_POLICY_WRITE_THROUGH = "write-through";
    public const string STRIP_SIZE_ = "";
    /// <summary>
    /// Strip sizes are text such as "64k". StripSize has no setter, so these values only ever
    /// arrive through LoadFromXml.
    /// </summary>
    public const string STRIP_SIZE_1024K = "1024k";
    public const string STRIP_SIZE_128K = "128k";
    public const string STRIP_SIZE_16K = "16k";
    public const string STRIP_SIZE_256K = "256k";
    public const string STRIP_SIZE_32K = "32k";
    public const string STRIP_SIZE_512K = "512k";
    public const string STRIP_SIZE_64K = "64k";
    public const string STRIP_SIZE_8K = "8k";

    /// <summary>
    /// Assigns rather than ORs the full mask, so afterwards every tracked bit is set. The next
    /// Dirty write then sends every settable attribute plus dn, rn, status and the extra
    /// properties.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Bit layout of dirtyMask0: WriteXml tests bits 0 to 3 directly for dn, rn, status and the
    /// extra properties, and bits 4 to 14 are assigned here, one for each of the eleven fields that
    /// have a setter.
    /// </summary>
    private const uint FLD_MASK0_ACCESSPOLICY = (uint)1 << 4;

    private const uint FLD_MASK0_ADMINACTION = (uint)1 << 5;

    private const uint FLD_MASK0_CACHEPOLICY = (uint)1 << 6;

    private const uint FLD_MASK0_DISKCACHEPOLICY = (uint)1 << 7;

    private const uint FLD_MASK0_HOTSPAREACTION = (uint)1 << 8;

    private const uint FLD_MASK0_ID = (uint)1 << 9;

    private const uint FLD_MASK0_PHYSICALDRIVESLIST = (uint)1 << 10;

    private const uint FLD_MASK0_RAIDLEVEL = (uint)1 << 11;

    private const uint FLD_MASK0_READPOLICY = (uint)1 << 12;

    private const uint FLD_MASK0_REQUESTEDWRITECACHEPOLICY = (uint)1 << 13;

    private const uint FLD_MASK0_VIRTUALDRIVENAME = (uint)1 << 14;

    /// <summary>
    /// 32767 is 2^15 - 1, or 0x7FFF, which sets bits 0 through 14. The highest of these is
    /// FLD_MASK0_VIRTUALDRIVENAME at 1 &lt;&lt; 14 = 16384, so this mask covers every bit the class
    /// uses.
    /// </summary>
    private const uint FLD_MASK0 = 32767u;

    /// <summary>
    /// The first two arguments of each meta pair the property name with the XML attribute name that
    /// WriteXml and LoadFromXml use. In this allowed list "default" is written as a literal, which
    /// has the same text as ACCESS_POLICY_DEFAULT.
    /// </summary>
    public static readonly UcsPropertyMeta AccessPolicyMeta = new UcsPropertyMeta("AccessPolicy", "accessPolicy", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"", ACCESS_POLICY_TRANSPORT_READY, ACCESS_POLICY_BLOCKED, "default", ACCESS_POLICY_HIDDEN, ACCESS_POLICY_READ_ONLY, ACCESS_POLICY_READ_WRITE}, new string[] {@"0-4294967295"});

    /// <summary>
    /// Only eight of the ten ADMIN_ACTION constants appear in this allowed list. The
    /// hide-virtual-drive and unhide-virtual-drive values are not among them.
    /// </summary>
    public static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, new uint?( 0 ), new uint?( 510 ), null, new string[]{ADMIN_ACTION_CANCEL_INITIALIZATION, ADMIN_ACTION_CLEAR_TRANSPORT_READY, ADMIN_ACTION_ENABLE_SELF_ENCRYPT, ADMIN_ACTION_RECONSTRUCT_VIRTUAL_DRIVE, ADMIN_ACTION_SET_BOOT_DRIVE, ADMIN_ACTION_SET_TRANSPORT_READY, ADMIN_ACTION_START_FAST_INITIALIZATION, ADMIN_ACTION_START_FULL_INITIALIZATION}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta AllowBackgroundInitMeta = new UcsPropertyMeta("AllowBackgroundInit", "allowBackgroundInit", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, new uint?( 0 ), new uint?( 510 ), null, new string[]{}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta AutoDeleteOldestMeta = new UcsPropertyMeta("AutoDeleteOldest", "autoDeleteOldest", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, new uint?( 0 ), new uint?( 510 ), null, new string[]{}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta AutoSnapshotMeta = new UcsPropertyMeta("AutoSnapshot", "autoSnapshot", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, new uint?( 0 ), new uint?( 510 ), null, new string[]{}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta BootDriveMeta = new UcsPropertyMeta("BootDrive", "bootDrive", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.Internal, new uint?( 0 ), new uint?( 510 ), null, new string[]{}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta CachePolicyMeta = new UcsPropertyMeta("CachePolicy", "cachePolicy", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"", CACHE_POLICY_CACHED_IO, "default", CACHE_POLICY_DIRECT_IO}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta CurrentWriteCachePolicyMeta = new UcsPropertyMeta("CurrentWriteCachePolicy", "currentWriteCachePolicy", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.Internal, new uint?( 0 ), new uint?( 510 ), null, new string[]{}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta DiskCachePolicyMeta = new UcsPropertyMeta("DiskCachePolicy", "diskCachePolicy", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"", "default", DISK_CACHE_POLICY_DISABLED, DISK_CACHE_POLICY_ENABLED, DISK_CACHE_POLICY_UNCHANGED}, new string[] {@"0-4294967295"});

    /// <summary>
    /// DnMeta and RnMeta carry 255 in the position where most other metas carry 510.
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, new uint?( 0 ), new uint?( 255 ), null, new string[]{}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta DriveStateMeta = new UcsPropertyMeta("DriveState", "driveState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, new uint?( 0 ), new uint?( 510 ), null, new string[]{}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta DrivesPerSpanMeta = new UcsPropertyMeta("DrivesPerSpan", "drivesPerSpan", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, new uint?( 0 ), new uint?( 510 ), null, new string[]{}, new string[] {@"0-4294967295"});

    /// <summary>
    /// The allowed values accept six spellings of yes/no and true/false. Code that reads FdeCapable
    /// or FdeEnabled cannot rely on a single form.
    /// </summary>
    public static readonly UcsPropertyMeta FdeCapableMeta = new UcsPropertyMeta("FdeCapable", "fdeCapable", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{"No", "Yes", "false", "no", "true", "yes"}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta FdeEnabledMeta = new UcsPropertyMeta("FdeEnabled", "fdeEnabled", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{"No", "Yes", "false", "no", "true", "yes"}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta HealthMeta = new UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, new uint?( 0 ), new uint?( 510 ), null, new string[]{}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta HotspareActionMeta = new UcsPropertyMeta("HotspareAction", "hotspareAction", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, new uint?( 0 ), new uint?( 510 ), null, new string[]{HOTSPARE_ACTION_EXCLUDE_ALL, HOTSPARE_ACTION_INCLUDE_ALL, HOTSPARE_ACTION_INCLUDE_DHSP}, new string[] {@"0-4294967295"});

    /// <summary>
    /// Id is the naming property. Its value fills the [Id] slot in Meta's "vd-[Id]" pattern, the
    /// same way MakeRn builds the relative name.
    /// </summary>
    public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.NamingProperty, new uint?( 0 ), new uint?( 510 ), null, new string[]{}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, new uint?( 0 ), new uint?( 510 ), null, new string[]{}, new string[] {@"0-4294967295"});

    /// <summary>
    /// The pattern matches runs of digits separated by commas, such as "1,2,5".
    /// </summary>
    public static readonly UcsPropertyMeta PhysicalDrivesListMeta = new UcsPropertyMeta("PhysicalDrivesList", "physicalDrivesList", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, new uint?( 1 ), new uint?( 510 ), @"(\d+(,\d+)*)", new string[]{}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta RaidLevelMeta = new UcsPropertyMeta("RaidLevel", "raidLevel", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, new uint?( 0 ), new uint?( 510 ), null, new string[]{"0", "1", "5", "6"}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta ReadPolicyMeta = new UcsPropertyMeta("ReadPolicy", "readPolicy", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"", READ_POLICY_ALWAYS_READ_AHEAD, "default", READ_POLICY_NO_READ_AHEAD}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta RequestedWriteCachePolicyMeta = new UcsPropertyMeta("RequestedWriteCachePolicy", "requestedWriteCachePolicy", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, new uint?( 0 ), new uint?( 510 ), null, new string[]{REQUESTED_WRITE_CACHE_POLICY_ALWAYS_WRITE_BACK, REQUESTED_WRITE_CACHE_POLICY_WRITE_BACK_GOOD_BBU, REQUESTED_WRITE_CACHE_POLICY_WRITE_THROUGH, _REQUESTED_WRITE_CACHE_POLICY_ALWAYS_WRITE_BACK, "default", _REQUESTED_WRITE_CACHE_POLICY_WRITE_BACK_GOOD_BBU, _REQUESTED_WRITE_CACHE_POLICY_WRITE_THROUGH}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, new uint?( 0 ), new uint?( 255 ), null, new string[]{}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta SizeMeta = new UcsPropertyMeta("Size", "size", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, new uint?( 0 ), new uint?( 510 ), null, new string[]{}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta SpanDepthMeta = new UcsPropertyMeta("SpanDepth", "spanDepth", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, new uint?( 0 ), new uint?( 510 ), null, new string[]{}, new string[] {@"0-4294967295"});

    /// <summary>
    /// The status field itself lives in the base class. WriteXml guards it with bit 2 of
    /// dirtyMask0.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"", "created", "deleted", "modified", "removed"}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta StripSizeMeta = new UcsPropertyMeta("StripSize", "stripSize", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{"", STRIP_SIZE_1024K, STRIP_SIZE_128K, STRIP_SIZE_16K, STRIP_SIZE_256K, STRIP_SIZE_32K, STRIP_SIZE_512K, STRIP_SIZE_64K, STRIP_SIZE_8K}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta TargetIdMeta = new UcsPropertyMeta("TargetId", "targetId", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.Internal, new uint?( 0 ), new uint?( 510 ), null, new string[]{}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta VdStatusMeta = new UcsPropertyMeta("VdStatus", "vdStatus", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, new uint?( 0 ), new uint?( 510 ), null, new string[]{}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta VirtualDriveNameMeta = new UcsPropertyMeta("VirtualDriveName", "virtualDriveName", typeof(string), _VersionMeta.Version208d, UcsPropertyMeta.AccessType.Internal, new uint?( 0 ), new uint?( 15 ), null, new string[]{}, new string[] {@"0-4294967295"});

    public static readonly UcsPropertyMeta WriteCachePolicyMeta = new UcsPropertyMeta("WriteCachePolicy", "writeCachePolicy", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Internal, new uint?( 0 ), new uint?( 510 ), null, new string[]{}, new string[] {@"0-4294967295"});

    /// <summary>
    /// The element name "storageVirtualDrive" matches the default localName in WriteXml, and
    /// "vd-[Id]" matches MakeRn. The property metas are listed in alphabetical order. childAction
    /// and readAheadPolicy are read and written as attributes but have no entry in this list.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageVirtualDrive", "storageVirtualDrive", "vd-[Id]", _VersionMeta.Version151f,  UcsMoMeta.AccessType.ReadOnly, new string[]{"FaultInst", "StorageLocalDiskUsage", "StorageOperation"}, new string[]{"admin", ACCESS_POLICY_READ_ONLY, "user"}, new UcsPropertyMeta[]{AccessPolicyMeta, AdminActionMeta, AllowBackgroundInitMeta, AutoDeleteOldestMeta, AutoSnapshotMeta, BootDriveMeta, CachePolicyMeta, CurrentWriteCachePolicyMeta, DiskCachePolicyMeta, DnMeta, DriveStateMeta, DrivesPerSpanMeta, FdeCapableMeta, FdeEnabledMeta, HealthMeta, HotspareActionMeta, IdMeta, NameMeta, PhysicalDrivesListMeta, RaidLevelMeta, ReadPolicyMeta, RequestedWriteCachePolicyMeta, RnMeta, SizeMeta, SpanDepthMeta, StatusMeta, StripSizeMeta, TargetIdMeta, VdStatusMeta, VirtualDriveNameMeta, WriteCachePolicyMeta});

    /// <summary>
    /// Exposes the meta of StorageVirtualDriveModular through this class.
    /// </summary>
    public static readonly UcsMoMeta ModularMeta = StorageVirtualDriveModular.Meta;

    /// <summary>
    /// Every backing field holds the attribute text exactly as received, with no parsing. A field
    /// stays null until LoadFromXml or a setter assigns it.
    /// </summary>
    private string accessPolicy;

    private string adminAction;

    private string allowBackgroundInit;

    private string autoDeleteOldest;

    private string autoSnapshot;

    private string bootDrive;

    private string cachePolicy;

    /// <summary>
    /// childAction has no setter and only a protected internal getter. Its value comes solely from
    /// LoadFromXml, and it is written only under the Default option.
    /// </summary>
    private string childAction;

    private string currentWriteCachePolicy;

    private string diskCachePolicy;

    private string driveState;

    private string drivesPerSpan;

    private string fdeCapable;

    private string fdeEnabled;

    private string health;

    private string hotspareAction;

    private string id;

    private string name;

    private string physicalDrivesList;

    private string raidLevel;

    /// <summary>
    /// readAheadPolicy is a separate attribute from readPolicy. It has no setter and no meta entry,
    /// and is only loaded and written back under Default.
    /// </summary>
    private string readAheadPolicy;

    private string readPolicy;

    private string requestedWriteCachePolicy;

    private string size;

    private string spanDepth;

    private string stripSize;

    private string targetId;

    private string vdStatus;

    private string virtualDriveName;

    private string writeCachePolicy;

    /// <summary>
    /// Holds the same three privilege names as Meta's privilege array, in a different order.
    /// "read-only" is spelled through ACCESS_POLICY_READ_ONLY only because the text is identical.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{"admin", "user", ACCESS_POLICY_READ_ONLY};

    public string AccessPolicy
    {
        get
        {
            return this.accessPolicy;
        }

        set
        {
            // Every setter ORs its bit in before storing, so assigning the same value again still
            // marks the field dirty. No setter checks the value against the meta's allowed list.
            // For example, on a fresh object with mask 0, setting AccessPolicy leaves the mask at
            // 16.
            this.dirtyMask0 |= FLD_MASK0_ACCESSPOLICY;
            this.accessPolicy = value;
        }
    }

    public string AdminAction
    {
        get
        {
            return this.adminAction;
        }

        set
        {
            // Bit 5, value 32. An action string assigned here is sent by the next Dirty write like
            // any other changed field.
            this.dirtyMask0 |= FLD_MASK0_ADMINACTION;
            this.adminAction = value;
        }
    }

    /// <summary>
    /// Properties without a setter get their values only from LoadFromXml. They never set a dirty
    /// bit and are written only under the Default option.
    /// </summary>
    public string AllowBackgroundInit
    {
        get
        {
            return this.allowBackgroundInit;
        }
    }

    public string AutoDeleteOldest
    {
        get
        {
            return this.autoDeleteOldest;
        }
    }

    public string AutoSnapshot
    {
        get
        {
            return this.autoSnapshot;
        }
    }

    public string BootDrive
    {
        get
        {
            return this.bootDrive;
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
            this.dirtyMask0 |= FLD_MASK0_CACHEPOLICY;
            this.cachePolicy = value;
        }
    }

    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
    }

    public string CurrentWriteCachePolicy
    {
        get
        {
            return this.currentWriteCachePolicy;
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
            this.dirtyMask0 |= FLD_MASK0_DISKCACHEPOLICY;
            this.diskCachePolicy = value;
        }
    }

    public string DriveState
    {
        get
        {
            return this.driveState;
        }
    }

    public string DrivesPerSpan
    {
        get
        {
            return this.drivesPerSpan;
        }
    }

    public string FdeCapable
    {
        get
        {
            return this.fdeCapable;
        }
    }

    public string FdeEnabled
    {
        get
        {
            return this.fdeEnabled;
        }
    }

    public string Health
    {
        get
        {
            return this.health;
        }
    }

    public string HotspareAction
    {
        get
        {
            return this.hotspareAction;
        }

        set
        {
            this.dirtyMask0 |= FLD_MASK0_HOTSPAREACTION;
            this.hotspareAction = value;
        }
    }

    public string Id
    {
        get
        {
            return this.id;
        }

        set
        {
            // Marks bit 9 (512) and changes only id. The rn and dn fields are not rebuilt here;
            // MakeRn gives the relative name that matches a new id.
            this.dirtyMask0 |= FLD_MASK0_ID;
            this.id = value;
        }
    }

    public string Name
    {
        get
        {
            return this.name;
        }
    }

    public string PhysicalDrivesList
    {
        get
        {
            return this.physicalDrivesList;
        }

        set
        {
            // Assigning "1,2" marks bit 10 (1024). Nothing here checks the value against
            // PhysicalDrivesListMeta's pattern.
            this.dirtyMask0 |= FLD_MASK0_PHYSICALDRIVESLIST;
            this.physicalDrivesList = value;
        }
    }

    public string RaidLevel
    {
        get
        {
            return this.raidLevel;
        }

        set
        {
            // Bit 11 (2048). Trace: set RaidLevel = "5" on a mask of 0, and the mask becomes 2048.
            // A later Dirty write then emits raidLevel, skips every other guarded attribute, and
            // still passes Dirty on to the children.
            this.dirtyMask0 |= FLD_MASK0_RAIDLEVEL;
            this.raidLevel = value;
        }
    }

    public string ReadAheadPolicy
    {
        get
        {
            return this.readAheadPolicy;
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
            this.dirtyMask0 |= FLD_MASK0_READPOLICY;
            this.readPolicy = value;
        }
    }

    public string RequestedWriteCachePolicy
    {
        get
        {
            return this.requestedWriteCachePolicy;
        }

        set
        {
            this.dirtyMask0 |= FLD_MASK0_REQUESTEDWRITECACHEPOLICY;
            this.requestedWriteCachePolicy = value;
        }
    }

    public string Size
    {
        get
        {
            return this.size;
        }
    }

    public string SpanDepth
    {
        get
        {
            return this.spanDepth;
        }
    }

    public string StripSize
    {
        get
        {
            return this.stripSize;
        }
    }

    public string TargetId
    {
        get
        {
            return this.targetId;
        }
    }

    public string VdStatus
    {
        get
        {
            return this.vdStatus;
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
            // VirtualDriveNameMeta is marked Internal, but this property has a setter, so its
            // changes are tracked by bit 14 and included in Dirty output.
            this.dirtyMask0 |= FLD_MASK0_VIRTUALDRIVENAME;
            this.virtualDriveName = value;
        }
    }

    public string WriteCachePolicy
    {
        get
        {
            return this.writeCachePolicy;
        }
    }

    /// <summary>
    /// The cast throws InvalidCastException for an object that is not a UcsBase. Adding a child
    /// changes no dirty bit; the child is written later through childWriteXml.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        base.child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
    {
        // Uses the element name from Meta, so the output reloads under the same name that
        // ClassFactory sees.
        WriteXml(w, "storageVirtualDrive", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
    {
        // Under Dirty, a clean object writes nothing at all, not even an empty element, so a
        // parent serialising its children simply omits it.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
        {
            return;
        }

        // Attributes follow the same alphabetical order as the LoadFromXml switch.
        w.WriteStartElement(localName);
        // Settable fields pass this test under every option except Dirty. Under Dirty they pass
        // only when their own bit is set.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ACCESSPOLICY) != 0)
        {
            w.WriteAttributeString("accessPolicy", this.accessPolicy);
        }

        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ADMINACTION) != 0)
        {
            w.WriteAttributeString("adminAction", this.adminAction);
        }

        // Fields without a setter are written only under Default. Any other non-Dirty option
        // writes the settable fields and base-class attributes but none of these.
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("allowBackgroundInit", this.allowBackgroundInit);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("autoDeleteOldest", this.autoDeleteOldest);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("autoSnapshot", this.autoSnapshot);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("bootDrive", this.bootDrive);
        }

        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CACHEPOLICY) != 0)
        {
            w.WriteAttributeString("cachePolicy", this.cachePolicy);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("currentWriteCachePolicy", this.currentWriteCachePolicy);
        }

        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DISKCACHEPOLICY) != 0)
        {
            w.WriteAttributeString("diskCachePolicy", this.diskCachePolicy);
        }

        // Bit 0 guards dn. Likewise, bit 1 guards rn, bit 2 guards status and bit 3 guards the
        // extra properties below.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1 << 0) != 0)
        {
            w.WriteAttributeString("dn", this.dn);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("driveState", this.driveState);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("drivesPerSpan", this.drivesPerSpan);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("fdeCapable", this.fdeCapable);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("fdeEnabled", this.fdeEnabled);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("health", this.health);
        }

        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_HOTSPAREACTION) != 0)
        {
            w.WriteAttributeString("hotspareAction", this.hotspareAction);
        }

        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ID) != 0)
        {
            w.WriteAttributeString("id", this.id);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("name", this.name);
        }

        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_PHYSICALDRIVESLIST) != 0)
        {
            w.WriteAttributeString("physicalDrivesList", this.physicalDrivesList);
        }

        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_RAIDLEVEL) != 0)
        {
            w.WriteAttributeString("raidLevel", this.raidLevel);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("readAheadPolicy", this.readAheadPolicy);
        }

        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_READPOLICY) != 0)
        {
            w.WriteAttributeString("readPolicy", this.readPolicy);
        }

        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_REQUESTEDWRITECACHEPOLICY) != 0)
        {
            w.WriteAttributeString("requestedWriteCachePolicy", this.requestedWriteCachePolicy);
        }

        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1 << 1) != 0)
        {
            w.WriteAttributeString("rn", this.rn);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("size", this.size);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("spanDepth", this.spanDepth);
        }

        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1 << 2) != 0)
        {
            w.WriteAttributeString("status", this.status);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("stripSize", this.stripSize);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("targetId", this.targetId);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("vdStatus", this.vdStatus);
        }

        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VIRTUALDRIVENAME) != 0)
        {
            w.WriteAttributeString("virtualDriveName", this.virtualDriveName);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("writeCachePolicy", this.writeCachePolicy);
        }

        // The extra properties go out together under one bit, all or none. Each key's first
        // character is lowered, so a key stored as "FooBar" is written as "fooBar", the reverse of
        // the upper-casing in LoadFromXml.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1 << 3) != 0)
        {
            foreach (var kvp in this.xtraProperty)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(kvp.Key), kvp.Value);
            }
        }

        // Children have to follow all the attributes, because XmlWriter does not accept attributes
        // once child content has started. The option is passed on so that children apply the same
        // dirty filtering.
        base.childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
    {
        // Captured before moving through the attributes, because XmlReader reports IsEmptyElement
        // as false while positioned on an attribute.
        var isEmpty = r.IsEmptyElement;
        // The handle is attached before parsing, and the same handle is passed on to every child
        // built below.
        this.SetHandle(handle);
        // Attributes are assigned straight to the fields, not through the setters, so loading sets
        // no dirty bits.
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                case "accessPolicy":
                    this.accessPolicy = r.Value;
                    break;
                case "adminAction":
                    this.adminAction = r.Value;
                    break;
                case "allowBackgroundInit":
                    this.allowBackgroundInit = r.Value;
                    break;
                case "autoDeleteOldest":
                    this.autoDeleteOldest = r.Value;
                    break;
                case "autoSnapshot":
                    this.autoSnapshot = r.Value;
                    break;
                case "bootDrive":
                    this.bootDrive = r.Value;
                    break;
                case "cachePolicy":
                    this.cachePolicy = r.Value;
                    break;
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "currentWriteCachePolicy":
                    this.currentWriteCachePolicy = r.Value;
                    break;
                case "diskCachePolicy":
                    this.diskCachePolicy = r.Value;
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "driveState":
                    this.driveState = r.Value;
                    break;
                case "drivesPerSpan":
                    this.drivesPerSpan = r.Value;
                    break;
                case "fdeCapable":
                    this.fdeCapable = r.Value;
                    break;
                case "fdeEnabled":
                    this.fdeEnabled = r.Value;
                    break;
                case "health":
                    this.health = r.Value;
                    break;
                case "hotspareAction":
                    this.hotspareAction = r.Value;
                    break;
                case "id":
                    this.id = r.Value;
                    break;
                case "name":
                    this.name = r.Value;
                    break;
                case "physicalDrivesList":
                    this.physicalDrivesList = r.Value;
                    break;
                case "raidLevel":
                    this.raidLevel = r.Value;
                    break;
                case "readAheadPolicy":
                    this.readAheadPolicy = r.Value;
                    break;
                case "readPolicy":
                    this.readPolicy = r.Value;
                    break;
                case "requestedWriteCachePolicy":
                    this.requestedWriteCachePolicy = r.Value;
                    break;
                case "rn":
                    this.rn = r.Value;
                    break;
                case "size":
                    this.size = r.Value;
                    break;
                case "spanDepth":
                    this.spanDepth = r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                case "stripSize":
                    this.stripSize = r.Value;
                    break;
                case "targetId":
                    this.targetId = r.Value;
                    break;
                case "vdStatus":
                    this.vdStatus = r.Value;
                    break;
                case "virtualDriveName":
                    this.virtualDriveName = r.Value;
                    break;
                case "writeCachePolicy":
                    this.writeCachePolicy = r.Value;
                    break;

                default:
                    // An unrecognised attribute is kept with its first character raised, so
                    // "newAttr" is stored as "NewAttr". WriteXml lowers it again on output.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch
            {
                // If an assignment in the switch throws, the raw value is kept in xtraProperty
                // under the same raised key. This Add is outside the try, so an exception it
                // raises propagates to the caller.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }

        // An empty element has no children, so the reader stops here without reading past the
        // element.
        if (isEmpty) return;
        // Each child's LoadFromXml consumes its own subtree, so the first EndElement this loop
        // meets belongs to this element. Text, whitespace and comment nodes fall through both
        // tests and are skipped.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }

            if (r.NodeType == XmlNodeType.Element)
            {
                // The child type comes from the element name. When there is no handle the Zalvero
                // model is used, and a non-null handle must be an ZalveroHandle or the cast throws.
                var mo = ClassFactory.CreateObject(r.Name, handle!=null ? ((ZalveroHandle)handle).ModelType : ModelType.Zalvero);
                // The child is added to the list before it is loaded, so it stays in the list even
                // if its own load throws partway.
                this.child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }
    }

    /// <summary>
    /// For example, id "3" gives "vd-3". A null id gives "vd-", because string.Format formats a
    /// null argument as an empty string.
    /// </summary>
    public static string MakeRn(string id)
    {
        return string.Format("vd-{0}", id);
    }


}

}
