/*
 * Builds the static schema metadata for the BiosUnit managed object: six property descriptors and
 * one object descriptor that bundles them. All of it is created once in the static constructor and
 * exposed through public static readonly fields, so callers read the descriptors without creating
 * an instance. Each property descriptor records a name, an XML name, a value type, a version, an
 * access level, length bounds, a null slot, allowed values and a range string. The object
 * descriptor adds a fixed relative name, child class names and privileges, and then lists the six
 * property descriptors.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Runtime.CompilerServices;
    using Calranex.Ucs.Core;
    
    
    /// <summary>
    /// This class is implementation of BiosUnitModular class.
    /// </summary>
    /// <remarks>
    /// This section provides information about the Basic Input/Output System (BIOS) version, build date and time, etc.
    ///
    ///     This class does not support property filters.
    ///
    /// </remarks>
    public class BiosUnitModular : ZalveroManagedObject {
        
        public static readonly UcsPropertyMeta AdminActionMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta ModelMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta VendorMeta;
        
        /// <summary>
        /// Stays null until the last statement of the static constructor, because it is assembled
        /// from the six property fields above.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Runs once, before any static member is first accessed or any instance is created. The
        /// property descriptors are assigned first because the final statement reads them into
        /// Meta's property array; moving that statement earlier would put null entries in the
        /// array.
        /// </summary>
        static BiosUnitModular() {
            string adminActionName = "AdminAction";
            string adminActionXmlName = "adminAction";
            System.Type adminActionType = typeof(string);
            UcsVersion adminActionVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType adminActionAccess = UcsPropertyMeta.AccessType.ReadWrite;
            // The min and max are wrapped as explicit uint? values 0 and 510. The shorter calls
            // below pass 0 and 255u directly, and both convert implicitly to the same nullable
            // type.
            System.Nullable<uint> adminActionMinLength = new System.Nullable<uint>(0u);
            System.Nullable<uint> adminActionMaxLength = new System.Nullable<uint>(510u);
            string[] adminActionValues = new string[] {
                    "enter-bios-setup"};
            AdminActionMeta = new UcsPropertyMeta(adminActionName, adminActionXmlName, adminActionType, adminActionVersion, adminActionAccess, adminActionMinLength, adminActionMaxLength, null, adminActionValues, new string[] {
                        "0-4294967295"});
            // Uses the same positional order as the AdminAction call, written inline. The empty
            // array lists no fixed values. Every range string in this class spans 0 to 4294967295,
            // which is the full uint range.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255u, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // Model and Vendor are ReadOnly with a 510 length cap, while Dn and Rn are ReadWrite
            // with a 255 cap.
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510u, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255u, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            string statusName = "Status";
            string statusXmlName = "status";
            System.Type statusType = typeof(string);
            UcsVersion statusVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType statusAccess = UcsPropertyMeta.AccessType.ReadWrite;
            // A parameterless Nullable<uint> has no value, unlike the 0u above. Status therefore
            // gets no length bounds, and its value list is its only constraint.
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
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510u, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            string moName = "BiosUnit";
            string moXmlName = "biosUnit";
            // The relative name is fixed and has no bracketed property token, and no property in
            // this class is declared with Naming access.
            string moRn = "bios";
            UcsVersion moVersion = _VersionMeta.Version2013e;
            UcsMoMeta.AccessType moAccess = UcsMoMeta.AccessType.ReadWrite;
            string[] moChildren = new string[] {
                    "BiosBOT",
                    "BiosPlatformDefaults",
                    "BiosProfileManagement",
                    "BiosSettings",
                    "FirmwareBootDefinition",
                    "FirmwareRunning",
                    "FirmwareUpdatable"};
            string[] moPrivileges = new string[] {
                    "admin",
                    "read-only",
                    "user"};
            Meta = new UcsMoMeta(moName, moXmlName, moRn, moVersion, moAccess, moChildren, moPrivileges, new UcsPropertyMeta[] {
                        AdminActionMeta,
                        DnMeta,
                        ModelMeta,
                        RnMeta,
                        StatusMeta,
                        VendorMeta});
        }
    }
}
