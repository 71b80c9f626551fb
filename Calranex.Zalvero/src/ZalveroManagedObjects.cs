/*
 * Declares static descriptors for six managed-object classes, each deriving from
 * ZalveroManagedObject and adding no instance state of its own. Every class builds one
 * UcsPropertyMeta per property in its static constructor, then a single UcsMoMeta, Meta, whose
 * last argument is an array of those same property descriptors, so the property fields must be
 * assigned before Meta is constructed. The C# runtime runs each static constructor once, before
 * the first instance is created or any static member is referenced, so code reading DnMeta, Meta
 * and the rest sees them already filled. Every descriptor passes _VersionMeta.Version2013e, and
 * most properties carry the range string 0-4294967295, the full span of a 32-bit unsigned integer.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;
    
    
    #region
    /// <summary>
    /// Holds the descriptors for one BIOS setting object. Its Meta registers the name
    /// BiosVfPatrolScrubDuration, without the Modular suffix, and every class in this file follows
    /// that pattern. The second string array passed to Meta holds only admin.
    /// </summary>
    public class BiosVfPatrolScrubDurationModular : ZalveroManagedObject {
        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta VpPatrolScrubDurationMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// The body is empty; any construction work lies in the ZalveroManagedObject base
        /// constructor, which C# calls implicitly.
        /// </summary>
        public BiosVfPatrolScrubDurationModular() {
        }

        /// <summary>
        /// Assignment order matters: the property descriptors are created first because the array
        /// passed to Meta reads these fields, and a static readonly field still unassigned at that
        /// point would hold null.
        /// </summary>
        static BiosVfPatrolScrubDurationModular() {
            // Dn and Rn get the numeric pair 0 and 255 and no value list; they take the same
            // arguments in every class here, except that their access type is ReadOnly in
            // BmcResetReasonModular.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            // Status has null in both numeric slots and instead enumerates created, deleted,
            // modified and removed among its values; every ReadWrite class in this file uses this
            // same list.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
            // Unlike the 0-4294967295 span used by most properties, the range here is 5-23,
            // alongside a single named value, platform-default.
            VpPatrolScrubDurationMeta = new UcsPropertyMeta("VpPatrolScrubDuration", "vpPatrolScrubDuration", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"platform-default"}, new string[] {"5-23"});
            // Patrol-Scrub-Duration fills the slot where StorageLocalDisk passes pd-[Id], and the
            // first string array is empty, so no other class names are listed for this object.
            Meta = new UcsMoMeta("BiosVfPatrolScrubDuration", "biosVfPatrolScrubDuration", "Patrol-Scrub-Duration", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] {
                        DnMeta,
                        RnMeta,
                        StatusMeta,
                        VpPatrolScrubDurationMeta});
        }
    }
    #endregion

    
    #region
    /// <summary>
    /// Same shape as the patrol-scrub class: Dn, Rn and Status, plus one setting whose descriptor
    /// differs only in its value list.
    /// </summary>
    public class BiosVfPCIOptionROMsModular : ZalveroManagedObject {
        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta VpPCIOptionROMsMeta;

        public static readonly UcsMoMeta Meta;

        public BiosVfPCIOptionROMsModular() {
        }

        /// <summary>
        /// Follows the same order as the other static constructors: property descriptors first,
        /// then Meta built from them.
        /// </summary>
        static BiosVfPCIOptionROMsModular() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
            // The value list holds both Disabled/Enabled and disabled/enabled as separate entries,
            // plus Legacy Only, UEFI Only and platform-default, seven in all. Entries containing
            // spaces are kept verbatim.
            VpPCIOptionROMsMeta = new UcsPropertyMeta("VpPCIOptionROMs", "vpPCIOptionROMs", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295"});
            Meta = new UcsMoMeta("BiosVfPCIOptionROMs", "biosVfPCIOptionROMs", "PCI-OptionROMs", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] {
                        DnMeta,
                        RnMeta,
                        StatusMeta,
                        VpPCIOptionROMsMeta});
        }
    }
    #endregion

    
    #region
    /// <summary>
    /// Describes a local disk and is the widest class in this file, with 23 property descriptors,
    /// most of them ReadOnly. It is also the only class whose Meta lists other class names.
    /// </summary>
    public class StorageLocalDiskModular : ZalveroManagedObject {
        public static readonly UcsPropertyMeta AdminActionMeta;

        public static readonly UcsPropertyMeta CoercedSizeMeta;

        public static readonly UcsPropertyMeta DedicatedHotSpareForVDIdMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta DriveFirmwareMeta;

        public static readonly UcsPropertyMeta DriveSerialNumberMeta;

        public static readonly UcsPropertyMeta DriveStateMeta;

        public static readonly UcsPropertyMeta EnclosureAssociationMeta;

        public static readonly UcsPropertyMeta EnclosureLogicalIdMeta;

        public static readonly UcsPropertyMeta EnclosureSASAddress0Meta;

        public static readonly UcsPropertyMeta EnclosureSASAddress1Meta;

        public static readonly UcsPropertyMeta HealthMeta;

        public static readonly UcsPropertyMeta IdMeta;

        public static readonly UcsPropertyMeta InterfaceTypeMeta;

        public static readonly UcsPropertyMeta LinkSpeedMeta;

        public static readonly UcsPropertyMeta MediaTypeMeta;

        public static readonly UcsPropertyMeta OnlineMeta;

        public static readonly UcsPropertyMeta PdStatusMeta;

        public static readonly UcsPropertyMeta PredictiveFailureCountMeta;

        public static readonly UcsPropertyMeta ProductIdMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta VendorMeta;

        public static readonly UcsMoMeta Meta;

        public StorageLocalDiskModular() {
        }

        static StorageLocalDiskModular() {
            // AdminAction is writable and limited to ten named actions, from locator-led-off to
            // undo-prepare-for-removal. Most string properties in this class use the numeric pair
            // 0 and 510, where Dn and Rn use 0 and 255.
            AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {"locator-led-off", "locator-led-on", "make-dedicated-hot-spare", "make-global-hot-spare", "make-jbod", "make-unconfigured-good", "prepare-for-removal", "remove-hot-spare", "set-boot-drive", "undo-prepare-for-removal"}, new string[] {"0-4294967295"});
            // Of this class's properties, only AdminAction, DedicatedHotSpareForVDId, Dn, Rn and
            // Status are ReadWrite, and Id is Implicit; all the rest, starting here, are ReadOnly.
            CoercedSizeMeta = new UcsPropertyMeta("CoercedSize", "coercedSize", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            DedicatedHotSpareForVDIdMeta = new UcsPropertyMeta("DedicatedHotSpareForVDId", "dedicatedHotSpareForVDId", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            DriveFirmwareMeta = new UcsPropertyMeta("DriveFirmware", "driveFirmware", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            DriveSerialNumberMeta = new UcsPropertyMeta("DriveSerialNumber", "driveSerialNumber", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            DriveStateMeta = new UcsPropertyMeta("DriveState", "driveState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            EnclosureAssociationMeta = new UcsPropertyMeta("EnclosureAssociation", "enclosureAssociation", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            EnclosureLogicalIdMeta = new UcsPropertyMeta("EnclosureLogicalId", "enclosureLogicalId", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            EnclosureSASAddress0Meta = new UcsPropertyMeta("EnclosureSASAddress0", "enclosureSASAddress0", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            EnclosureSASAddress1Meta = new UcsPropertyMeta("EnclosureSASAddress1", "enclosureSASAddress1", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            HealthMeta = new UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            // Id is the only Implicit property in the file and the only one with range 0-256. Its
            // name matches the bracketed token in the pd-[Id] string given to Meta, so keep the
            // two in step when renaming either.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Implicit, 0, 510, null, new string[] {}, new string[] {"0-256"});
            InterfaceTypeMeta = new UcsPropertyMeta("InterfaceType", "interfaceType", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            LinkSpeedMeta = new UcsPropertyMeta("LinkSpeed", "linkSpeed", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            MediaTypeMeta = new UcsPropertyMeta("MediaType", "mediaType", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            OnlineMeta = new UcsPropertyMeta("Online", "online", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            PdStatusMeta = new UcsPropertyMeta("PdStatus", "pdStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            PredictiveFailureCountMeta = new UcsPropertyMeta("PredictiveFailureCount", "predictiveFailureCount", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            ProductIdMeta = new UcsPropertyMeta("ProductId", "productId", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            // pd-[Id] carries the Id property name in brackets. The next array lists FaultInst,
            // StorageLocalDiskProps and StorageOperation, and the second string array adds
            // read-only and user next to admin. The property array lists all 23 fields above, in
            // the same alphabetical order as their declarations.
            Meta = new UcsMoMeta("StorageLocalDisk", "storageLocalDisk", "pd-[Id]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {
                        "FaultInst",
                        "StorageLocalDiskProps",
                        "StorageOperation"}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {
                        AdminActionMeta,
                        CoercedSizeMeta,
                        DedicatedHotSpareForVDIdMeta,
                        DnMeta,
                        DriveFirmwareMeta,
                        DriveSerialNumberMeta,
                        DriveStateMeta,
                        EnclosureAssociationMeta,
                        EnclosureLogicalIdMeta,
                        EnclosureSASAddress0Meta,
                        EnclosureSASAddress1Meta,
                        HealthMeta,
                        IdMeta,
                        InterfaceTypeMeta,
                        LinkSpeedMeta,
                        MediaTypeMeta,
                        OnlineMeta,
                        PdStatusMeta,
                        PredictiveFailureCountMeta,
                        ProductIdMeta,
                        RnMeta,
                        StatusMeta,
                        VendorMeta});
        }
    }
    #endregion

    
    #region
    /// <summary>
    /// Descriptors for the AdaptorFcWorkQueueProfile object, whose only property besides Dn, Rn and
    /// Status is RingSize.
    /// </summary>
    public class AdaptorFcWorkQueueProfileModular : ZalveroManagedObject {
        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta RingSizeMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        public AdaptorFcWorkQueueProfileModular() {
        }

        /// <summary>
        /// RingSize sits between Dn and Rn, both here and in Meta's array, which keeps the
        /// alphabetical order used throughout.
        /// </summary>
        static AdaptorFcWorkQueueProfileModular() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            // RingSize is the only property in this file typed uint rather than string. It has
            // null in both numeric slots and the range 64-128, so a value such as 96 lies inside
            // that span and 256 lies outside it.
            RingSizeMeta = new UcsPropertyMeta("RingSize", "ringSize", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"64-128"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
            // fc-work-q fills the slot where StorageLocalDisk passes pd-[Id] and has no bracketed
            // token. The second string array matches StorageLocalDisk's admin, read-only and user.
            Meta = new UcsMoMeta("AdaptorFcWorkQueueProfile", "adaptorFcWorkQueueProfile", "fc-work-q", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {
                        DnMeta,
                        RingSizeMeta,
                        RnMeta,
                        StatusMeta});
        }
    }
    #endregion

    
    #region
    /// <summary>
    /// Same shape as the other BiosVf classes: Dn, Rn, Status and one Vp-prefixed setting, with
    /// only admin in the second string array.
    /// </summary>
    public class BiosVfPStateCoordTypeModular : ZalveroManagedObject {
        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta VpPStateCoordTypeMeta;

        public static readonly UcsMoMeta Meta;

        public BiosVfPStateCoordTypeModular() {
        }

        static BiosVfPStateCoordTypeModular() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
            // The allowed values are HW ALL, SW ALL, SW ANY and platform-default, spaces included.
            // The range string stays at the full 32-bit span.
            VpPStateCoordTypeMeta = new UcsPropertyMeta("VpPStateCoordType", "vpPStateCoordType", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"HW ALL", "SW ALL", "SW ANY", "platform-default"}, new string[] {"0-4294967295"});
            Meta = new UcsMoMeta("BiosVfPStateCoordType", "biosVfPStateCoordType", "p-state-coord", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] {
                        DnMeta,
                        RnMeta,
                        StatusMeta,
                        VpPStateCoordTypeMeta});
        }
    }
    #endregion

    
    #region
    /// <summary>
    /// The only class in this file whose descriptors, and whose Meta itself, are all ReadOnly.
    /// </summary>
    public class BmcResetReasonModular : ZalveroManagedObject {
        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta ResetReasonMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        public BmcResetReasonModular() {
        }

        static BmcResetReasonModular() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            // ResetReason has no numeric pair, no pattern and no value list, so the range string
            // is the only restriction passed for it here.
            ResetReasonMeta = new UcsPropertyMeta("ResetReason", "resetReason", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            // Here Status replaces the value list with a pattern: up to three comma-terminated
            // tokens drawn from removed, created, modified and deleted, then at most one more
            // token without a comma. For example, created,modified matches as created followed by
            // modified, and at most four tokens fit.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // Meta is ReadOnly and has an empty first string array, unlike StorageLocalDisk, which
            // lists three class names there.
            Meta = new UcsMoMeta("BmcResetReason", "bmcResetReason", "bmc-reset-reason", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {
                        DnMeta,
                        ResetReasonMeta,
                        RnMeta,
                        StatusMeta});
        }
    }
    #endregion
}
