/*
 * Describes the LsbootPchStorage managed object with static metadata for eight properties and one
 * object descriptor. Name is the only property marked Naming, and the rn pattern pchstorage-[Name]
 * carries it in brackets. The static constructor must build every property descriptor before Meta,
 * whose array reads them.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;
    using System;

    
    ///<summary>
    ///ZalveroManagedObject class
    ///</summary>
    public class LsbootPchStorageModular : ZalveroManagedObject {

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta LunMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OrderMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StateMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TypeMeta;        

        public static readonly UcsMoMeta Meta;

        public LsbootPchStorageModular() {}
        static LsbootPchStorageModular() {

        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        // As a whole match, the pattern accepts a decimal from 0 to 255 with no leading zero, such
        // as 7, 42, 199 or 255, while 256 and 07 fail. The trailing {0,1} also lets the whole
        // group be absent.
        LunMeta = new UcsPropertyMeta("Lun", "lun", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[] {}, new string[] {"0-4294967295"});

        // Allows 1 to 30 letters, digits, underscores or hyphens, with the first and last
        // characters alphanumeric. For example, boot-1 fits and -boot does not; the longest form
        // is 1 + 28 + 1 = 30 characters.
        NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, null, null, @"(([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2}))", new string[] {}, new string[] {"0-4294967295"});

        // Order is a uint held to 1-255, so zero lies outside the range.
        OrderMeta = new UcsPropertyMeta("Order", "order", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-255"});

        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});

        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

        // PCHSTORAGE is the only listed value for Type.
        TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"PCHSTORAGE"}, new string[] {"0-4294967295"});

        // The second string array lists admin, read-only and user. The property array follows the
        // same alphabetical order as the field declarations.
        Meta = new UcsMoMeta("LsbootPchStorage", "lsbootPchStorage", "pchstorage-[Name]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { DnMeta, LunMeta, NameMeta, OrderMeta, RnMeta, StateMeta, StatusMeta, TypeMeta });

        }

    }
}
