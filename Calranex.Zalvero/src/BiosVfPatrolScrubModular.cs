/*
 * Builds the static metadata for a patrol-scrub BIOS object, with the same Dn, Rn and Status
 * descriptors as its neighbours and one Vp property. All descriptors are static readonly, so they
 * are set only in the static constructor. That constructor fills the property fields before the
 * class descriptor that references them.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosVfPatrolScrubModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpPatrolScrubMeta;

        public static readonly UcsMoMeta Meta;

        public BiosVfPatrolScrubModular() 
        {
        }

        static BiosVfPatrolScrubModular()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

            // Five allowed strings: Enabled and Disabled, each listed capitalized and lower-case,
            // plus platform-default. The range is the full uint span 0-4294967295.
            VpPatrolScrubMeta = new UcsPropertyMeta("VpPatrolScrub", "vpPatrolScrub", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295"});

            // Implicit access and admin alone, as for BiosVfFRB2EnableModular.
            Meta = new UcsMoMeta("BiosVfPatrolScrub", "biosVfPatrolScrub", "Patrol-Scrub-Param", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Implicit, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpPatrolScrubMeta});

        }
    }
}
