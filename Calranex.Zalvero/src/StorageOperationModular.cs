/*
 * Supplies static metadata for a storage operation object with seven ReadOnly properties and an
 * Implicit object descriptor that lists them alphabetically. Four of the properties use the bounds
 * 0 and 510, where Dn and Rn use 0 and 255. Instances have no fields, and the empty constructor
 * only runs the ZalveroManagedObject base constructor.
 */
using System.Net.Sockets;
using System.Net.Security;
using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    public class StorageOperationModular : ZalveroManagedObject
    {
        /// <summary>
        /// CurrentLrop, ElapsedSeconds, LropInProgress and ProgressPercent are all strings with no
        /// value list or pattern. Apart from the 0 and 510 bounds, only the shared range string
        /// constrains them.
        /// </summary>
        public static readonly UcsPropertyMeta CurrentLropMeta = new UcsPropertyMeta("CurrentLrop", "currentLrop", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(510), null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(255), null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ElapsedSecondsMeta = new UcsPropertyMeta("ElapsedSeconds", "elapsedSeconds", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(510), null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta LropInProgressMeta = new UcsPropertyMeta("LropInProgress", "lropInProgress", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(510), null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ProgressPercentMeta = new UcsPropertyMeta("ProgressPercent", "progressPercent", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(510), null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(255), null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status uses the same five-entry value list as every other type here, and in this type it
        /// is ReadOnly like the rest.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"","created","deleted","modified","removed"}, new string[] { "0-4294967295" });

        /// <summary>
        /// The privilege list of admin, read-only and user is the same as in every other object
        /// descriptor in these types.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageOperation", "storageOperation", "storage-operation", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Implicit, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { CurrentLropMeta, DnMeta, ElapsedSecondsMeta, LropInProgressMeta, ProgressPercentMeta, RnMeta, StatusMeta });

        public StorageOperationModular()
        {
        }
    }
}
