/*
 * Describes a read-only disk slot that is named by its numeric Id through the disk-[Id] template.
 * It holds the common Dn, Rn and Status descriptors, plus Operability and Presence descriptors
 * whose value lists enumerate the states a slot can report. The object descriptor collects all
 * six, and the class holds only static data.
 */
namespace Calranex.Zalvero
{
    /// <summary>
    /// Provides functionality to define Infrastructure attributes
    /// </summary>
    public class StorageLocalDiskSlotEpModular : ZalveroManagedObject
    {
                public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Unlike the account Id with its 1-15 range, this Id uses the full unsigned 32-bit range
        /// 0-4294967295.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new string[] { "0-4294967295" });

                /// <summary>
                /// Twenty-nine operability states in alphabetical order, from accessibility-problem
                /// to voltage-problem. A reported value outside this list is not named here.
                /// </summary>
                public static readonly Calranex.Ucs.Core.UcsPropertyMeta OperabilityMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "accessibility-problem",   "auto-upgrade",   "bios-post-timeout",   "chassis-limit-exceeded",   "config",   "decomissioning",   "degraded",   "disabled",   "discovery",   "discovery-failed",   "equipment-problem",   "fabric-conn-problem",   "fabric-unsupported-conn",   "identify",   "identity-unestablishable",   "inoperable",   "malformed-fru",   "not-supported",   "operable",   "peer-comm-problem",   "performance-problem",   "post-failure",   "power-problem",   "powered-off",   "removed",   "thermal-problem",   "unknown",   "upgrade-problem",   "voltage-problem",  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Twelve presence states in alphabetical order, covering empty, equipped variants,
        /// mismatch variants, missing and unknown.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PresenceMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "empty",   "equipped",   "equipped-identity-unestablishable",   "equipped-not-primary",   "equipped-with-malformed-fru",   "inaccessible",   "mismatch",   "mismatch-identity-unestablishable",   "missing",   "not-supported",   "unauthorized",   "unknown",  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern admits up to four status words. For example,
        /// removed,created,modified,deleted is three comma-ended groups followed by one final word.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

                /// <summary>
                /// The bracketed Id in disk-[Id] refers to IdMeta by name. This line must stay
                /// after the six fields it gathers, or the array would capture nulls.
                /// </summary>
                public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("StorageLocalDiskSlotEp", "storageLocalDiskSlotEp", "disk-[Id]", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.NamingProperty, new string[] {  }, new string[] {  "admin",  "read-only",  "user", }, new[] { DnMeta, IdMeta, OperabilityMeta, PresenceMeta, RnMeta, StatusMeta });

        /// <summary>
        /// An explicit static constructor makes initialization happen on first use of the class.
        /// </summary>
        static StorageLocalDiskSlotEpModular()
        {
        }
    }
}
