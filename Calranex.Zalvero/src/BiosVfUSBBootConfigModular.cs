/*
 * Defines static metadata for one read-write managed object. It declares descriptors for the
 * common Dn, Rn and Status properties and for one enumerated property, then gathers all four into
 * the class-level Meta descriptor. The class adds no instance fields and no behavior beyond the
 * base class.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosVfUSBBootConfigModular : ZalveroManagedObject
    {
        public BiosVfUSBBootConfigModular() {}

        public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Unlike the three fields above, this one has no new modifier. Its value list accepts
        /// capitalized and lowercase Disabled and Enabled, plus platform-default.
        /// </summary>
        public static readonly UcsPropertyMeta VpMakeDeviceNonBootableMeta = new UcsPropertyMeta("VpMakeDeviceNonBootable", "vpMakeDeviceNonBootable", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Static initializers run in textual order, so Meta must stay below the four descriptors
        /// it lists; placed above them, its array would capture nulls. The reported name drops the
        /// Modular suffix of the class.
        /// </summary>
        public new static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfUSBBootConfig", "biosVfUSBBootConfig", "USB-Boot-Config", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpMakeDeviceNonBootableMeta});
    }
}
