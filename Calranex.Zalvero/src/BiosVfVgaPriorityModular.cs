/*
 * Describes the settable VGA priority BIOS option as metadata. The static constructor builds one
 * UcsPropertyMeta per property, then a UcsMoMeta that bundles them, so callers read the static
 * fields rather than instances. Unlike the fan and board classes nearby, every property here is
 * ReadWrite, the class meta is InputOutput and only the admin role is listed.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosVfVgaPriorityModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpVgaPriorityMeta;

        public static readonly UcsMoMeta Meta;

        public BiosVfVgaPriorityModular()
        {
        }

        /// <summary>
        /// Meta is built last because its array captures the four property fields. Built earlier,
        /// it would hold nulls, since static readonly references start as null.
        /// </summary>
        static BiosVfVgaPriorityModular()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[0], new[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[0], new[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[] {"","created","deleted", "modified", "removed"}, new[] {"0-4294967295"});
            // VpVgaPriority is limited to a list of four values, the last of them
            // platform-default.
            VpVgaPriorityMeta = new UcsPropertyMeta("VpVgaPriority", "vpVgaPriority", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[] { "Offboard", "Onboard", "Onboard VGA Disabled", "platform-default" }, new[] {"0-4294967295"});

            Meta = new UcsMoMeta("BiosVfVgaPriority", "biosVfVgaPriority", "VgaPriority", _VersionMeta.Version2013e, UcsMoMeta.AccessType.InputOutput, new string[0], new[] {"admin"}, new[] { DnMeta, RnMeta, StatusMeta, VpVgaPriorityMeta });
        }
    }
}
