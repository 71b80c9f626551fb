/*
 * Describes a read-only random password object with the fixed relative name policy. All four
 * descriptors and the object descriptor carry Version301c, not the Version2013e used elsewhere.
 * The password value itself is one of the read-only properties.
 */
namespace Calranex.Zalvero
{
    /// <summary>
    /// Provides functionality to define Infrastructure attributes
    /// </summary>
    public class GenerateRandomPasswordModular : ZalveroManagedObject
    {
                public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Its 0 to 20 bound matches the 20-character limit in the account Pwd pattern.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PasswordMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Password", "password", typeof(string), _VersionMeta.Version301c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 20, null, new string[] { }, new string[] { "0-4294967295" });

                public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Same comma-separated status pattern as the other read-only types, for example
        /// created,deleted.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

                /// <summary>
                /// The role list omits read-only, unlike every other object descriptor here, and it
                /// must stay after the four fields it lists.
                /// </summary>
                public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("GenerateRandomPassword", "generateRandomPassword", "policy", _VersionMeta.Version301c, Calranex.Ucs.Core.UcsMoMeta.AccessType.NamingProperty, new string[] {  }, new string[] {  "admin",  "user", }, new[] { DnMeta, PasswordMeta, RnMeta, StatusMeta });

        static GenerateRandomPasswordModular()
        {
        }
    }
}
