/*
 * Holds the static metadata for a managed object with nine properties. They include three
 * two-state string flags, two unsigned integer properties and a read-only session field, and all
 * nine are joined in one object descriptor marked ReadOnly. Because every field is static and
 * initializes in textual order, Meta at the end sees each property already built. Instances keep
 * no state.
 */
using System.Net.Sockets;
using System.Net.Security;
using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    public class CommKvmModular : ZalveroManagedObject
    {
        /// <summary>
        /// ActiveSessions is the only ReadOnly property in this type. It is typed as string with no
        /// value list or pattern, so its range string is the only constraint given.
        /// </summary>
        public static readonly UcsPropertyMeta ActiveSessionsMeta = new UcsPropertyMeta("ActiveSessions", "activeSessions", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled","Enabled","disabled","enabled"}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, new uint?(0), new uint?(255), null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta EncryptionStateMeta = new UcsPropertyMeta("EncryptionState", "encryptionState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled","Enabled","disabled","enabled"}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta LocalVideoStateMeta = new UcsPropertyMeta("LocalVideoState", "localVideoState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled","Enabled","disabled","enabled"}, new string[] { "0-4294967295" });
        /// <summary>
        /// Port is typed uint and narrowed to 1-65535, while most properties here carry the full
        /// 32-bit unsigned span 0-4294967295. That puts 0 out of range and makes 65535, the largest
        /// 16-bit value, the upper end.
        /// </summary>
        public static readonly UcsPropertyMeta PortMeta = new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "1-65535" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, new uint?(0), new uint?(255), null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"","created","deleted","modified","removed"}, new string[] { "0-4294967295" });
        /// <summary>
        /// TotalSessions is also typed uint but limited to 1 through 4, so the values 0 and 5 both
        /// fall outside its range string.
        /// </summary>
        public static readonly UcsPropertyMeta TotalSessionsMeta = new UcsPropertyMeta("TotalSessions", "totalSessions", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "1-4" });

        /// <summary>
        /// Meta lists all nine descriptors alphabetically, and each descriptor must already be
        /// assigned above this line for the array to be complete.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CommKvm", "commKvm", "kvm-svc", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { ActiveSessionsMeta, AdminStateMeta, DnMeta, EncryptionStateMeta, LocalVideoStateMeta, PortMeta, RnMeta, StatusMeta, TotalSessionsMeta });

        public CommKvmModular()
        {
        }
    }
}
