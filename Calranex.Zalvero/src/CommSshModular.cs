/*
 * Declares static metadata for a read-write managed object named commSsh, labelled ssh-svc, with
 * eleven properties. Admin-access descriptors such as adminState, port and sessionTimeout sit
 * alongside internal-access ones such as activeSessions, maximumSessions and proto. Meta gathers
 * all eleven in alphabetical order, and the class holds no instance state.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class CommSshModular : ZalveroManagedObject
    {
        /// <summary>
        /// activeSessions and maximumSessions are typed as strings rather than numbers, and their
        /// only range string is 0-4294967295, the full unsigned 32-bit span.
        /// </summary>
        new public static readonly UcsPropertyMeta ActiveSessionsMeta = new UcsPropertyMeta("ActiveSessions", "activeSessions", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
        new public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Admin, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] { @"0-4294967295" });
        /// <summary>
        /// The pattern allows up to 256 characters drawn from letters, digits, space and the listed
        /// punctuation. Double quote, apostrophe, angle brackets, backslash, caret, equals sign and
        /// backtick are not in the class.
        /// </summary>
        new public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { @"0-4294967295" });
        new public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Admin, 0x0, 0xFF, null, new string[] {}, new string[] { @"0-4294967295" });
        new public static readonly UcsPropertyMeta MaximumSessionsMeta = new UcsPropertyMeta("MaximumSessions", "maximumSessions", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// The pattern limits names to 16 letters, digits, hyphens, dots, colons or underscores,
        /// and {0,16} also admits the empty string.
        /// </summary>
        new public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// Port and sessionTimeout are the only properties typed uint, and port carries two range
        /// strings, 0-65535 and 1-65535.
        /// </summary>
        new public static readonly UcsPropertyMeta PortMeta = new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Admin, null, null, null, new string[] {}, new string[] { @"0-65535", @"1-65535" });
        new public static readonly UcsPropertyMeta ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {"all", "none", "tcp", "udp"}, new string[] { @"0-4294967295" });
        new public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Admin, 0x0, 0xFF, null, new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// The range string 60-10800 replaces the generic 0-4294967295 used by most other
        /// properties here.
        /// </summary>
        new public static readonly UcsPropertyMeta SessionTimeoutMeta = new UcsPropertyMeta("SessionTimeout", "sessionTimeout", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Admin, null, null, null, new string[] {}, new string[] { @"60-10800" });
        new public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Admin, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { @"0-4294967295" });
        new public static readonly UcsMoMeta Meta = new UcsMoMeta("CommSsh", "commSsh", "ssh-svc", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { ActiveSessionsMeta, AdminStateMeta, DescrMeta, DnMeta, MaximumSessionsMeta, NameMeta, PortMeta, ProtoMeta, RnMeta, SessionTimeoutMeta, StatusMeta }); 

        public CommSshModular() : base()
        {
        }
    }
}
