using System;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
///<summary>
/// StorageLocalDiskUsage class properies Definition
/// 
/// For product releases upto 2.2(1)</summary>
public class StorageLocalDiskUsageModular : ZalveroManagedObject
{
    /// <summary>
    /// This Property hold the value of Dn property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of NumberOfBlocks property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta NumberOfBlocksMeta = new UcsPropertyMeta("NumberOfBlocks", "numberOfBlocks", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of PhysicalDrive property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta PhysicalDriveMeta = new UcsPropertyMeta("PhysicalDrive", "physicalDrive", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Rn property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Span property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta SpanMeta = new UcsPropertyMeta("Span", "span", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of StartingBlock property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta StartingBlockMeta = new UcsPropertyMeta("StartingBlock", "startingBlock", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of State property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Status property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of VirtualDrive property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta VirtualDriveMeta = new UcsPropertyMeta("VirtualDrive", "virtualDrive", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// Physical drive is the Naming property and fills "pd-[PhysicalDrive]", so drive "3" yields
    /// the rn "pd-3"; two usage entries under one parent cannot share a drive value. Block counts,
    /// starting block and span are typed as strings here, limited to 510 characters, so any
    /// arithmetic on them needs an explicit parse first. Unlike the catalog entry above, Status
    /// here is checked against a fixed list that includes the empty string rather than a comma
    /// pattern, so a combined value such as "created,modified" is outside that list. Access is
    /// Implicit, so these records are controller-owned.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageLocalDiskUsage", "storageLocalDiskUsage", "pd-[PhysicalDrive]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Implicit, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta ,NumberOfBlocksMeta ,PhysicalDriveMeta ,RnMeta ,SpanMeta ,StartingBlockMeta ,StateMeta ,StatusMeta ,VirtualDriveMeta  }); 


    /// <summary>
    /// Instances share the single static Meta; a new property needs both a field and an entry in
    /// the Meta array.
    /// </summary>
    public StorageLocalDiskUsageModular() : base(Meta) {}
} // End of StorageLocalDiskUsageModular class
} // End of namespace
