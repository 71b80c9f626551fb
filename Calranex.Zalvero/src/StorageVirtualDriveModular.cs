/*
 * Describes a virtual-drive managed object through thirty static UcsPropertyMeta descriptors and
 * one UcsMoMeta that gathers them, all assigned in the static constructor. Each descriptor pairs
 * an external name with a lower-camel-case name, the string type, _VersionMeta.Version2013e, an
 * access type, two nullable bounds, an optional regex, permitted values and the range
 * "0-4294967295". Eleven properties are ReadWrite, eighteen are ReadOnly, and Id alone uses
 * AccessType.Naming, which links it to the [Id] placeholder in "vd-[Id]". Every value, including
 * the RAID level and the size, is typed as string.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class StorageVirtualDriveModular : ZalveroManagedObject
    {
        /// <summary>
        /// Each of the thirty descriptor fields is static readonly, is shared by every instance,
        /// and gets its value only in the static constructor.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AccessPolicyMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AdminActionMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AllowBackgroundInitMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AutoDeleteOldestMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AutoSnapshotMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta BootDriveMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CachePolicyMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CurrentWriteCachePolicyMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DiskCachePolicyMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DriveStateMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DrivesPerSpanMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta HealthMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta HotspareActionMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IdMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta NameMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PhysicalDrivesListMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RaidLevelMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ReadAheadPolicyMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ReadPolicyMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RequestedWriteCachePolicyMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SizeMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SpanDepthMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StripSizeMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TargetIdMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VdStatusMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VirtualDriveNameMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta WriteCachePolicyMeta;
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Adds no setup beyond the base class. The metadata is static and is built once, before
        /// first use, by the static constructor.
        /// </summary>
        public StorageVirtualDriveModular() 
        {
        }

        /// <summary>
        /// Meta is built last on purpose. It copies the descriptor fields into its array at
        /// construction time, so moving it higher would store null entries.
        /// </summary>
        static StorageVirtualDriveModular() 
        {
            // Three access choices are listed: "blocked", "read-only" and "read-write".
            AccessPolicyMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AccessPolicy", "accessPolicy", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[] {
                        "blocked",
                        "read-only",
                        "read-write"
                    }, new string[] {
                        "0-4294967295"
                    });
            // Nine action strings are permitted here, where the flex-flash profile's AdminAction
            // allows only "clear-errors". The list is kept in alphabetical order.
            AdminActionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[] {
                        "cancel-initialization",
                        "clear-transport-ready",
                        "hide-virtual-drive",
                        "reconstruct-virtual-drive",
                        "set-boot-drive",
                        "set-transport-ready",
                        "start-fast-initialization",
                        "start-full-initialization",
                        "unhide-virtual-drive"
                    }, new string[] {
                        "0-4294967295"
                    });
            // AllowBackgroundInit, AutoDeleteOldest and AutoSnapshot are all ReadOnly, use the
            // 0/510 bounds and supply no enumerated values.
            AllowBackgroundInitMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AllowBackgroundInit", "allowBackgroundInit", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            AutoDeleteOldestMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AutoDeleteOldest", "autoDeleteOldest", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            AutoSnapshotMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AutoSnapshot", "autoSnapshot", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            // BootDrive is ReadOnly. The writable route that mentions the boot drive is the
            // "set-boot-drive" value of AdminAction.
            BootDriveMeta = new Calranex.Ucs.Core.UcsPropertyMeta("BootDrive", "bootDrive", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            // The only permitted values are "cached-io" and "direct-io".
            CachePolicyMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CachePolicy", "cachePolicy", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[] {
                        "cached-io",
                        "direct-io"
                    }, new string[] {
                        "0-4294967295"
                    });
            // This ReadOnly property, like WriteCachePolicy, lists no values, while the writable
            // RequestedWriteCachePolicy enumerates four.
            CurrentWriteCachePolicyMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CurrentWriteCachePolicy", "currentWriteCachePolicy", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            // Besides "disabled" and "enabled", the list includes "unchanged" as a separate
            // choice.
            DiskCachePolicyMeta = new Calranex.Ucs.Core.UcsPropertyMeta("DiskCachePolicy", "diskCachePolicy", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[] {
                        "disabled",
                        "enabled",
                        "unchanged"
                    }, new string[] {
                        "0-4294967295"
                    });
            // Dn and Rn pass 255 as the upper bound, where the other bounded properties pass 510.
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(255u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            DriveStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("DriveState", "driveState", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            DrivesPerSpanMeta = new Calranex.Ucs.Core.UcsPropertyMeta("DrivesPerSpan", "drivesPerSpan", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            // Health is ReadOnly with no enumerated values, the same shape as DriveState and
            // DrivesPerSpan.
            HealthMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            // Three hot-spare choices are listed: "exclude-all", "include-all" and "include-dhsp".
            HotspareActionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("HotspareAction", "hotspareAction", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[] {
                        "exclude-all",
                        "include-all",
                        "include-dhsp"
                    }, new string[] {
                        "0-4294967295"
                    });
            // This is the only property declared with AccessType.Naming. Its name matches the
            // bracketed Id in the "vd-[Id]" pattern given to Meta.
            IdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            // This is the one property whose lower bound is 1 instead of 0. The pattern matches
            // digits separated by commas, for example "3", or "3,4,7" as \d+ followed by two
            // ",\d+" groups. It contains no space or sign, so "3, 4" is not matched as a whole.
            PhysicalDrivesListMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PhysicalDrivesList", "physicalDrivesList", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(1u), new System.Nullable<uint>(510u), "(\\d+(,\\d+)*)", new string[0], new string[] {
                        "0-4294967295"
                    });
            // The RAID levels are strings, and only "0", "1", "5" and "6" are listed. A value such
            // as "10" is therefore not among the permitted values.
            RaidLevelMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RaidLevel", "raidLevel", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[] {
                        "0",
                        "1",
                        "5",
                        "6"
                    }, new string[] {
                        "0-4294967295"
                    });
            ReadAheadPolicyMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ReadAheadPolicy", "readAheadPolicy", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            // Both bounds are passed empty even though the property is ReadOnly, and two values
            // are enumerated: "always-read-ahead" and "no-read-ahead".
            ReadPolicyMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ReadPolicy", "readPolicy", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(), new System.Nullable<uint>(), ((string)(null)), new string[] {
                        "always-read-ahead",
                        "no-read-ahead"
                    }, new string[] {
                        "0-4294967295"
                    });
            // The permitted values include spaces and capital letters, for example "Write Back
            // Good BBU", while "default" is lowercase. Any matching against them depends on these
            // exact spellings.
            RequestedWriteCachePolicyMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RequestedWriteCachePolicy", "requestedWriteCachePolicy", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[] {
                        "Always Write Back",
                        "Write Back Good BBU",
                        "Write Through",
                        "default"
                    }, new string[] {
                        "0-4294967295"
                    });
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(255u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            // Size is a string with the 0/510 bounds and no pattern, so the shown metadata places
            // no numeric format on it.
            SizeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Size", "size", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            SpanDepthMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SpanDepth", "spanDepth", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            // This is the same Status shape as in the flex-flash profile: empty bounds, and an
            // empty string listed first among the five values.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(), new System.Nullable<uint>(), ((string)(null)), new string[] {
                        "",
                        "created",
                        "deleted",
                        "modified",
                        "removed"
                    }, new string[] {
                        "0-4294967295"
                    });
            // StripSize and TargetId are ReadOnly with no enumerated values. Like every other
            // property here, they are typed as string.
            StripSizeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("StripSize", "stripSize", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            TargetIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TargetId", "targetId", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            VdStatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VdStatus", "vdStatus", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            // The upper bound is 15, far below the 510 passed for Name.
            VirtualDriveNameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VirtualDriveName", "virtualDriveName", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0u), new System.Nullable<uint>(15u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            WriteCachePolicyMeta = new Calranex.Ucs.Core.UcsPropertyMeta("WriteCachePolicy", "writeCachePolicy", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            // The "vd-[Id]" pattern contains the Id placeholder. The first string array lists
            // three class names ("FaultInst", "StorageLocalDiskUsage", "StorageOperation"), where
            // the flex-flash profile passes an empty array, and the same three role strings
            // follow. The property array holds all thirty descriptors in alphabetical order,
            // matching the field declarations.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("StorageVirtualDrive", "storageVirtualDrive", "vd-[Id]", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.InputOutput, new string[] {
                        "FaultInst",
                        "StorageLocalDiskUsage",
                        "StorageOperation"
                    }, new string[] {
                        "admin",
                        "read-only",
                        "user"
                    }, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        AccessPolicyMeta,
                        AdminActionMeta,
                        AllowBackgroundInitMeta,
                        AutoDeleteOldestMeta,
                        AutoSnapshotMeta,
                        BootDriveMeta,
                        CachePolicyMeta,
                        CurrentWriteCachePolicyMeta,
                        DiskCachePolicyMeta,
                        DnMeta,
                        DriveStateMeta,
                        DrivesPerSpanMeta,
                        HealthMeta,
                        HotspareActionMeta,
                        IdMeta,
                        NameMeta,
                        PhysicalDrivesListMeta,
                        RaidLevelMeta,
                        ReadAheadPolicyMeta,
                        ReadPolicyMeta,
                        RequestedWriteCachePolicyMeta,
                        RnMeta,
                        SizeMeta,
                        SpanDepthMeta,
                        StatusMeta,
                        StripSizeMeta,
                        TargetIdMeta,
                        VdStatusMeta,
                        VirtualDriveNameMeta,
                        WriteCachePolicyMeta});
        }
    }
}
