/*
 * Describes, through static metadata alone, a read-only managed object with thirteen string
 * properties: mostly free text, two yes/no flags and a status list. Every property and the
 * class-level Meta are marked read-only, and the only role entry is read-only. The class adds no
 * instance fields or behaviour to ZalveroManagedObject, and each field is built once when the type
 * initializes.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;

    public class OsiStatusModular : ZalveroManagedObject
    {
        /// <summary>
        /// Free-text fields such as this one pass no pattern and an empty value list, leaving only
        /// the numeric pair 0 and 510. The Dn and Rn entries below pass 0 and 255 instead.
        /// </summary>
        public static readonly UcsPropertyMeta CurrentStatusMeta = new UcsPropertyMeta("CurrentStatus", "currentStatus", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta CurrentTimeMeta = new UcsPropertyMeta("CurrentTime", "currentTime", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// This flag and OsiReport accept both capitalised and lower-case Yes/No, four strings in
        /// all. Like the other enumerated properties here, they pass null for both numeric
        /// arguments.
        /// </summary>
        public static readonly UcsPropertyMeta OsiCancelOpMeta = new UcsPropertyMeta("OsiCancelOp", "osiCancelOp", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "No", "Yes", "no", "yes" }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta OsiImageVersionMeta = new UcsPropertyMeta("OsiImageVersion", "osiImageVersion", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta OsiReportMeta = new UcsPropertyMeta("OsiReport", "osiReport", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "No", "Yes", "no", "yes" }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta RemoteShareFileMeta = new UcsPropertyMeta("RemoteShareFile", "remoteShareFile", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta RemoteShareIpMeta = new UcsPropertyMeta("RemoteShareIp", "remoteShareIp", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta RemoteSharePathMeta = new UcsPropertyMeta("RemoteSharePath", "remoteSharePath", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta RunningTimeMeta = new UcsPropertyMeta("RunningTime", "runningTime", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta StartTimeMeta = new UcsPropertyMeta("StartTime", "startTime", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Unlike the pattern-based status in the CPU and disk classes, this status takes a fixed
        /// list whose first entry is the empty string. An empty status is therefore one of the
        /// listed values rather than something matched by a regex.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { @"0-4294967295" });

        /// <summary>
        /// This field is declared after all thirteen property fields because static initializers
        /// run top to bottom. Its array repeats them in declaration order. The class-level access
        /// is Read, matching the read-only access on each property.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("OsiStatus", "osiStatus", @"osiStatus", _VersionMeta.Version301c, UcsMoMeta.AccessType.Read, new string[] { }, new string[] { @"read-only" }, new UcsPropertyMeta[] { CurrentStatusMeta, CurrentTimeMeta, DnMeta, OsiCancelOpMeta, OsiImageVersionMeta, OsiReportMeta, RemoteShareFileMeta, RemoteShareIpMeta, RemoteSharePathMeta, RnMeta, RunningTimeMeta, StartTimeMeta, StatusMeta });

        public OsiStatusModular ()
        {
        }
    }
}
