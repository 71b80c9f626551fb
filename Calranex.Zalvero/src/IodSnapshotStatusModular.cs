/*
 * Declares a read-only managed object type entirely through static metadata, with no instance
 * members of its own. It defines thirteen string property descriptors and one object descriptor
 * that gathers them. Every descriptor is tagged with the same version constant and read-only
 * access. The descriptors are built during static initialisation in declaration order, so the
 * object descriptor can reference all of them.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	/// <summary>
	/// IOD Snapshot Status managed object 
	/// </summary>
    public class IodSnapshotStatusModular : ZalveroManagedObject
    {
        /// <summary>
        /// Each property descriptor passes a PascalCase name, then the same name with a lowercase
        /// first letter. The field name repeats the PascalCase name with a Meta suffix. Most text
        /// properties here pass 0 and 0x1fe in the same two constructor positions, with an empty
        /// value list and the range "0-4294967295".
        /// </summary>
        public static readonly UcsPropertyMeta CurrentStatusMeta = new UcsPropertyMeta("CurrentStatus", "currentStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta CurrentTimeMeta = new UcsPropertyMeta("CurrentTime", "currentTime", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only two descriptors that pass 0xff where the other free-text
        /// properties pass 0x1fe.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta IodImageVersionMeta = new UcsPropertyMeta("IodImageVersion", "iodImageVersion", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RemoteShareFileMeta = new UcsPropertyMeta("RemoteShareFile", "remoteShareFile", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RemoteShareIpMeta = new UcsPropertyMeta("RemoteShareIp", "remoteShareIp", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RemoteSharePathMeta = new UcsPropertyMeta("RemoteSharePath", "remoteSharePath", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RunningTimeMeta = new UcsPropertyMeta("RunningTime", "runningTime", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Instead of the two numeric bounds, this property passes null and lists its accepted
        /// values. Both capitalised and lowercase spellings of No and Yes appear, so either casing
        /// is among the listed values.
        /// </summary>
        public static readonly UcsPropertyMeta SnapshotCancelOpMeta = new UcsPropertyMeta("SnapshotCancelOp", "snapshotCancelOp", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"No", "Yes", "no", "yes"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Built the same way as SnapshotCancelOp, with null in place of the bounds and the same
        /// four-entry Yes/No value list.
        /// </summary>
        public static readonly UcsPropertyMeta SnapshotReportMeta = new UcsPropertyMeta("SnapshotReport", "snapshotReport", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"No", "Yes", "no", "yes"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StartTimeMeta = new UcsPropertyMeta("StartTime", "startTime", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status also passes null for the bounds, and its five-entry value list includes the empty
        /// string alongside created, deleted, modified and removed.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});


        /// <summary>
        /// Static fields initialise in textual order. This descriptor must stay below every
        /// property descriptor it lists, or those array entries would still be null when it is
        /// built.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("IodSnapshotStatus", "iodSnapshotStatus", "snapshotStatus", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] { CurrentStatusMeta, CurrentTimeMeta, DnMeta, IodImageVersionMeta, RemoteShareFileMeta, RemoteShareIpMeta, RemoteSharePathMeta, RnMeta, RunningTimeMeta, SnapshotCancelOpMeta, SnapshotReportMeta, StartTimeMeta, StatusMeta });
    }

}
