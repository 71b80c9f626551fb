/*
 * Declares the read-only metadata that describes a storage controller properties object in the
 * Calranex.Ucs.Core model: one UcsPropertyMeta for each attribute and one UcsMoMeta that groups
 * them. The class holds no instance state of its own. All of its fields are static and readonly,
 * and the static constructor fills them in once, before the type is first used. Each property
 * descriptor is built first and then passed, in declaration order, to the object descriptor, which
 * therefore exposes the full attribute list. Every attribute, and the object itself, is marked
 * read-only and tied to the same version constant, _VersionMeta.Version2013e.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;


    /// <summary> 
    /// This class contains the properties of the storage controller.
    /// </summary>
    ///
    /// <remarks>
    /// class StorageControllerProps ClassId: storageControllerProps
    /// </remarks>
    public class StorageControllerPropsModular : ZalveroManagedObject {

        /// <summary>
        /// Each field ending in Meta below describes one attribute of the object. Because the
        /// fields are static readonly, the static constructor is the only place they receive a
        /// value, and the references cannot be reassigned afterward. Adding an attribute takes
        /// three matching edits: a field here, its assignment in the static constructor, and an
        /// entry in the array passed to the UcsMoMeta.
        /// </summary>
        public static readonly UcsPropertyMeta BackendPortCountMeta;

        public static readonly UcsPropertyMeta BatteryStatusMeta;

        public static readonly UcsPropertyMeta BbuPresentMeta;

        public static readonly UcsPropertyMeta BootBlockVersionMeta;

        public static readonly UcsPropertyMeta BootDriveMeta;

        public static readonly UcsPropertyMeta BootDriveIsPhysicalDriveMeta;

        public static readonly UcsPropertyMeta BootVersionMeta;

        public static readonly UcsPropertyMeta CacheMemorySizeMeta;

        public static readonly UcsPropertyMeta ControllerStatusMeta;

        public static readonly UcsPropertyMeta CriticalPhysicalDriveCountMeta;

        public static readonly UcsPropertyMeta DateOfManufactureMeta;

        public static readonly UcsPropertyMeta DegradedVirtualDriveCountMeta;

        /// <summary>
        /// Dn gets an upper bound of 255u instead of the 510u most other attributes get; Rn is the
        /// only other attribute given 255u.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta FailedPhysicalDriveCountMeta;

        public static readonly UcsPropertyMeta FirmwarePackageBuildMeta;

        public static readonly UcsPropertyMeta FlashPresentMeta;

        public static readonly UcsPropertyMeta HealthMeta;

        public static readonly UcsPropertyMeta MemoryCorrectableErrorsMeta;

        public static readonly UcsPropertyMeta MemoryPresentMeta;

        public static readonly UcsPropertyMeta MemorySizeMeta;

        public static readonly UcsPropertyMeta MemoryUncorrectableErrorsMeta;

        public static readonly UcsPropertyMeta NvdataVersionMeta;

        public static readonly UcsPropertyMeta NvramPresentMeta;

        public static readonly UcsPropertyMeta OfflineVirtualDriveCountMeta;

        public static readonly UcsPropertyMeta PciSlotMeta;

        /// <summary>
        /// The count descriptors (physical, virtual, critical, failed, degraded and offline) are
        /// independent of one another and built with the same arguments; the metadata records no
        /// relation between them.
        /// </summary>
        public static readonly UcsPropertyMeta PhysicalDriveCountMeta;

        public static readonly UcsPropertyMeta PrebootCliVersionMeta;

        public static readonly UcsPropertyMeta RaidChipTempCentigradeMeta;

        public static readonly UcsPropertyMeta RevisionMeta;

        public static readonly UcsPropertyMeta RnMeta;

        /// <summary>
        /// The eight SAS address attributes are separate fields numbered 0 through 7, not a
        /// collection, so any code that walks them must name each one. Apart from their names, they
        /// share identical construction arguments.
        /// </summary>
        public static readonly UcsPropertyMeta SasAddress0Meta;

        public static readonly UcsPropertyMeta SasAddress1Meta;

        public static readonly UcsPropertyMeta SasAddress2Meta;

        public static readonly UcsPropertyMeta SasAddress3Meta;

        public static readonly UcsPropertyMeta SasAddress4Meta;

        public static readonly UcsPropertyMeta SasAddress5Meta;

        public static readonly UcsPropertyMeta SasAddress6Meta;

        public static readonly UcsPropertyMeta SasAddress7Meta;

        public static readonly UcsPropertyMeta SerialMeta;

        public static readonly UcsPropertyMeta SerialDebuggerPresentMeta;

        /// <summary>
        /// Status is the only descriptor here that carries a list of allowed values, and it passes
        /// null in place of the two unsigned bounds.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// Like the count and temperature descriptors, the SupportsRaid descriptors are declared
        /// with typeof(string), so the metadata describes their values as text rather than as
        /// booleans or numbers.
        /// </summary>
        public static readonly UcsPropertyMeta SupportsRaid0Meta;

        public static readonly UcsPropertyMeta SupportsRaid00Meta;

        public static readonly UcsPropertyMeta SupportsRaid1Meta;

        public static readonly UcsPropertyMeta SupportsRaid10Meta;

        public static readonly UcsPropertyMeta SupportsRaid1eMeta;

        public static readonly UcsPropertyMeta SupportsRaid1e0rlq0Meta;

        public static readonly UcsPropertyMeta SupportsRaid1erlq0Meta;

        public static readonly UcsPropertyMeta SupportsRaid5Meta;

        public static readonly UcsPropertyMeta SupportsRaid50Meta;

        public static readonly UcsPropertyMeta SupportsRaid6Meta;

        public static readonly UcsPropertyMeta SupportsRaid60Meta;

        public static readonly UcsPropertyMeta SupportsRaidsrl03Meta;

        public static readonly UcsPropertyMeta TtyLogStatusMeta;

        public static readonly UcsPropertyMeta VirtualDriveCountMeta;

        public static readonly UcsPropertyMeta WebBiosVersionMeta;

        /// <summary>
        /// Object-level descriptor that ties together the object's names, its roles and its
        /// attribute descriptors. It is assigned last in the static constructor because it reads
        /// the property descriptor fields.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// The runtime runs this static constructor once, before the first use of any static member
        /// or instance of the class. Order matters here: Meta is built last because the array it
        /// receives reads the property fields at that moment. A field not yet assigned would still
        /// hold its default null and be stored as null in that array.
        /// </summary>
        static StorageControllerPropsModular() {
            // Each property descriptor follows one argument pattern: a PascalCase name, a
            // camelCase name, the value type, the version constant, the access type, two unsigned
            // bounds, a null, an empty value list and a one-element range list. For example, this
            // call gives BackendPortCount the names "BackendPortCount" and "backendPortCount",
            // type string, read-only access, bounds 0u and 510u, and the range string
            // "0-4294967295". The later calls differ only in their names except where noted.
            BackendPortCountMeta = new UcsPropertyMeta("BackendPortCount", "backendPortCount", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            BatteryStatusMeta = new UcsPropertyMeta("BatteryStatus", "batteryStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            BbuPresentMeta = new UcsPropertyMeta("BbuPresent", "bbuPresent", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            BootBlockVersionMeta = new UcsPropertyMeta("BootBlockVersion", "bootBlockVersion", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            BootDriveMeta = new UcsPropertyMeta("BootDrive", "bootDrive", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            BootDriveIsPhysicalDriveMeta = new UcsPropertyMeta("BootDriveIsPhysicalDrive", "bootDriveIsPhysicalDrive", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            BootVersionMeta = new UcsPropertyMeta("BootVersion", "bootVersion", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            CacheMemorySizeMeta = new UcsPropertyMeta("CacheMemorySize", "cacheMemorySize", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            ControllerStatusMeta = new UcsPropertyMeta("ControllerStatus", "controllerStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            CriticalPhysicalDriveCountMeta = new UcsPropertyMeta("CriticalPhysicalDriveCount", "criticalPhysicalDriveCount", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            DateOfManufactureMeta = new UcsPropertyMeta("DateOfManufacture", "dateOfManufacture", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            DegradedVirtualDriveCountMeta = new UcsPropertyMeta("DegradedVirtualDriveCount", "degradedVirtualDriveCount", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            // Dn receives the 255u upper bound. Each call creates its own new UcsPropertyMeta, so
            // changing this bound affects only this descriptor.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255u, null, new string[] {  }, new string[] { "0-4294967295" });

            FailedPhysicalDriveCountMeta = new UcsPropertyMeta("FailedPhysicalDriveCount", "failedPhysicalDriveCount", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            FirmwarePackageBuildMeta = new UcsPropertyMeta("FirmwarePackageBuild", "firmwarePackageBuild", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            FlashPresentMeta = new UcsPropertyMeta("FlashPresent", "flashPresent", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            HealthMeta = new UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            MemoryCorrectableErrorsMeta = new UcsPropertyMeta("MemoryCorrectableErrors", "memoryCorrectableErrors", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            MemoryPresentMeta = new UcsPropertyMeta("MemoryPresent", "memoryPresent", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            MemorySizeMeta = new UcsPropertyMeta("MemorySize", "memorySize", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            MemoryUncorrectableErrorsMeta = new UcsPropertyMeta("MemoryUncorrectableErrors", "memoryUncorrectableErrors", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            NvdataVersionMeta = new UcsPropertyMeta("NvdataVersion", "nvdataVersion", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            NvramPresentMeta = new UcsPropertyMeta("NvramPresent", "nvramPresent", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            OfflineVirtualDriveCountMeta = new UcsPropertyMeta("OfflineVirtualDriveCount", "offlineVirtualDriveCount", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            PciSlotMeta = new UcsPropertyMeta("PciSlot", "pciSlot", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            PhysicalDriveCountMeta = new UcsPropertyMeta("PhysicalDriveCount", "physicalDriveCount", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            PrebootCliVersionMeta = new UcsPropertyMeta("PrebootCliVersion", "prebootCliVersion", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            // The temperature attribute is typed string like every other attribute here, so a
            // caller that compares it numerically has to convert the text itself.
            RaidChipTempCentigradeMeta = new UcsPropertyMeta("RaidChipTempCentigrade", "raidChipTempCentigrade", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            // Rn is the other 255u-bounded attribute besides Dn. Both are read-only like the rest,
            // so none of the descriptors built here is writable.
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255u, null, new string[] {  }, new string[] { "0-4294967295" });

            // SAS address descriptors are assigned in index order, 0 through 7, and the array
            // passed to UcsMoMeta lists them in the same order.
            SasAddress0Meta = new UcsPropertyMeta("SasAddress0", "sasAddress0", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            SasAddress1Meta = new UcsPropertyMeta("SasAddress1", "sasAddress1", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            SasAddress2Meta = new UcsPropertyMeta("SasAddress2", "sasAddress2", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            SasAddress3Meta = new UcsPropertyMeta("SasAddress3", "sasAddress3", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            SasAddress4Meta = new UcsPropertyMeta("SasAddress4", "sasAddress4", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            SasAddress5Meta = new UcsPropertyMeta("SasAddress5", "sasAddress5", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            SasAddress6Meta = new UcsPropertyMeta("SasAddress6", "sasAddress6", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            SasAddress7Meta = new UcsPropertyMeta("SasAddress7", "sasAddress7", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            SerialDebuggerPresentMeta = new UcsPropertyMeta("SerialDebuggerPresent", "serialDebuggerPresent", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            // Unlike the other attributes, Status passes null for both bounds and supplies a
            // five-entry list of values, ending with created, deleted, modified and removed. It
            // keeps the same range string as the others.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

            // The RAID support descriptors run from SupportsRaid0 through SupportsRaidsrl03 with
            // identical arguments, each named exactly as its field is.
            SupportsRaid0Meta = new UcsPropertyMeta("SupportsRaid0", "supportsRaid0", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            SupportsRaid00Meta = new UcsPropertyMeta("SupportsRaid00", "supportsRaid00", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            SupportsRaid1Meta = new UcsPropertyMeta("SupportsRaid1", "supportsRaid1", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            SupportsRaid10Meta = new UcsPropertyMeta("SupportsRaid10", "supportsRaid10", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            SupportsRaid1eMeta = new UcsPropertyMeta("SupportsRaid1e", "supportsRaid1e", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            SupportsRaid1e0rlq0Meta = new UcsPropertyMeta("SupportsRaid1e0rlq0", "supportsRaid1e0rlq0", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            SupportsRaid1erlq0Meta = new UcsPropertyMeta("SupportsRaid1erlq0", "supportsRaid1erlq0", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            SupportsRaid5Meta = new UcsPropertyMeta("SupportsRaid5", "supportsRaid5", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            SupportsRaid50Meta = new UcsPropertyMeta("SupportsRaid50", "supportsRaid50", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            SupportsRaid6Meta = new UcsPropertyMeta("SupportsRaid6", "supportsRaid6", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            SupportsRaid60Meta = new UcsPropertyMeta("SupportsRaid60", "supportsRaid60", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            SupportsRaidsrl03Meta = new UcsPropertyMeta("SupportsRaidsrl03", "supportsRaidsrl03", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            TtyLogStatusMeta = new UcsPropertyMeta("TtyLogStatus", "ttyLogStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            VirtualDriveCountMeta = new UcsPropertyMeta("VirtualDriveCount", "virtualDriveCount", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            // WebBiosVersion is the final property descriptor. It must stay before the Meta
            // assignment below so that the array does not capture an unassigned field.
            WebBiosVersionMeta = new UcsPropertyMeta("WebBiosVersion", "webBiosVersion", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });

            // Builds the object descriptor from these arguments: the names
            // "StorageControllerProps" and "storageControllerProps" (matching the ClassId in the
            // remarks, not the C# class name), the string "controller-props", the shared version
            // constant, read-only access, an empty string array, the three roles admin, read-only
            // and user, and every property descriptor in declaration order. If a descriptor were
            // left out of this array, its field would still be usable directly but would be
            // missing from the object descriptor's attribute list.
            Meta = new UcsMoMeta("StorageControllerProps", "storageControllerProps", "controller-props", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new [] { "admin", "read-only", "user" }, new [] { BackendPortCountMeta, BatteryStatusMeta, BbuPresentMeta, BootBlockVersionMeta, BootDriveMeta, BootDriveIsPhysicalDriveMeta, BootVersionMeta, CacheMemorySizeMeta, ControllerStatusMeta, CriticalPhysicalDriveCountMeta, DateOfManufactureMeta, DegradedVirtualDriveCountMeta, DnMeta, FailedPhysicalDriveCountMeta, FirmwarePackageBuildMeta, FlashPresentMeta, HealthMeta, MemoryCorrectableErrorsMeta, MemoryPresentMeta, MemorySizeMeta, MemoryUncorrectableErrorsMeta, NvdataVersionMeta, NvramPresentMeta, OfflineVirtualDriveCountMeta, PciSlotMeta, PhysicalDriveCountMeta, PrebootCliVersionMeta, RaidChipTempCentigradeMeta, RevisionMeta, RnMeta, SasAddress0Meta, SasAddress1Meta, SasAddress2Meta, SasAddress3Meta, SasAddress4Meta, SasAddress5Meta, SasAddress6Meta, SasAddress7Meta, SerialMeta, SerialDebuggerPresentMeta, StatusMeta, SupportsRaid0Meta, SupportsRaid00Meta, SupportsRaid1Meta, SupportsRaid10Meta, SupportsRaid1eMeta, SupportsRaid1e0rlq0Meta, SupportsRaid1erlq0Meta, SupportsRaid5Meta, SupportsRaid50Meta, SupportsRaid6Meta, SupportsRaid60Meta, SupportsRaidsrl03Meta, TtyLogStatusMeta, VirtualDriveCountMeta, WebBiosVersionMeta }
            );
        }
    }
}
