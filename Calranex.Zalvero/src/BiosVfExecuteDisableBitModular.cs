/*
 * Declares static metadata for a read-write managed object named biosVfExecuteDisableBit with four
 * string properties. The Meta descriptor gathers all four property descriptors, and the instance
 * class adds no state of its own.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosVfExecuteDisableBitModular : ZalveroManagedObject
    {
        /// <summary>
        /// The new modifier hides any same-named static member inherited from ZalveroManagedObject,
        /// so code that reads DnMeta through this type gets this descriptor.
        /// </summary>
        new public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Admin, 0x0, 0xFF, null, new string[] {}, new string[] { @"0-4294967295" });
        new public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Admin, 0x0, 0xFF, null, new string[] {}, new string[] { @"0-4294967295" });
        new public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Admin, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { @"0-4294967295" });
        new public static readonly UcsPropertyMeta VpExecuteDisableBitMeta = new UcsPropertyMeta("VpExecuteDisableBit", "vpExecuteDisableBit", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Admin, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] { @"0-4294967295" });
        /// <summary>
        /// Static field initializers run top to bottom, so Meta must stay below the descriptors it
        /// lists or its array would capture null entries.
        /// </summary>
        new public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfExecuteDisableBit", "biosVfExecuteDisableBit", "Execute-Disable-Bit", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpExecuteDisableBitMeta }); 

        public BiosVfExecuteDisableBitModular() : base()
        {
        }
    }
}
