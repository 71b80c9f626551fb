/*
 * Describes the schema of a BIOS SR-IOV setting object. The static constructor builds four
 * ReadWrite property descriptors and then the Meta descriptor that lists them, with sr-iov as its
 * third argument. Nothing is stored per instance.
 */
using System.Runtime.CompilerServices;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosVfSrIovModular : ZalveroManagedObject
    {
        public BiosVfSrIovModular()
        {
        } // BiosVfSrIovModular

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpSrIovMeta;

        public static readonly UcsMoMeta Meta;

        static BiosVfSrIovModular()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { @"0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { @"0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed"}, new string[] { @"0-4294967295" });
            // The allowed-value list holds both capitalizations of Enabled and Disabled plus
            // platform-default, five entries in all.
            VpSrIovMeta = new UcsPropertyMeta("VpSrIov", "vpSrIov", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { @"Disabled", @"Enabled", @"disabled", @"enabled", @"platform-default"}, new string[] { @"0-4294967295" });

            // Only admin appears in the second string array here, where the other classes in this
            // namespace list three entries. Meta is built last so its array receives descriptors
            // that are already assigned.
            Meta = new UcsMoMeta("BiosVfSrIov", "biosVfSrIov", "sr-iov", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpSrIovMeta });
        } // cctor

    } // BiosVfSrIovModular

}
