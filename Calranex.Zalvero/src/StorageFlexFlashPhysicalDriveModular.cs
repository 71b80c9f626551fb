/*
 * Describes a flexible flash card physical drive managed object purely through static metadata:
 * one UcsPropertyMeta per attribute, plus a single UcsMoMeta that gathers them into one class
 * description. Each property entry pairs a PascalCase name with the camelCase name used for the
 * attribute, types it as string, ties it to _VersionMeta.Version2013e and gives an access type,
 * two unsigned bounds, an allowed-value list and a range list of "0-4294967295". Most entries
 * share the bounds 0x0u and 0x1feu; Dn and Rn use 0xffu instead, and Status has null bounds and an
 * allowed-value list of "", "created", "deleted", "modified" and "removed". PhysicalDriveId is the
 * only entry with AccessType.Naming, and every other one is Internal. The class keeps no instance
 * fields, and all its metadata lives in static readonly fields that the runtime initializes in
 * textual order.
 */
namespace Calranex.Zalvero {
using System;
using System.Reflection;
using System.Xml.Serialization;
using Calranex.Ucs.Core;
    
    
    #region Class StorageFlexFlashPhysicalDriveModular

/// <summary>
/// This class is the Managed Object Model Implementation for the StorageFlexFlashPhysicalDrive class.
/// </summary>
/// <remarks>
/// Flexible flash card physical drive.
/// </remarks>	
	public class StorageFlexFlashPhysicalDriveModular : ZalveroManagedObject {
    
        /// <summary>
        /// BlockSize property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta BlockSizeMeta = new UcsPropertyMeta("BlockSize", "blockSize", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Capacity property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta CapacityMeta = new UcsPropertyMeta("Capacity", "capacity", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// CardMode property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta CardModeMeta = new UcsPropertyMeta("CardMode", "cardMode", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// CardStatus property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta CardStatusMeta = new UcsPropertyMeta("CardStatus", "cardStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// CardType property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta CardTypeMeta = new UcsPropertyMeta("CardType", "cardType", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Controller property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta ControllerMeta = new UcsPropertyMeta("Controller", "controller", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Dn property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0xffu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// DrivesEnabled property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta DrivesEnabledMeta = new UcsPropertyMeta("DrivesEnabled", "drivesEnabled", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Health property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta HealthMeta = new UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// ManufacturerDate property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta ManufacturerDateMeta = new UcsPropertyMeta("ManufacturerDate", "manufacturerDate", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// ManufacturerId property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta ManufacturerIdMeta = new UcsPropertyMeta("ManufacturerId", "manufacturerId", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// OemId property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta OemIdMeta = new UcsPropertyMeta("OemId", "oemId", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// PartitionCount property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta PartitionCountMeta = new UcsPropertyMeta("PartitionCount", "partitionCount", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// PasswordProtected property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta PasswordProtectedMeta = new UcsPropertyMeta("PasswordProtected", "passwordProtected", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
            
        /// <summary>
        /// PdStatus property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta PdStatusMeta = new UcsPropertyMeta("PdStatus", "pdStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// PhysicalDrive property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta PhysicalDriveMeta = new UcsPropertyMeta("PhysicalDrive", "physicalDrive", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// PhysicalDriveId property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta PhysicalDriveIdMeta = new UcsPropertyMeta("PhysicalDriveId", "physicalDriveId", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// ProductName property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta ProductNameMeta = new UcsPropertyMeta("ProductName", "productName", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// ProductRevision property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta ProductRevisionMeta = new UcsPropertyMeta("ProductRevision", "productRevision", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// RaidRole property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta RaidRoleMeta = new UcsPropertyMeta("RaidRole", "raidRole", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// ReadErrorCount property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta ReadErrorCountMeta = new UcsPropertyMeta("ReadErrorCount", "readErrorCount", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// ReadErrorThreshold property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta ReadErrorThresholdMeta = new UcsPropertyMeta("ReadErrorThreshold", "readErrorThreshold", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Rn property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0xffu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// SerialNumber property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta SerialNumberMeta = new UcsPropertyMeta("SerialNumber", "serialNumber", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Signature property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta SignatureMeta = new UcsPropertyMeta("Signature", "signature", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// SlotNumber property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta SlotNumberMeta = new UcsPropertyMeta("SlotNumber", "slotNumber", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Status property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// SyncMode property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta SyncModeMeta = new UcsPropertyMeta("SyncMode", "syncMode", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// WriteEnabled property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta WriteEnabledMeta = new UcsPropertyMeta("WriteEnabled", "writeEnabled", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// WriteErrorCount property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta WriteErrorCountMeta = new UcsPropertyMeta("WriteErrorCount", "writeErrorCount", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// WriteErrorThreshold property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta WriteErrorThresholdMeta = new UcsPropertyMeta("WriteErrorThreshold", "writeErrorThreshold", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0x0u, 0x1feu, null, new string[] { }, new string[] { "0-4294967295" });
            
        /// <summary>
        /// Class-level metadata: the class name and its camelCase form, the naming pattern
        /// "card-[PhysicalDriveId]", Creatable access, "FaultInst" as the one listed contained
        /// class, and the privileges admin, read-only and user. The bracketed name in the pattern
        /// is the same property that alone is marked AccessType.Naming, so renaming one without the
        /// other breaks that link. The array holds all 31 property metas in alphabetical order, and
        /// the trailing comma adds no element. A new property field is left out of this description
        /// unless it is added to the array. Because static initializers run top to bottom, this
        /// field must stay below every field it lists. If it were moved above them, the array would
        /// hold nulls in their places.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageFlexFlashPhysicalDrive", "storageFlexFlashPhysicalDrive", "card-[PhysicalDriveId]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Creatable, new string [] { "FaultInst" }, new string [] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { BlockSizeMeta, CapacityMeta, CardModeMeta, CardStatusMeta, CardTypeMeta, ControllerMeta, DnMeta, DrivesEnabledMeta, HealthMeta, ManufacturerDateMeta, ManufacturerIdMeta, OemIdMeta, PartitionCountMeta, PasswordProtectedMeta, PdStatusMeta, PhysicalDriveMeta, PhysicalDriveIdMeta, ProductNameMeta, ProductRevisionMeta, RaidRoleMeta, ReadErrorCountMeta, ReadErrorThresholdMeta, RnMeta, SerialNumberMeta, SignatureMeta, SlotNumberMeta, StatusMeta, SyncModeMeta, WriteEnabledMeta, WriteErrorCountMeta, WriteErrorThresholdMeta, });
        
        /// <summary>
        /// Sets no state of its own and only runs the parameterless ZalveroManagedObject
        /// constructor implicitly, so a new instance starts with whatever defaults the base class
        /// gives it. The public parameterless signature is also the form that reflection-based
        /// creation, such as Activator.CreateInstance or XmlSerializer, needs to build the type.
        /// Removing it, or adding only constructors that take parameters, would stop that kind of
        /// creation.
        /// </summary>
        public StorageFlexFlashPhysicalDriveModular() {
        }
    
    }

    #endregion

}
