namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System;
    using System.Security.Permissions;

    /// <summary>
    /// Shell used for Unified Extensible Firmware Interface boot options
    /// </summary>
    public class LsbootUefiShellModular : ZalveroManagedObject
    {
        /// <summary>
        /// Distinguished name, mandatory, key, max size is 256, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        
        /// <summary>
        /// The name assigned to the boot device, must, on [a-zA-Z0-9], min size is 1, max size is 32, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta;
        
        /// <summary>
        /// The order in which the boot device will be tried during the boot process, must, on [1-255], min size is 1, max size is 3, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta OrderMeta;
        
        /// <summary>
        /// Relative name, mandatory, naming, max size is 256, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta;
        
        /// <summary>
        /// The administrative state of this device, on [Enabled, Disabled, enabled, disabled], min size is 0, max size is 4294967295, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta StateMeta;
        
        /// <summary>
        /// Actual status of a CXPMO object Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;
        
        /// <summary>
        /// The type of the boot entry, must, on [UEFISHELL], min size is 0, max size is 255, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta;
        
        public static readonly UcsMoMeta Meta;
        
        static LsbootUefiShellModular()
        {
            // Dn is capped at 0xff (255) characters, and the same cap is repeated for Rn below.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {  }, new string[] { "0-4294967295" });
            // Name is a naming property: its value is placed into the relative-name pattern
            // "uefishell-[Name]", so changing a boot entry's name changes its address. The
            // pattern's alternatives describe one alphanumeric character, or 2 to 30 characters
            // that start and end alphanumeric and may use '_' or '-' only in between. For example
            // "s", "ab" and "efi_shell-1" fit, while "-shell" does not.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, null, null, @"(([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2}))", new string[] {  }, new string[] { "0-4294967295" });
            // Order is an unsigned integer held to the range 1-255, so 0 is outside the permitted
            // values.
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "1-255" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {  }, new string[] { "0-4294967295" });
            // Both capitalizations are listed, so "Enabled" and "enabled" are each accepted as
            // distinct literal values.
            string[] enum_StateMeta = new string[] { "Disabled", "Enabled", "disabled", "enabled" };
            StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, enum_StateMeta, new string[] { "0-4294967295" });
            // The empty string is a permitted status value next to the four change states.
            string[] enum_StatusMeta = new string[] {
                    string.Empty,
                    "created",
                    "deleted",
                    "modified",
                    "removed"};
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, enum_StatusMeta, new string[] { "0-4294967295" });
            string[] enum_TypeMeta = new string[] { "UEFISHELL" };
            // UEFISHELL is the only allowed type, which ties every instance of this class to the
            // shell boot entry kind.
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, enum_TypeMeta, new string[] { "0-4294967295" });
            // The relative name is built from Name. For example, Name "shell1" yields rn
            // "uefishell-shell1". No child types are declared, and the admin, read-only and user
            // roles are permitted. The property list must contain every static meta declared
            // above.
            Meta = new UcsMoMeta("LsbootUefiShell", "lsbootUefiShell", "uefishell-[Name]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] {
                        "admin",
                        "read-only",
                        "user"}, new UcsPropertyMeta[] {
                        DnMeta,
                        NameMeta,
                        OrderMeta,
                        RnMeta,
                        StateMeta,
                        StatusMeta,
                        TypeMeta});
        }
    }
}
