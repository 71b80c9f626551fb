/*
 * Holds static metadata for a FlexFlash controller object: nineteen string property descriptors
 * and one UcsMoMeta that ties them to six child class names and three role names. Everything is
 * built once in the static constructor. The descriptors are assigned first and then gathered, in
 * alphabetical order, into Meta's property array. Eight properties are ReadWrite, Id has Server
 * access and the other ten are ReadOnly, while the object itself is marked ReadOnly.
 */
using Calranex.Ucs.Core;
using System.Security.Permissions;


namespace Calranex.Zalvero
{
    /// <summary>
    /// StorageFlexFlashControllerModular is an FlexFlash  controller whose information is retrieved apart from the regular rack server functioning.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId="Modular")]
    public class StorageFlexFlashControllerModular : ZalveroManagedObject
    {
        /// <summary>
        /// Each field holds the descriptor for the property of the same name. Because it is static
        /// readonly, only the static constructor can assign it, so later code cannot replace it.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta;
        
        public static readonly UcsPropertyMeta AutoSyncMeta;
        
        public static readonly UcsPropertyMeta CardSlotMeta;
        
        public static readonly UcsPropertyMeta CardsManageableMeta;
        
        public static readonly UcsPropertyMeta ConfiguredModeMeta;
        
        public static readonly UcsPropertyMeta ControllerStatusMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta FwVersionMeta;
        
        public static readonly UcsPropertyMeta HealthMeta;
        
        public static readonly UcsPropertyMeta IdMeta;
        
        public static readonly UcsPropertyMeta InternalStateMeta;
        
        public static readonly UcsPropertyMeta NonUtilPartitionNameMeta;
        
        public static readonly UcsPropertyMeta PartitionNameMeta;
        
        public static readonly UcsPropertyMeta ProductNameMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta RunningFwVersionMeta;
        
        public static readonly UcsPropertyMeta StartupFwVersionMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta VendorMeta;
        
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Assigns all nineteen descriptors before Meta. Meta's property array reads these fields,
        /// and any field not yet assigned would still be null when the array is built.
        /// </summary>
        static StorageFlexFlashControllerModular()
		{
			// AdminAction accepts one of five action strings. Like most bounded properties here,
			// it passes 0 and 510 after the access type, where Dn and Rn pass 0 and 255.
			AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {"configure-cards", "configure-firmware-mode", "reset-flexflash-controller", "reset-partition-default", "sync-card-configuration"}, new string[] { "0-4294967295" } );
			// The value set lists Yes and No in both capitalizations, so Yes and yes are separate
			// entries.
			AutoSyncMeta = new UcsPropertyMeta("AutoSync", "autoSync", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"No", "Yes", "no", "yes"}, new string[] { "0-4294967295" } );
			// CardSlot is writable and limited to none, slot-1 or slot-2. CardsManageable, next to
			// it, is ReadOnly and has no value set.
			CardSlotMeta = new UcsPropertyMeta("CardSlot", "cardSlot", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {"none", "slot-1", "slot-2"}, new string[] { "0-4294967295" } );
			CardsManageableMeta = new UcsPropertyMeta("CardsManageable", "cardsManageable", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" } );
			// ConfiguredMode is limited to mirror or util and passes null for both numeric
			// arguments, as do AutoSync, Id and Status.
			ConfiguredModeMeta = new UcsPropertyMeta("ConfiguredMode", "configuredMode", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"mirror", "util"}, new string[] { "0-4294967295" } );
			ControllerStatusMeta = new UcsPropertyMeta("ControllerStatus", "controllerStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" } );
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" } );
			FwVersionMeta = new UcsPropertyMeta("FwVersion", "fwVersion", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" } );
			HealthMeta = new UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" } );
			// Id is the only property here with Server access, and its name matches the bracketed
			// Id token in the Rn pattern given to Meta below.
			IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Server, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
			InternalStateMeta = new UcsPropertyMeta("InternalState", "internalState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" } );
			// NonUtilPartitionName and PartitionName are both writable strings with no fixed value
			// set and the 0 to 510 numbers.
			NonUtilPartitionNameMeta = new UcsPropertyMeta("NonUtilPartitionName", "nonUtilPartitionName", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] { "0-4294967295" } );
			PartitionNameMeta = new UcsPropertyMeta("PartitionName", "partitionName", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] { "0-4294967295" } );
			ProductNameMeta = new UcsPropertyMeta("ProductName", "productName", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" } );
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" } );
			// FwVersion, RunningFwVersion and StartupFwVersion are three separate ReadOnly
			// strings, each with its own descriptor.
			RunningFwVersionMeta = new UcsPropertyMeta("RunningFwVersion", "runningFwVersion", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" } );
			StartupFwVersionMeta = new UcsPropertyMeta("StartupFwVersion", "startupFwVersion", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" } );
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" } );
			VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" } );

			// The second array names six child classes. The property array must hold every
			// descriptor field, nineteen here, so adding a property means adding a field, an
			// assignment above and an entry in this array.
			Meta = new UcsMoMeta("StorageFlexFlashController", "storageFlexFlashController", "storage-flexflash-[Id]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new[] { "FaultInst", "StorageFlexFlashControllerProps", "StorageFlexFlashOperationalProfile", "StorageFlexFlashPhysicalDrive", "StorageFlexFlashVirtualDrive", "StorageFlexFlashVirtualDriveImageMap" }, new[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { AdminActionMeta, AutoSyncMeta, CardSlotMeta, CardsManageableMeta, ConfiguredModeMeta, ControllerStatusMeta, DnMeta, FwVersionMeta, HealthMeta, IdMeta, InternalStateMeta, NonUtilPartitionNameMeta, PartitionNameMeta, ProductNameMeta, RnMeta, RunningFwVersionMeta, StartupFwVersionMeta, StatusMeta, VendorMeta }
				);
		}
    }
}
