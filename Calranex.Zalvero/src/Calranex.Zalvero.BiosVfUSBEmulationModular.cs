/*
 * Defines the metadata for a single BIOS setting object as four static UcsPropertyMeta fields,
 * gathered into one UcsMoMeta. Dn, Rn and Status follow the same shape as the other objects in
 * this namespace, and VpUSBEmul6064 is the one setting-specific value. As with the other classes,
 * Meta is declared last because static initializers run in textual order.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosVfUSBEmulationModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), (UcsVersion)_VersionMeta.Version2013e, (UcsPropertyMeta.AccessType)3, new uint?(0U), new uint?((uint)byte.MaxValue), (string)null, new string[0], new string[1]
        {
            "0-4294967295"
        });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), (UcsVersion)_VersionMeta.Version2013e, (UcsPropertyMeta.AccessType)3, new uint?(0U), new uint?((uint)byte.MaxValue), (string)null, new string[0], new string[1]
        {
            "0-4294967295"
        });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), (UcsVersion)_VersionMeta.Version2013e, (UcsPropertyMeta.AccessType)3, new uint?(), new uint?(), (string)null, new string[5]
        {
            "",
            "created",
            "deleted",
            "modified",
            "removed"
        }, new string[1]
        {
            "0-4294967295"
        });
        /// <summary>
        /// VpUSBEmul6064 lists Disabled and Enabled both capitalized and in lowercase as separate
        /// entries, plus platform-default, so all five strings are accepted as distinct values.
        /// </summary>
        public static readonly UcsPropertyMeta VpUSBEmul6064Meta = new UcsPropertyMeta("VpUSBEmul6064", "vpUSBEmul6064", typeof (string), (UcsVersion)_VersionMeta.Version2013e, (UcsPropertyMeta.AccessType)3, new uint?(), new uint?(), (string)null, new string[5]
        {
            "Disabled",
            "Enabled",
            "disabled",
            "enabled",
            "platform-default"
        }, new string[1]
        {
            "0-4294967295"
        });
        /// <summary>
        /// The naming argument USBEmulation-Support has no bracketed property token, so every
        /// instance gets this same fixed name. The first string array is empty, and the second
        /// holds only admin.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfUSBEmulation", "biosVfUSBEmulation", "USBEmulation-Support", _VersionMeta.Version2013e, (UcsMoMeta.AccessType)2, new string[0], new string[1]
        {
          "admin"
        }, new UcsPropertyMeta[4]
          {
            BiosVfUSBEmulationModular.DnMeta,
            BiosVfUSBEmulationModular.RnMeta,
            BiosVfUSBEmulationModular.StatusMeta,
            BiosVfUSBEmulationModular.VpUSBEmul6064Meta
          });
    }
}
