/*
 * Defines static metadata for a managed object with six properties and one object descriptor. The
 * object descriptor is marked ReadOnly, while each of its properties is declared ReadWrite.
 * Nothing is held per instance.
 */
using System.Net.Sockets;
using System.Net.Security;
using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    public class CommEpIpmiLanModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled","Enabled","disabled","enabled"}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, new uint?(0), new uint?(255), null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Key is constrained by a pattern rather than by a value list. A run of 40 hexadecimal
        /// characters in either case matches, while a string of only 39 such characters does not.
        /// The pattern has no ^ or $ anchors, so how extra surrounding characters are treated
        /// depends on how the caller applies it.
        /// </summary>
        public static readonly UcsPropertyMeta KeyMeta = new UcsPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[a-fA-F0-9]{40}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Priv allows the same three names that Meta below lists as its privilege set.
        /// </summary>
        public static readonly UcsPropertyMeta PrivMeta = new UcsPropertyMeta("Priv", "priv", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"admin","read-only","user"}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, new uint?(0), new uint?(255), null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"","created","deleted","modified","removed"}, new string[] { "0-4294967295" });

        public static readonly UcsMoMeta Meta = new UcsMoMeta("CommEpIpmiLan", "commEpIpmiLan", "cmc-ipmi-lan", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { AdminStateMeta, DnMeta, KeyMeta, PrivMeta, RnMeta, StatusMeta });

        public CommEpIpmiLanModular()
        {
        }
    }
}
