/*
 * Describes the metadata for one user account object. Nine static property descriptors each pair a
 * member name with its wire name, value type, version, access kind, limits and value lists. One
 * object descriptor then names the account by its Id and gathers all nine. The type has no
 * instance members, so everything is fixed when the class is first initialized.
 */
namespace Calranex.Zalvero
{
    /// <summary>
    /// Provides functionality to define Infrastructure attributes
    /// </summary>
    public class AaaUserModular : ZalveroManagedObject
    {
                /// <summary>
                /// The type is string, but the value list holds only active and inactive.
                /// </summary>
                public static readonly Calranex.Ucs.Core.UcsPropertyMeta AccountStatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AccountStatus", "accountStatus", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"active", "inactive"}, new string[] { "0-4294967295" });

        /// <summary>
        /// Passes 0 and 510 where Dn and Rn pass 0 and 255, so its bound is twice theirs; clear is
        /// its only listed value.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AdminActionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {"clear"}, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Id is an unsigned number kept Internal, and its range 1-15 is narrower than the
        /// 0-4294967295 used by every other property here.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new string[] { "1-15" });

        /// <summary>
        /// The pattern allows letters, digits, dot, underscore, plus and hyphen, from 0 to 16
        /// characters.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[a-zA-Z0-9\._\+\-]{0,16}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PrivMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Priv", "priv", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "admin", "read-only", "user"}, new string[] { "0-4294967295" });

        /// <summary>
        /// In this verbatim string the doubled quote stands for one double-quote character. The
        /// class allows up to 20 letters, digits and listed punctuation, and leaves out $, =, ? and
        /// space.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PwdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Pwd", "pwd", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[!""#%&'\(\)\*\+,\-\./:;<>@\[\\\]\^_`\{\|\}~a-zA-Z0-9]{0,20}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });

                /// <summary>
                /// The user-[Id] template refers to the Id property by name. Static initializers
                /// run in textual order, so this line must stay below the nine fields it lists, or
                /// the array would capture nulls.
                /// </summary>
                public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("AaaUser", "aaaUser", "user-[Id]", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] {  "admin",  "read-only",  "user", }, new[] { AccountStatusMeta, AdminActionMeta, DnMeta, IdMeta, NameMeta, PrivMeta, PwdMeta, RnMeta, StatusMeta });

        /// <summary>
        /// An explicit static constructor, even an empty one, makes the field initializers run just
        /// before the class is first used rather than at a time the runtime picks.
        /// </summary>
        static AaaUserModular()
        {
        }
    }
}
