/*
 * Builds the metadata for a BIOS setting object with two Vp properties beside the Dn, Rn and
 * Status descriptors that every class here also declares. A static constructor runs once, before
 * the type is first used. It creates each property descriptor and then the class descriptor that
 * lists them.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosVfDCUPrefetchModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpIPPrefetchMeta;
        public static readonly UcsPropertyMeta VpStreamerPrefetchMeta;

        public static readonly UcsMoMeta Meta;

        public BiosVfDCUPrefetchModular() 
        {
        }

        static BiosVfDCUPrefetchModular()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

            // Both Vp properties list Enabled and Disabled in capitalized and lower-case
            // spellings, plus platform-default, for five strings in all.
            VpIPPrefetchMeta = new UcsPropertyMeta("VpIPPrefetch", "vpIPPrefetch", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295"});

            VpStreamerPrefetchMeta = new UcsPropertyMeta("VpStreamerPrefetch", "vpStreamerPrefetch", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295"});

            // Unlike AdaptorFcPortFLogiProfileModular, this descriptor is marked Implicit and
            // names only admin. The array handed in must follow the assignments above, since an
            // unassigned static field is still null.
            Meta = new UcsMoMeta("BiosVfDCUPrefetch", "biosVfDCUPrefetch", "DCU-Prefetch", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Implicit, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpIPPrefetchMeta, VpStreamerPrefetchMeta});

        }
    }
}
