/*
 * Holds static metadata for a persistent binding between a host WWPN and a target WWPN, and has no
 * instance members. Field initializers build eight property descriptors. The static constructor
 * then gathers them into the class descriptor Meta, along with a naming pattern built from Index
 * and a list of role strings.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System;

    public class AdaptorFcPersistentBindingsModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta BusIdMeta = new UcsPropertyMeta("BusId", "busId", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts eight pairs of hex digits joined by seven colons, 23 characters in
        /// all, or the single string 0. TargetWwpnMeta repeats the same pattern.
        /// </summary>
        public static readonly UcsPropertyMeta HostWwpnMeta = new UcsPropertyMeta("HostWwpn", "hostWwpn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Index is the only Internal-access property here, and it is the property named by the
        /// [Index] placeholder in the naming pattern. Its range string spans the full uint range, 0
        /// to 4294967295 (2^32 − 1).
        /// </summary>
        public static readonly UcsPropertyMeta IndexMeta = new UcsPropertyMeta("Index", "index", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Status takes one value from this fixed list, which includes the empty string. The fan
        /// module and disk slot classes instead use a pattern that allows comma-joined
        /// combinations.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta TargetIdMeta = new UcsPropertyMeta("TargetId", "targetId", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta TargetWwpnMeta = new UcsPropertyMeta("TargetWwpn", "targetWwpn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Meta is assigned here rather than at its declaration. Static field initializers run in
        /// textual order before this body, so an inline initializer at Meta's position would
        /// capture RnMeta, StatusMeta, TargetIdMeta and TargetWwpnMeta while they are still null.
        /// </summary>
        static AdaptorFcPersistentBindingsModular()
        {
            // The property array lists every descriptor declared above in alphabetical order; a
            // new descriptor left out of it is not part of Meta. An Index of 3 would fill
            // perbi-[Index] as perbi-3.
            Meta = new UcsMoMeta("AdaptorFcPersistentBindings", "adaptorFcPersistentBindings", "perbi-[Index]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Write, new string[0], new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { BusIdMeta, DnMeta, HostWwpnMeta, IndexMeta, RnMeta, StatusMeta, TargetIdMeta, TargetWwpnMeta });
        }
    }
}
