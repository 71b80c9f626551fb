/*
 * Builds static metadata for a managed-object class describing a storage controller through twelve
 * string properties. They cover an admin action, hardware details such as model, PCI slot, serial,
 * vendor and RAID support, presence, a type and id, plus dn, rn and status. The static constructor
 * creates one UcsPropertyMeta for each property, then a UcsMoMeta whose rn pattern
 * "storage-[Type]-[Id]" names the two Naming properties. Id is the only property here with a
 * pattern string. This class is also the only one in the document that passes a non-empty parents
 * list, with thirteen class names including FirmwareRunning.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;
    /// <summary>
    /// Adds only a parameterless constructor; its behaviour as a distinct class comes from the
    /// static metadata.
    /// </summary>
    public class StorageControllerModular : ZalveroManagedObject {
        /// <summary>
        /// Besides dn, rn and status, this is the only ReadWrite property in the class; id and type
        /// are Naming and the rest are Read.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        /// <summary>
        /// IdMeta and TypeMeta are the two Naming properties, and their descriptions fill the
        /// brackets in the class rn.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta;
        
        public static readonly UcsPropertyMeta ModelMeta;
        
        public static readonly UcsPropertyMeta PciSlotMeta;
        
        public static readonly UcsPropertyMeta PresenceMeta;
        
        public static readonly UcsPropertyMeta RaidSupportMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SerialMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta TypeMeta;
        
        public static readonly UcsPropertyMeta VendorMeta;
        
        /// <summary>
        /// Class-level meta built from all twelve property metas; it stays null until the static
        /// constructor's last statement.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        public StorageControllerModular() {
        }
        /// <summary>
        /// Runs once before the type is first used. The property blocks are independent of one
        /// another, but the Meta assignment must stay last because its array reads the twelve
        /// fields, which would otherwise still be null.
        /// </summary>
        static StorageControllerModular() {
            string adminActionDesc = "AdminAction";
            string adminActionPropName = "adminAction";
            System.Type adminActionType = typeof(string);
            Calranex.Ucs.Core.UcsVersion adminActionVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType adminActionAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            // adminAction combines 0–510 length bounds with eight allowed action names; both are
            // handed to the meta constructor.
            System.Nullable<uint> adminActionMinLen = 0u;
            System.Nullable<uint> adminActionMaxLen = 510u;
            string[] adminActionEnums = new string [] {
                    "clear-boot-drive",
                    "clear-cache",
                    "clear-foreign-config",
                    "delete-all-vds-reset-pds",
                    "disable-jbod",
                    "enable-jbod",
                    "get-tty-log",
                    "import-foreign-config"};
            string[] adminActionNumRanges = new string [] {
                    "0-4294967295"};
            AdminActionMeta = new Calranex.Ucs.Core.UcsPropertyMeta(adminActionDesc, adminActionPropName, adminActionType, adminActionVersion, adminActionAccess, adminActionMinLen, adminActionMaxLen, null, adminActionEnums, adminActionNumRanges);
            string dnDesc = "Dn";
            string dnPropName = "dn";
            System.Type dnType = typeof(string);
            Calranex.Ucs.Core.UcsVersion dnVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType dnAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            System.Nullable<uint> dnMinLen = 0u;
            System.Nullable<uint> dnMaxLen = 255u;
            string[] dnEnums = new string [0];
            string[] dnNumRanges = new string [] {
                    "0-4294967295"};
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta(dnDesc, dnPropName, dnType, dnVersion, dnAccess, dnMinLen, dnMaxLen, null, dnEnums, dnNumRanges);
            string idDesc = "Id";
            string idPropName = "id";
            System.Type idType = typeof(string);
            Calranex.Ucs.Core.UcsVersion idVersion = _VersionMeta.Version2013e;
            // Naming access: id is one of the two values named in the rn pattern
            // "storage-[Type]-[Id]".
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType idAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming;
            // Null bounds, because the {1,30} quantifier in the pattern below already limits the
            // length.
            System.Nullable<uint> idMinLen = default(System.Nullable<uint>);
            System.Nullable<uint> idMaxLen = default(System.Nullable<uint>);
            // In the C# literal, "\\-" becomes \- in the pattern, an escaped hyphen. The class
            // therefore admits letters, digits, underscore and hyphen, one to thirty of them. For
            // example, "ctrl_01" fits, while "ctrl 01" contains a space, which the class does not
            // include.
            string idRegex = "[a-zA-Z0-9_\\-]{1,30}";
            string[] idEnums = new string [0];
            string[] idNumRanges = new string [] {
                    "0-4294967295"};
            IdMeta = new Calranex.Ucs.Core.UcsPropertyMeta(idDesc, idPropName, idType, idVersion, idAccess, idMinLen, idMaxLen, idRegex, idEnums, idNumRanges);
            string modelDesc = "Model";
            string modelPropName = "model";
            System.Type modelType = typeof(string);
            Calranex.Ucs.Core.UcsVersion modelVersion = _VersionMeta.Version2013e;
            // model, pciSlot, raidSupport, serial and vendor all share this shape: Read access,
            // 0–510 length and no allowed values.
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType modelAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read;
            System.Nullable<uint> modelMinLen = 0u;
            System.Nullable<uint> modelMaxLen = 510u;
            string[] modelEnums = new string [0];
            string[] modelNumRanges = new string [] {
                    "0-4294967295"};
            ModelMeta = new Calranex.Ucs.Core.UcsPropertyMeta(modelDesc, modelPropName, modelType, modelVersion, modelAccess, modelMinLen, modelMaxLen, null, modelEnums, modelNumRanges);
            string pciSlotDesc = "PciSlot";
            string pciSlotPropName = "pciSlot";
            System.Type pciSlotType = typeof(string);
            Calranex.Ucs.Core.UcsVersion pciSlotVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType pciSlotAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read;
            System.Nullable<uint> pciSlotMinLen = 0u;
            System.Nullable<uint> pciSlotMaxLen = 510u;
            string[] pciSlotEnums = new string [0];
            string[] pciSlotNumRanges = new string [] {
                    "0-4294967295"};
            PciSlotMeta = new Calranex.Ucs.Core.UcsPropertyMeta(pciSlotDesc, pciSlotPropName, pciSlotType, pciSlotVersion, pciSlotAccess, pciSlotMinLen, pciSlotMaxLen, null, pciSlotEnums, pciSlotNumRanges);
            string presenceDesc = "Presence";
            string presencePropName = "presence";
            System.Type presenceType = typeof(string);
            Calranex.Ucs.Core.UcsVersion presenceVersion = _VersionMeta.Version2013e;
            // Read access with null bounds; presence is described by its twelve allowed states.
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType presenceAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read;
            System.Nullable<uint> presenceMinLen = default(System.Nullable<uint>);
            System.Nullable<uint> presenceMaxLen = default(System.Nullable<uint>);
            string[] presenceEnums = new string [] {
                    "empty",
                    "equipped",
                    "equipped-identity-unestablishable",
                    "equipped-not-primary",
                    "equipped-with-malformed-fru",
                    "inaccessible",
                    "mismatch",
                    "mismatch-identity-unestablishable",
                    "missing",
                    "not-supported",
                    "unauthorized",
                    "unknown"};
            string[] presenceNumRanges = new string [] {
                    "0-4294967295"};
            PresenceMeta = new Calranex.Ucs.Core.UcsPropertyMeta(presenceDesc, presencePropName, presenceType, presenceVersion, presenceAccess, presenceMinLen, presenceMaxLen, null, presenceEnums, presenceNumRanges);
            string raidSupportDesc = "RaidSupport";
            string raidSupportPropName = "raidSupport";
            System.Type raidSupportType = typeof(string);
            Calranex.Ucs.Core.UcsVersion raidSupportVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType raidSupportAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read;
            System.Nullable<uint> raidSupportMinLen = 0u;
            System.Nullable<uint> raidSupportMaxLen = 510u;
            string[] raidSupportEnums = new string [0];
            string[] raidSupportNumRanges = new string [] {
                    "0-4294967295"};
            RaidSupportMeta = new Calranex.Ucs.Core.UcsPropertyMeta(raidSupportDesc, raidSupportPropName, raidSupportType, raidSupportVersion, raidSupportAccess, raidSupportMinLen, raidSupportMaxLen, null, raidSupportEnums, raidSupportNumRanges);
            string rnDesc = "Rn";
            string rnPropName = "rn";
            System.Type rnType = typeof(string);
            Calranex.Ucs.Core.UcsVersion rnVersion = _VersionMeta.Version2013e;
            // rn is ReadWrite with a 0–255 limit, the same settings as dn here.
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType rnAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            System.Nullable<uint> rnMinLen = 0u;
            System.Nullable<uint> rnMaxLen = 255u;
            string[] rnEnums = new string [0];
            string[] rnNumRanges = new string [] {
                    "0-4294967295"};
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta(rnDesc, rnPropName, rnType, rnVersion, rnAccess, rnMinLen, rnMaxLen, null, rnEnums, rnNumRanges);
            string serialDesc = "Serial";
            string serialPropName = "serial";
            System.Type serialType = typeof(string);
            Calranex.Ucs.Core.UcsVersion serialVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType serialAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read;
            System.Nullable<uint> serialMinLen = 0u;
            System.Nullable<uint> serialMaxLen = 510u;
            string[] serialEnums = new string [0];
            string[] serialNumRanges = new string [] {
                    "0-4294967295"};
            SerialMeta = new Calranex.Ucs.Core.UcsPropertyMeta(serialDesc, serialPropName, serialType, serialVersion, serialAccess, serialMinLen, serialMaxLen, null, serialEnums, serialNumRanges);
            string statusDesc = "Status";
            string statusPropName = "status";
            System.Type statusType = typeof(string);
            Calranex.Ucs.Core.UcsVersion statusVersion = _VersionMeta.Version2013e;
            // ReadWrite with no length bounds; the five-entry list matches the status lists in
            // AaaUserPolicyModular and AutoPowerProfileModular.
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType statusAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            System.Nullable<uint> statusMinLen = default(System.Nullable<uint>);
            System.Nullable<uint> statusMaxLen = default(System.Nullable<uint>);
            string[] statusEnums = new string [] {
                    "",
                    "created",
                    "deleted",
                    "modified",
                    "removed"};
            string[] statusNumRanges = new string [] {
                    "0-4294967295"};
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta(statusDesc, statusPropName, statusType, statusVersion, statusAccess, statusMinLen, statusMaxLen, null, statusEnums, statusNumRanges);
            string typeDesc = "Type";
            string typePropName = "type";
            System.Type typeType = typeof(string);
            Calranex.Ucs.Core.UcsVersion typeVersion = _VersionMeta.Version2013e;
            // Naming access, yet type sets no length bounds, no pattern and no allowed values.
            // Only the full numeric range is given, so its meta constrains it less than id.
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType typeAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming;
            System.Nullable<uint> typeMinLen = default(System.Nullable<uint>);
            System.Nullable<uint> typeMaxLen = default(System.Nullable<uint>);
            string[] typeEnums = new string [0];
            string[] typeNumRanges = new string [] {
                    "0-4294967295"};
            TypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta(typeDesc, typePropName, typeType, typeVersion, typeAccess, typeMinLen, typeMaxLen, null, typeEnums, typeNumRanges);
            string vendorDesc = "Vendor";
            string vendorPropName = "vendor";
            System.Type vendorType = typeof(string);
            Calranex.Ucs.Core.UcsVersion vendorVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType vendorAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read;
            System.Nullable<uint> vendorMinLen = 0u;
            System.Nullable<uint> vendorMaxLen = 510u;
            string[] vendorEnums = new string [0];
            string[] vendorNumRanges = new string [] {
                    "0-4294967295"};
            VendorMeta = new Calranex.Ucs.Core.UcsPropertyMeta(vendorDesc, vendorPropName, vendorType, vendorVersion, vendorAccess, vendorMinLen, vendorMaxLen, null, vendorEnums, vendorNumRanges);
            string metaClassDesc = "StorageController";
            string metaClassName = "storageController";
            // Both bracketed names, Type and Id, match the descriptions of the two Naming property
            // metas.
            string metaClassRn = "storage-[Type]-[Id]";
            Calranex.Ucs.Core.UcsVersion metaClassVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsMoMeta.AccessType metaClassAccess = Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite;
            // Thirteen class names, passed in the parents position; FirmwareRunning is also
            // described by FirmwareRunningModular in this document.
            string[] metaClassParents = new string [] {
                    "FaultInst",
                    "FirmwareBootDefinition",
                    "FirmwareRunning",
                    "StorageControllerHealth",
                    "StorageControllerProps",
                    "StorageControllerSettings",
                    "StorageLocalDisk",
                    "StorageLocalDiskEp",
                    "StorageLocalDiskProps",
                    "StorageRaidBattery",
                    "StorageVirtualDrive",
                    "StorageVirtualDriveCreatorUsingUnusedPhysicalDrive",
                    "StorageVirtualDriveCreatorUsingVirtualDriveGroup"};
            // The same three names as in AutoPowerProfileModular and FirmwareRunningModular.
            string[] metaClassContains = new string [] {
                    "admin",
                    "read-only",
                    "user"};
            // All twelve property metas, in the same alphabetical order as the field declarations;
            // a new property needs a field, a block above and an entry here.
            Meta = new Calranex.Ucs.Core.UcsMoMeta(metaClassDesc, metaClassName, metaClassRn, metaClassVersion, metaClassAccess, metaClassParents, metaClassContains, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        AdminActionMeta,
                        DnMeta,
                        IdMeta,
                        ModelMeta,
                        PciSlotMeta,
                        PresenceMeta,
                        RaidSupportMeta,
                        RnMeta,
                        SerialMeta,
                        StatusMeta,
                        TypeMeta,
                        VendorMeta}
                    );
        }
    }
}
