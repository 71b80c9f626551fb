namespace Calranex.Zalvero {
using System;
using System.Reflection;
using System.Xml.Serialization;
using Calranex.Ucs.Core;
    
    
    #region Class BiosVfTPMSupportModular

/// <summary>
/// This class is the Managed Object Model Implementation for the BiosVfTPMSupport class.
/// </summary>
/// <remarks>
/// TPM Support option enables or disables Trusted Platform Module (TPM) Support on the server. When this option is enables, a TCG-enabled TPM is visible to the operating system. TPM is used for cryptographic functions and protection of passwords. TXT cannot be enabled if TPM Support is disabled.Options - Disabled(Default)/Enabled/Platform-default
/// </remarks>	
	public class BiosVfTPMSupportModular : ZalveroManagedObject {
    
        /// <summary>
        /// Dn property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0xffu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Rn property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0xffu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Status property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// VpTPMSupport property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta VpTPMSupportMeta = new UcsPropertyMeta("VpTPMSupport", "vpTPMSupport", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] { "0-4294967295" });
            
        /// <summary>
        /// The relative name "TPM-Support" is a fixed string with no bracketed part, and no
        /// property in this class is marked Naming. There is therefore exactly one such object
        /// under a given parent, always addressed by that literal name. Only the admin role is
        /// listed, so read-only and user roles are not granted this object, unlike the flash drive
        /// and one-time boot classes. The allowed values for VpTPMSupport hold both "Disabled" and
        /// "disabled", and both "Enabled" and "enabled". Either spelling is in the list, and
        /// removing one of them would make values in that case fall outside it. Status accepts the
        /// empty string as well as created, deleted, modified and removed. An unset status is
        /// therefore a listed value, not a missing one. The property array must keep DnMeta,
        /// RnMeta, StatusMeta and VpTPMSupportMeta, or the metadata will not report them.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfTPMSupport", "biosVfTPMSupport", "TPM-Support", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string [] {  }, new string [] {"admin"}, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpTPMSupportMeta, });
        
        /// <summary>
        /// The constructor adds nothing to the base ZalveroManagedObject construction. All descriptors
        /// are static readonly fields, so they are built once per type and shared by every
        /// instance, not rebuilt per object. The descriptors are initialised in textual order,
        /// which places the four property fields before Meta. That order lets Meta's array read
        /// fully built descriptors. Moving Meta above them would hand it null entries.
        /// </summary>
        public BiosVfTPMSupportModular() {
        }
    
    }

    #endregion

}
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
            
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageFlexFlashPhysicalDrive", "storageFlexFlashPhysicalDrive", "card-[PhysicalDriveId]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Creatable, new string [] { "FaultInst" }, new string [] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { BlockSizeMeta, CapacityMeta, CardModeMeta, CardStatusMeta, CardTypeMeta, ControllerMeta, DnMeta, DrivesEnabledMeta, HealthMeta, ManufacturerDateMeta, ManufacturerIdMeta, OemIdMeta, PartitionCountMeta, PasswordProtectedMeta, PdStatusMeta, PhysicalDriveMeta, PhysicalDriveIdMeta, ProductNameMeta, ProductRevisionMeta, RaidRoleMeta, ReadErrorCountMeta, ReadErrorThresholdMeta, RnMeta, SerialNumberMeta, SignatureMeta, SlotNumberMeta, StatusMeta, SyncModeMeta, WriteEnabledMeta, WriteErrorCountMeta, WriteErrorThresholdMeta, });
        
        /// <summary>
        /// The constructor does no work of its own, and all drive metadata lives in static fields
        /// shared across instances. Static fields initialise in declaration order, so Meta must
        /// stay below every descriptor it lists. Placed above them, it would capture nulls for all
        /// thirty-one entries. Property values are not set here.
        /// </summary>
        public StorageFlexFlashPhysicalDriveModular() {
        }
    
    }

    #endregion

}
namespace Calranex.Zalvero {
using System;
using System.Reflection;
using System.Xml.Serialization;
using Calranex.Ucs.Core;
    
    
    #region Class BiosVfQpiSnoopModeModular

/// <summary>
/// This class is the Managed Object Model Implementation for the BiosVfQpiSnoopMode class.
/// </summary>
/// <remarks>
/// BIOS Parameter QPI Snoop Mode
/// </remarks>	
	public class BiosVfQpiSnoopModeModular : ZalveroManagedObject {
    
        /// <summary>
        /// Dn property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0xffu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Rn property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0xffu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Status property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// VpQpiSnoopMode property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta VpQpiSnoopModeMeta = new UcsPropertyMeta("VpQpiSnoopMode", "vpQpiSnoopMode", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"auto", "cluster-on-die", "early-snoop", "home-directory-snoop", "home-directory-snoop-with-osb", "home-snoop", "platform-default"}, new string[] { "0-4294967295" });
            
        /// <summary>
        /// The relative name "QPI-Snoop-Mode" is fixed and no property is marked Naming, so one
        /// object per parent carries this setting. Only the admin role is listed, the same as for
        /// the TPM option. VpQpiSnoopMode accepts exactly seven values: auto, cluster-on-die,
        /// early-snoop, home-directory-snoop, home-directory-snoop-with-osb, home-snoop and
        /// platform-default. All are lower case, so a capitalised spelling is not in the list. This
        /// differs from the TPM class, which lists both cases. Adding a mode means adding its exact
        /// string here. The property array must name all four descriptors declared above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfQpiSnoopMode", "biosVfQpiSnoopMode", "QPI-Snoop-Mode", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string [] {  }, new string [] {"admin"}, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpQpiSnoopModeMeta, });
        
        /// <summary>
        /// The constructor is empty beyond base construction. Meta is declared after the four
        /// descriptors, so its array sees them already initialised. Moving it earlier would leave
        /// nulls in the list because static readonly fields initialise in order.
        /// </summary>
        public BiosVfQpiSnoopModeModular() {
        }
    
    }

    #endregion

}
namespace Calranex.Zalvero {
using System;
using System.Reflection;
using System.Xml.Serialization;
using Calranex.Ucs.Core;
    
    
    #region Class OneTimeBootDeviceModular

/// <summary>
/// This class is the Managed Object Model Implementation for the OneTimeBootDevice class.
/// </summary>
/// <remarks>
/// Allows a vmedia based device to be selected in the one time boot configuration.
/// </remarks>	
	public class OneTimeBootDeviceModular : ZalveroManagedObject {
    
        /// <summary>
        /// Device property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta DeviceMeta = new UcsPropertyMeta("Device", "device", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"huu", "hv", "none", "scu"}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Dn property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0xffu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Name property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Rn property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0xffu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Status property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });
            
        /// <summary>
        /// The relative name "boot-one-time" is fixed, so only one such object exists under its
        /// parent. Unlike the two BIOS option classes, this object lists admin, read-only and user
        /// as roles, so all three roles may see the selection. Device is ReadWrite and limited to
        /// huu, hv, none and scu. Here "none" is itself a listed choice, so clearing the selection
        /// means setting none, not leaving the property empty. Name is Internal and is checked
        /// against a pattern of letters, digits, hyphen, period, colon and underscore. That pattern
        /// allows zero to sixteen characters, so an empty name matches it and a seventeen-character
        /// name does not. Name has no length bounds of its own. The pattern is the only limit
        /// given, while Dn and Rn carry the 0 to 255 bounds. No property here is marked Naming,
        /// which is consistent with the fixed relative name.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("OneTimeBootDevice", "oneTimeBootDevice", "boot-one-time", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string [] {  }, new string [] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DeviceMeta, DnMeta, NameMeta, RnMeta, StatusMeta, });
        
        /// <summary>
        /// The constructor does nothing beyond the base ZalveroManagedObject constructor. Meta stays
        /// last among the static fields so that DeviceMeta, DnMeta, NameMeta, RnMeta and StatusMeta
        /// are already assigned when its array is built. Declaring Meta first would store null
        /// references for them.
        /// </summary>
        public OneTimeBootDeviceModular() {
        }
    
    }

    #endregion

}
