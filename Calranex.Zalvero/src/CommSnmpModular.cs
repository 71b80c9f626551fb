/*
 * Describes one managed-object class entirely through static metadata: fifteen property
 * descriptors and one class descriptor, all static readonly fields set once in the static
 * constructor, with no instance state of its own. Each property descriptor records a Pascal-case
 * name, a lower-camel wire name, a CLR type, a version constant shared by every entry, an access
 * mode, an optional pair of numbers, an optional character pattern, a list of allowed values and a
 * list of numeric ranges. The class descriptor is built last from those fields, so its property
 * array holds the finished descriptors rather than unassigned ones.
 */
using Calranex.Ucs.Core;
namespace Calranex.Zalvero {
    public class CommSnmpModular : ZalveroManagedObject {
        // The Calranex.Ucs.Core.UcsPropertyMeta for each property that MO has.
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AdminStateMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta Com2SecMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CommunityMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescrMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta EngineIdMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta EngineIdKeyMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta NameMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PortMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ProtoMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SysContactMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SysLocationMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TrapCommunityMeta;
        // The Calranex.Ucs.Core.UcsMoMeta for this MO.
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        /// <summary>
        /// Takes no arguments and sets nothing; every descriptor lives in static fields shared by
        /// all instances, so creating an object does not touch the metadata.
        /// </summary>
        public CommSnmpModular() {
        }
        /// <summary>
        /// Runs once, before the type is first used. Because every field is static readonly, this
        /// is the only place they can be assigned. Among the property descriptors order does not
        /// matter, since none reads another, but Meta must stay last.
        /// </summary>
        static CommSnmpModular() {
            // AdminState lists both capitalised and lower-case spellings of its two states, four
            // entries in all. Like most string properties here, it passes null for both numbers
            // and the pattern and carries the range 0-4294967295, the full unsigned 32-bit span.
            AdminStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                            "Disabled",
                            "Enabled",
                            "disabled",
                            "enabled"}, new string[] {
                            "0-4294967295"});
            // Com2Sec offers four allowed values, and None is the only one that starts with a
            // capital letter.
            Com2SecMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Com2Sec", "com2Sec", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                            "None",
                            "disabled",
                            "full",
                            "limited"}, new string[] {
                            "0-4294967295"});
            // Community has no number pair, so its pattern alone limits it: the {0,18} count
            // allows 0 to 18 characters drawn from letters, digits and the listed punctuation.
            // Spaces, &, @, ? and quotes are outside the set, and an empty value still fits the
            // count.
            CommunityMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Community", "community", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, "[!#$%\\(\\)\\*\\+,\\-\\./:<=\\[\\]\\^_\\{\\}~a-zA-Z0-9]{0,18}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Descr is read-only and allows up to 256 characters. Compared with the Community set,
            // its set adds space, &, ;, ?, @ and |, but leaves out <, = and ^.
            DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Dn and Rn both take the pair 0 and 255 with no pattern. They are writable in this
            // class, whereas ComputeServerRefModular and HuuUpdateComponentStatusModular mark them
            // ReadOnly.
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // EngineId is read-only and has the 0 and 255 pair but no character pattern, unlike
            // the writable EngineIdKey that follows.
            EngineIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("EngineId", "engineId", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // EngineIdKey's pair, 0 and 27, matches the {0,27} count in its pattern, which accepts
            // any character except #, ! and &. If one of the two limits is changed, the other has
            // to change with it, or they will disagree.
            EngineIdKeyMeta = new Calranex.Ucs.Core.UcsPropertyMeta("EngineIdKey", "engineIdKey", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 27, "[^#!&]{0,27}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Name is read-only. Its pattern allows up to 16 characters made of letters, digits,
            // hyphen, dot, colon and underscore.
            NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Port is the only uint property in this class and the only one whose range is not
            // 0-4294967295. The range 1-65535 rules out zero and any value past 16 bits; for
            // example, 65536 falls outside it.
            PortMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        }, new string[] {
                            "1-65535"});
            // Proto is read-only and limited to four lower-case values: all, none, tcp and udp.
            ProtoMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            "all",
                            "none",
                            "tcp",
                            "udp"}, new string[] {
                            "0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // The Status list puts an empty entry ahead of the four change words. Every class in
            // this group repeats the same five-entry list, though only here and in the disk-zone
            // class is Status writable.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                            "",
                            "created",
                            "deleted",
                            "modified",
                            "removed"}, new string[] {
                            "0-4294967295"});
            // SysContact and SysLocation share the pair 0 and 64, and neither carries a pattern or
            // an allowed-value list.
            SysContactMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SysContact", "sysContact", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 64, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            SysLocationMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SysLocation", "sysLocation", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 64, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // TrapCommunity repeats Community's pattern exactly, so both accept the same 0 to 18
            // character set, and an edit to one pattern does not carry over to the other.
            TrapCommunityMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TrapCommunity", "trapCommunity", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, "[!#$%\\(\\)\\*\\+,\\-\\./:<=\\[\\]\\^_\\{\\}~a-zA-Z0-9]{0,18}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Meta must be built last because its property array reads the static fields above;
            // built any earlier, those fields would still be null when the array is filled. It
            // uses the fixed string snmp-svc, which has no bracketed token, the class names
            // CommSnmpTrap and CommSnmpUser, the three strings admin, read-only and user, and the
            // fifteen descriptors in the same alphabetical order as their fields.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("CommSnmp", "commSnmp", "snmp-svc", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] {
                        "CommSnmpTrap",
                        "CommSnmpUser"}, new string[] {
                        "admin",
                        "read-only",
                        "user"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        AdminStateMeta,
                        Com2SecMeta,
                        CommunityMeta,
                        DescrMeta,
                        DnMeta,
                        EngineIdMeta,
                        EngineIdKeyMeta,
                        NameMeta,
                        PortMeta,
                        ProtoMeta,
                        RnMeta,
                        StatusMeta,
                        SysContactMeta,
                        SysLocationMeta,
                        TrapCommunityMeta});
        }
    }
}
