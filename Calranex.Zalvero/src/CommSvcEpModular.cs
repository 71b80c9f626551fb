/*
 * Describes a read-only service endpoint with the fixed relative name svc-ext. Its Dn, Rn and
 * Status descriptors are all ReadOnly. The object descriptor also names six communication service
 * classes in its first list.
 */
namespace Calranex.Zalvero
{
    /// <summary>
    /// Provides functionality to define Infrastructure attributes
    /// </summary>
    public class CommSvcEpModular : ZalveroManagedObject
    {
                public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Example: created,modified matches as one created, group followed by modified. An empty
        /// string also matches, because both parts allow zero repeats.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

                /// <summary>
                /// Uses NamingProperty access where the settings types use ReadOnly, and it is the
                /// only type here with a non-empty first list.
                /// </summary>
                public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("CommSvcEp", "commSvcEp", "svc-ext", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.NamingProperty, new string[] {  "CommHttp",   "CommHttps",   "CommNtpProvider",   "CommSnmp",   "CommSsh",   "CommSyslog",  }, new string[] {  "admin",  "read-only",  "user", }, new[] { DnMeta, RnMeta, StatusMeta });

        static CommSvcEpModular()
        {
        }
    }
}
