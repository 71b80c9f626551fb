/*
 * Builds the metadata for a BIOS object with a single Vp property besides Dn, Rn and Status, once
 * per type in a static constructor. The four property descriptors are created first and then
 * passed, in declaration order, to the class descriptor.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosVfFRB2EnableModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpFRB2EnableMeta;

        public static readonly UcsMoMeta Meta;

        public BiosVfFRB2EnableModular() 
        {
        }

        static BiosVfFRB2EnableModular()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

            // Same five-value list as the other Vp properties: Enabled and Disabled in two
            // spellings each, plus platform-default.
            VpFRB2EnableMeta = new UcsPropertyMeta("VpFRB2Enable", "vpFRB2Enable", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295"});

            // Marked Implicit with admin as its sole listed string, like BiosVfDCUPrefetchModular
            // and unlike BiosVfNUMAOptimizedModular.
            Meta = new UcsMoMeta("BiosVfFRB2Enable", "biosVfFRB2Enable", "FRB2-Enable", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Implicit, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpFRB2EnableMeta});

        }
    }
}
