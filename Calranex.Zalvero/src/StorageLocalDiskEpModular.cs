/*
 * Builds the static schema metadata for the StorageLocalDiskEp managed object. It defines five
 * read-or-naming property descriptors and one object descriptor with Read access. Id is the string
 * property with Naming access, and its name is the bracketed token in the relative name
 * "diskRef-[Id]". The single child class name, "FaultInst", is the same name FaultInstModular
 * gives its own object descriptor. Everything is assigned once in the static constructor and
 * exposed through public static readonly fields.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Runtime.CompilerServices;
    using Calranex.Ucs.Core;
    
    
    /// <summary>
    /// This class is implementation of StorageLocalDiskEpModular class.
    /// </summary>
    /// <remarks>
    /// Local drive on the blade. Local disks are useful when booting an 
    /// operating system that doesn't support the Storage Area Network 
    /// (SAN) boot, or for storing the local scratch of the system.
    ///
    ///     This class does not support property filters.
    ///
    /// </remarks>
    public class StorageLocalDiskEpModular : ZalveroManagedObject {
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta HealthMeta;
        
        public static readonly UcsPropertyMeta IdMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Runs once before first use. The five property fields must be assigned before the last
        /// statement, which places them in Meta's property array.
        /// </summary>
        static StorageLocalDiskEpModular() {
            // Dn and Rn are ReadOnly here, capped at 255, while Health is a ReadOnly string capped
            // at 510 with no value list.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255u, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            HealthMeta = new UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510u, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // Unlike Id in FaultInstModular, which is a read-only ulong, this Id is a string with
            // Naming access and a 0 to 510 length range.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, 0, 510u, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255u, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            string statusName = "Status";
            string statusXmlName = "status";
            System.Type statusType = typeof(string);
            UcsVersion statusVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType statusAccess = UcsPropertyMeta.AccessType.ReadOnly;
            System.Nullable<uint> statusMinLength = new System.Nullable<uint>();
            System.Nullable<uint> statusMaxLength = new System.Nullable<uint>();
            string[] statusValues = new string[] {
                    "",
                    "created",
                    "deleted",
                    "modified",
                    "removed"};
            StatusMeta = new UcsPropertyMeta(statusName, statusXmlName, statusType, statusVersion, statusAccess, statusMinLength, statusMaxLength, null, statusValues, new string[] {
                        "0-4294967295"});
            string moName = "StorageLocalDiskEp";
            string moXmlName = "storageLocalDiskEp";
            // The bracketed token names Id, the only property in this class with Naming access.
            string moRn = "diskRef-[Id]";
            UcsVersion moVersion = _VersionMeta.Version2013e;
            UcsMoMeta.AccessType moAccess = UcsMoMeta.AccessType.Read;
            // The single child name is "FaultInst", the same moName string set in
            // FaultInstModular.
            string[] moChildren = new string[] {
                    "FaultInst"};
            string[] moPrivileges = new string[] {
                    "admin",
                    "read-only",
                    "user"};
            // The five descriptors are listed alphabetically, matching the field order above.
            Meta = new UcsMoMeta(moName, moXmlName, moRn, moVersion, moAccess, moChildren, moPrivileges, new UcsPropertyMeta[] {
                        DnMeta,
                        HealthMeta,
                        IdMeta,
                        RnMeta,
                        StatusMeta});
        }
    }
}
