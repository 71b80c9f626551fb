/*
 * Builds the static schema metadata for the CommVMedia managed object: nine property descriptors
 * and one object descriptor that collects them. Everything is assigned once in the static
 * constructor and then read through public static readonly fields. Most properties are strings,
 * and several have enumerated value lists. MaxSessions is the exception: it is a uint limited by a
 * narrow range string. The object descriptor ties the properties to the fixed relative name
 * "vmedia-svc", two child class names and three privileges.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Runtime.CompilerServices;
    using Calranex.Ucs.Core;
    
    
    /// <summary>
    /// This class is implementation of CommVMediaModular class.
    /// </summary>
    /// <remarks>
    /// The Virtual Media Service (vmedia) in Calranex Integrated Management 
    /// Controller (Calranex ZALVERO) supports the allocation of up to 4 user 
    /// sessions to remotely mount the virtual media for configuration 
    /// of the device. 
    ///
    ///     This class does not support property filters.
    ///
    /// </remarks>
    public class CommVMediaModular : ZalveroManagedObject {
        
        public static readonly UcsPropertyMeta ActiveSessionsMeta;
        
        public static readonly UcsPropertyMeta AdminActionMeta;
        
        public static readonly UcsPropertyMeta AdminStateMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta EncryptionStateMeta;
        
        public static readonly UcsPropertyMeta LowPowerUsbMeta;
        
        public static readonly UcsPropertyMeta MaxSessionsMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Runs once before the type is first used. Every property field must be assigned before
        /// the last statement, which copies them into Meta's property array; otherwise those array
        /// slots would hold null.
        /// </summary>
        static CommVMediaModular() {
            // This read-only string has null min and max lengths and no value list, so the 0 to
            // 4294967295 range string is its only recorded constraint.
            ActiveSessionsMeta = new UcsPropertyMeta("ActiveSessions", "activeSessions", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            string adminActionName = "AdminAction";
            string adminActionXmlName = "adminAction";
            System.Type adminActionType = typeof(string);
            // AdminAction is the only property in these four Modular classes tied to Version301c.
            // Every other property descriptor, including this class's other eight and its object
            // descriptor, uses Version2013e.
            UcsVersion adminActionVersion = _VersionMeta.Version301c;
            UcsPropertyMeta.AccessType adminActionAccess = UcsPropertyMeta.AccessType.ReadWrite;
            System.Nullable<uint> adminActionMinLength = new System.Nullable<uint>(0u);
            System.Nullable<uint> adminActionMaxLength = new System.Nullable<uint>(510u);
            // This is the single allowed action value, with string lengths bounded at 0 to 510
            // above.
            string[] adminActionValues = new string[] {
                    "delete-all-saved-mappings"};
            AdminActionMeta = new UcsPropertyMeta(adminActionName, adminActionXmlName, adminActionType, adminActionVersion, adminActionAccess, adminActionMinLength, adminActionMaxLength, null, adminActionValues, new string[] {
                        "0-4294967295"});
            string adminStateName = "AdminState";
            string adminStateXmlName = "adminState";
            System.Type adminStateType = typeof(string);
            UcsVersion adminStateVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType adminStateAccess = UcsPropertyMeta.AccessType.ReadWrite;
            // With no value in either nullable, AdminState carries no length bounds and is
            // constrained only by its value list.
            System.Nullable<uint> adminStateMinLength = new System.Nullable<uint>();
            System.Nullable<uint> adminStateMaxLength = new System.Nullable<uint>();
            // Both the capitalised and the lower-case spellings are listed, so each spelling is a
            // separate entry. EncryptionState and LowPowerUsb below repeat the same four entries.
            string[] adminStateValues = new string[] {
                    "Disabled",
                    "Enabled",
                    "disabled",
                    "enabled"};
            AdminStateMeta = new UcsPropertyMeta(adminStateName, adminStateXmlName, adminStateType, adminStateVersion, adminStateAccess, adminStateMinLength, adminStateMaxLength, null, adminStateValues, new string[] {
                        "0-4294967295"});
            // Dn and Rn are both ReadWrite strings capped at 255, with no value list.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255u, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            string encryptionStateName = "EncryptionState";
            string encryptionStateXmlName = "encryptionState";
            System.Type encryptionStateType = typeof(string);
            UcsVersion encryptionStateVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType encryptionStateAccess = UcsPropertyMeta.AccessType.ReadWrite;
            System.Nullable<uint> encryptionStateMinLength = new System.Nullable<uint>();
            System.Nullable<uint> encryptionStateMaxLength = new System.Nullable<uint>();
            string[] encryptionStateValues = new string[] {
                    "Disabled",
                    "Enabled",
                    "disabled",
                    "enabled"};
            EncryptionStateMeta = new UcsPropertyMeta(encryptionStateName, encryptionStateXmlName, encryptionStateType, encryptionStateVersion, encryptionStateAccess, encryptionStateMinLength, encryptionStateMaxLength, null, encryptionStateValues, new string[] {
                        "0-4294967295"});
            string lowPowerUsbName = "LowPowerUsb";
            string lowPowerUsbXmlName = "lowPowerUsb";
            System.Type lowPowerUsbType = typeof(string);
            UcsVersion lowPowerUsbVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType lowPowerUsbAccess = UcsPropertyMeta.AccessType.ReadWrite;
            System.Nullable<uint> lowPowerUsbMinLength = new System.Nullable<uint>();
            System.Nullable<uint> lowPowerUsbMaxLength = new System.Nullable<uint>();
            string[] lowPowerUsbValues = new string[] {
                    "Disabled",
                    "Enabled",
                    "disabled",
                    "enabled"};
            LowPowerUsbMeta = new UcsPropertyMeta(lowPowerUsbName, lowPowerUsbXmlName, lowPowerUsbType, lowPowerUsbVersion, lowPowerUsbAccess, lowPowerUsbMinLength, lowPowerUsbMaxLength, null, lowPowerUsbValues, new string[] {
                        "0-4294967295"});
            // MaxSessions is typed uint, with no length bounds and a range string of "1-4". That
            // is the only range in these four Modular classes narrower than 0 to 4294967295.
            // ActiveSessions, by contrast, is a read-only string with the full range.
            MaxSessionsMeta = new UcsPropertyMeta("MaxSessions", "maxSessions", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                    }, new string[] {
                        "1-4"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255u, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            string statusName = "Status";
            string statusXmlName = "status";
            System.Type statusType = typeof(string);
            UcsVersion statusVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType statusAccess = UcsPropertyMeta.AccessType.ReadWrite;
            System.Nullable<uint> statusMinLength = new System.Nullable<uint>();
            System.Nullable<uint> statusMaxLength = new System.Nullable<uint>();
            // This status list has the same five entries as the other Modular classes. Here the
            // property is ReadWrite, whereas FaultInstModular and StorageLocalDiskEpModular
            // declare it ReadOnly.
            string[] statusValues = new string[] {
                    "",
                    "created",
                    "deleted",
                    "modified",
                    "removed"};
            StatusMeta = new UcsPropertyMeta(statusName, statusXmlName, statusType, statusVersion, statusAccess, statusMinLength, statusMaxLength, null, statusValues, new string[] {
                        "0-4294967295"});
            string moName = "CommVMedia";
            string moXmlName = "commVMedia";
            // The relative name is fixed, with no bracketed property token, and no property here
            // uses Naming access.
            string moRn = "vmedia-svc";
            UcsVersion moVersion = _VersionMeta.Version2013e;
            UcsMoMeta.AccessType moAccess = UcsMoMeta.AccessType.ReadWrite;
            // Two child class names are given as strings. FaultInstModular, by contrast, passes an
            // empty list.
            string[] moChildren = new string[] {
                    "CommSavedVMediaMap",
                    "CommVMediaMap"};
            string[] moPrivileges = new string[] {
                    "admin",
                    "read-only",
                    "user"};
            // The nine descriptors are listed alphabetically by name, which matches the field
            // declarations. A descriptor left out of this array would still exist as a public
            // field but would not appear in Meta's property list.
            Meta = new UcsMoMeta(moName, moXmlName, moRn, moVersion, moAccess, moChildren, moPrivileges, new UcsPropertyMeta[] {
                        ActiveSessionsMeta,
                        AdminActionMeta,
                        AdminStateMeta,
                        DnMeta,
                        EncryptionStateMeta,
                        LowPowerUsbMeta,
                        MaxSessionsMeta,
                        RnMeta,
                        StatusMeta});
        }
    }
}
