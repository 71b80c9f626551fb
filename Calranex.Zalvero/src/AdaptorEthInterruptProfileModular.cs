/*
 * Declares the metadata for one adaptor Ethernet interrupt profile object as static read-only
 * fields that the static constructor fills in once. Seven property descriptors are built first,
 * each with its name in two casings, a value type, the Version2013e marker and ReadWrite access.
 * They are then gathered into the class-level Meta descriptor. The instance constructor adds no
 * state, so code that needs this schema reads the static fields rather than an instance.
 */
using System.Runtime.CompilerServices;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class AdaptorEthInterruptProfileModular : ZalveroManagedObject
    {
        public AdaptorEthInterruptProfileModular()
        {
        } // AdaptorEthInterruptProfileModular

        /// <summary>
        /// CoalescingTime and Count are the only uint properties here, and their range strings,
        /// 0-65535 and 1-514, are narrower than the 0-4294967295 given to every string property.
        /// </summary>
        public static readonly UcsPropertyMeta CoalescingTimeMeta;
        public static readonly UcsPropertyMeta CoalescingTypeMeta;
        public static readonly UcsPropertyMeta CountMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta ModeMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Runs once, before any static field of this class is first read. It must assign every
        /// property descriptor before building Meta, because the array passed to Meta reads the
        /// field values at that moment and would otherwise pick up nulls.
        /// </summary>
        static AdaptorEthInterruptProfileModular()
        {
            CoalescingTimeMeta = new UcsPropertyMeta("CoalescingTime", "coalescingTime", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { @"0-65535" });
            CoalescingTypeMeta = new UcsPropertyMeta("CoalescingType", "coalescingType", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "IDLE", "MIN"}, new string[] { @"0-4294967295" });
            CountMeta = new UcsPropertyMeta("Count", "count", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "1-514" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { @"0-4294967295" });
            ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "INTx", "MSI", "MSIx"}, new string[] { @"0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { @"0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed"}, new string[] { @"0-4294967295" });

            Meta = new UcsMoMeta("AdaptorEthInterruptProfile", "adaptorEthInterruptProfile", "eth-int", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { CoalescingTimeMeta, CoalescingTypeMeta, CountMeta, DnMeta, ModeMeta, RnMeta, StatusMeta });
        } // cctor

    } // AdaptorEthInterruptProfileModular

}
