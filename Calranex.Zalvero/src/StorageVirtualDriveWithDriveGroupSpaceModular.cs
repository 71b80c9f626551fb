/*
 * Defines static metadata for a virtual drive object built on drive group space: ten string
 * property descriptors and a UcsMoMeta that collects them. The static constructor assigns every
 * descriptor and then Meta, whose property array reads them. Every property except Id is ReadOnly,
 * and Id has Server access. The object itself is given Create access, unlike the two ReadOnly
 * objects in the same namespace.
 */
using Calranex.Ucs.Core;
using System.Security.Permissions;


namespace Calranex.Zalvero
{
    /// <summary>
    /// StorageVirtualDriveWithDriveGroupSpaceModular represents disks slicing some disk space depending on disk capacity.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId="Modular")]
    public class StorageVirtualDriveWithDriveGroupSpaceModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta HealthMeta;
        
        public static readonly UcsPropertyMeta IdMeta;
        
        public static readonly UcsPropertyMeta MaxAvailableSpaceMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta RaidLevelMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta UsedPhysicalDriveIdsMeta;
        
        public static readonly UcsPropertyMeta VdStatusMeta;
        
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Assigns the ten descriptors before Meta, because Meta's array copies the field values at
        /// that moment and unassigned static fields would still be null.
        /// </summary>
        static StorageVirtualDriveWithDriveGroupSpaceModular()
		{
			// Dn and Rn are ReadOnly here, where the other two classes make them ReadWrite, but
			// they keep the same 0 and 255 numbers.
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] { "0-4294967295" } );
			HealthMeta = new UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" } );
			// Id passes 0 and 510 for its numeric arguments, where the FlexFlash controller's Id
			// passes null. Its name matches the Id token in the vd-[Id] pattern.
			IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Server, 0, 510, null, new string[] {}, new string[] { "0-4294967295" } );
			// MaxAvailableSpace, RaidLevel and UsedPhysicalDriveIds are plain strings with no
			// value set, so these descriptors fix no unit, list separator or format for them.
			MaxAvailableSpaceMeta = new UcsPropertyMeta("MaxAvailableSpace", "maxAvailableSpace", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" } );
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" } );
			RaidLevelMeta = new UcsPropertyMeta("RaidLevel", "raidLevel", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" } );
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] { "0-4294967295" } );
			// Status keeps the same five-entry value set as the other classes, but it is ReadOnly
			// here.
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" } );
			UsedPhysicalDriveIdsMeta = new UcsPropertyMeta("UsedPhysicalDriveIds", "usedPhysicalDriveIds", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" } );
			VdStatusMeta = new UcsPropertyMeta("VdStatus", "vdStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" } );

			// Meta lists no child classes and the same three roles as the other classes. Its
			// property array follows the alphabetical field order and must gain an entry for any
			// new descriptor.
			Meta = new UcsMoMeta("StorageVirtualDriveWithDriveGroupSpace", "storageVirtualDriveWithDriveGroupSpace", "vd-[Id]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Create, new string[] {}, new[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, HealthMeta, IdMeta, MaxAvailableSpaceMeta, NameMeta, RaidLevelMeta, RnMeta, StatusMeta, UsedPhysicalDriveIdsMeta, VdStatusMeta }
				);
		}
    }
}
