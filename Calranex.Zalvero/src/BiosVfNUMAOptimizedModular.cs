/*
 * Holds static descriptors for a NUMA BIOS object: Dn, Rn, Status and one Vp property. They are
 * created in the static constructor and then bundled into the class descriptor. The empty instance
 * constructor shows that this class adds no instance fields of its own.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosVfNUMAOptimizedModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpNUMAOptimizedMeta;

        public static readonly UcsMoMeta Meta;

        public BiosVfNUMAOptimizedModular() 
        {
        }

        static BiosVfNUMAOptimizedModular()
        {
            // Dn and Rn each get 0 and 255 and no pattern. Every other property here passes null
            // for all three of those positions.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

            VpNUMAOptimizedMeta = new UcsPropertyMeta("VpNUMAOptimized", "vpNUMAOptimized", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295"});

            // Lists admin, read-only and user, where the other BiosVf classes here list only
            // admin.
            Meta = new UcsMoMeta("BiosVfNUMAOptimized", "biosVfNUMAOptimized", "NUMA-optimized", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Implicit, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpNUMAOptimizedMeta});

        }
    }
}
