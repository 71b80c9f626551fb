/*
 * Provides static metadata for a read-only managed object that reports link speeds for two servers
 * with six uplinks each, alongside the common Dn, Rn and Status properties. Each speed is its own
 * string descriptor, and all fifteen descriptors are passed to Meta together with the naming
 * string "uplink" and a role list. Nothing is writable: every property and Meta itself use a
 * read-only access type. The class defines no instance state or behavior.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class StorageSasUplinkModular : ZalveroManagedObject
    {
        /// <summary>
        /// The empty parameterless constructor only runs the base class's parameterless
        /// constructor.
        /// </summary>
        public StorageSasUplinkModular() {}

        /// <summary>
        /// Dn and Rn are the only descriptors here with bounds, 0 and 255; every other descriptor
        /// passes null for both.
        /// </summary>
        public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The twelve speed descriptors pass null bounds, no pattern and an empty value list, so
        /// the only constraint argument they share is the range string "0-4294967295". They differ
        /// only in server number (1 or 2) and uplink number (1 to 6) in their names.
        /// </summary>
        public new static readonly UcsPropertyMeta Server1Uplink1SpeedMeta = new UcsPropertyMeta("Server1Uplink1Speed", "server1Uplink1Speed", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta Server1Uplink2SpeedMeta = new UcsPropertyMeta("Server1Uplink2Speed", "server1Uplink2Speed", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta Server1Uplink3SpeedMeta = new UcsPropertyMeta("Server1Uplink3Speed", "server1Uplink3Speed", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta Server1Uplink4SpeedMeta = new UcsPropertyMeta("Server1Uplink4Speed", "server1Uplink4Speed", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta Server1Uplink5SpeedMeta = new UcsPropertyMeta("Server1Uplink5Speed", "server1Uplink5Speed", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta Server1Uplink6SpeedMeta = new UcsPropertyMeta("Server1Uplink6Speed", "server1Uplink6Speed", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// From here the same six-uplink layout repeats for server 2, with identical arguments
        /// apart from the names.
        /// </summary>
        public new static readonly UcsPropertyMeta Server2Uplink1SpeedMeta = new UcsPropertyMeta("Server2Uplink1Speed", "server2Uplink1Speed", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta Server2Uplink2SpeedMeta = new UcsPropertyMeta("Server2Uplink2Speed", "server2Uplink2Speed", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta Server2Uplink3SpeedMeta = new UcsPropertyMeta("Server2Uplink3Speed", "server2Uplink3Speed", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta Server2Uplink4SpeedMeta = new UcsPropertyMeta("Server2Uplink4Speed", "server2Uplink4Speed", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta Server2Uplink5SpeedMeta = new UcsPropertyMeta("Server2Uplink5Speed", "server2Uplink5Speed", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta Server2Uplink6SpeedMeta = new UcsPropertyMeta("Server2Uplink6Speed", "server2Uplink6Speed", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status keeps a fixed value list that includes the empty string, unlike the unconstrained
        /// speed strings above.
        /// </summary>
        public new static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta gathers fifteen descriptors: Dn, Rn, twelve speeds (2 servers × 6 uplinks) and
        /// Status, in declaration order. Its role list holds only read-only, where the other
        /// classes here list admin, read-only and user. A new speed field must also be added to
        /// this array and declared above Meta, because static initializers run in textual order.
        /// </summary>
        public new static readonly UcsMoMeta Meta = new UcsMoMeta("StorageSasUplink", "storageSasUplink", "uplink", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] {DnMeta, RnMeta, Server1Uplink1SpeedMeta, Server1Uplink2SpeedMeta, Server1Uplink3SpeedMeta, Server1Uplink4SpeedMeta, Server1Uplink5SpeedMeta, Server1Uplink6SpeedMeta, Server2Uplink1SpeedMeta, Server2Uplink2SpeedMeta, Server2Uplink3SpeedMeta, Server2Uplink4SpeedMeta, Server2Uplink5SpeedMeta, Server2Uplink6SpeedMeta, StatusMeta});
    }
}
