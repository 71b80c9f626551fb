/*
 * Describes one managed object type entirely through static metadata. It defines five property
 * descriptors and one object descriptor that gathers them. Each property descriptor holds a name,
 * a camel-case wire name, a CLR type, a version tag, an access type and value constraints.
 * Instances hold no state of their own, so callers read everything they need from these static
 * fields.
 */
using System.Net.Sockets;
using System.Net.Security;
using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    public class AdaptorIpV4RssHashProfileModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, new uint?(0), new uint?(255), null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// IpHash, like TcpHash below, accepts four spellings in two cases, so both Enabled and
        /// enabled pass a check against the value list.
        /// </summary>
        public static readonly UcsPropertyMeta IpHashMeta = new UcsPropertyMeta("IpHash", "ipHash", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled","Enabled","disabled","enabled"}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, new uint?(0), new uint?(255), null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"","created","deleted","modified","removed"}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta TcpHashMeta = new UcsPropertyMeta("TcpHash", "tcpHash", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled","Enabled","disabled","enabled"}, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta must stay below the property fields. C# runs static initializers in textual order,
        /// so if Meta were moved above them, its array would hold nulls.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorIpV4RssHashProfile", "adaptorIpV4RssHashProfile", "ipv4-rss-hash", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, IpHashMeta, RnMeta, StatusMeta, TcpHashMeta });

        public AdaptorIpV4RssHashProfileModular()
        {
        }
    }
}
