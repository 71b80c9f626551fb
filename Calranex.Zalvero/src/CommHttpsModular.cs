/*
 * Defines static metadata for a managed object describing a network service, with eleven property
 * descriptors. These cover session counts, admin state, description, name, port, protocol, session
 * timeout and the Dn, Rn and Status fields. The static constructor creates every descriptor and
 * then the class-level Meta, which gathers them in alphabetical order, so the descriptors must
 * exist before Meta is built. Meta itself is marked read-only and lists three roles, while some
 * properties inside it are read-write.
 */
using System.Runtime.InteropServices;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
    #region MO Class
    public class CommHttpsModular : ZalveroManagedObject
    {
        #region Constructor
        public CommHttpsModular()
        {
        }
        #endregion

        #region Class Constructor
        static CommHttpsModular()
        {
            // ActiveSessions and MaximumSessions are read-only and declared with typeof(string),
            // not uint like Port and SessionTimeout.
            ActiveSessionsMeta = new UcsPropertyMeta("ActiveSessions", "activeSessions", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled" }, new string[] { "0-4294967295" });
            // Descr is read-only and carries a pattern allowing up to 256 characters drawn from
            // letters, digits, space and the listed punctuation marks.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });
            MaximumSessionsMeta = new UcsPropertyMeta("MaximumSessions", "maximumSessions", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            // Name's pattern allows at most 16 letters, digits, dashes, dots, colons or
            // underscores, and the property is read-only.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295" });
            // Port is a writable uint limited to 1-65535, so 0 falls outside the allowed range.
            PortMeta = new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] { "1-65535" });
            ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "none", "tcp", "udp" }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });
            // SessionTimeout is also a writable uint, bounded to 60-10800; for example, 30 or
            // 20000 fall outside that range.
            SessionTimeoutMeta = new UcsPropertyMeta("SessionTimeout", "sessionTimeout", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] { "60-10800" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
            
            // The class meta is ReadOnly even though AdminState, Port, SessionTimeout, Dn, Rn and
            // Status are ReadWrite. The roles it gives are admin, read-only and user.
            Meta = new UcsMoMeta("CommHttps", "commHttps", "https-svc", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { ActiveSessionsMeta, AdminStateMeta, DescrMeta, DnMeta, MaximumSessionsMeta, NameMeta, PortMeta, ProtoMeta, RnMeta, SessionTimeoutMeta, StatusMeta }); ;
        }
        #endregion

        #region Properties

        public static readonly UcsPropertyMeta ActiveSessionsMeta;
        
        public static readonly UcsPropertyMeta AdminStateMeta;
        
        public static readonly UcsPropertyMeta DescrMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta MaximumSessionsMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta PortMeta;
        
        public static readonly UcsPropertyMeta ProtoMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SessionTimeoutMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        #endregion

        #region Constants
        #endregion


        #region Meta
        public static readonly UcsMoMeta Meta;
        #endregion
    }
    #endregion
}
