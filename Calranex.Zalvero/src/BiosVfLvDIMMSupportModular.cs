/*
 * Declares static metadata for a read-write managed object named biosVfLvDIMMSupport, built like
 * its sibling classes. Three shared descriptors and one setting descriptor are gathered into Meta.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosVfLvDIMMSupportModular : ZalveroManagedObject
    {
        new public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Admin, 0x0, 0xFF, null, new string[] {}, new string[] { @"0-4294967295" });
        new public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Admin, 0x0, 0xFF, null, new string[] {}, new string[] { @"0-4294967295" });
        new public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Admin, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { @"0-4294967295" });
        /// <summary>
        /// vpLvDDRMode accepts only these four lower-case strings and has no capitalised variants,
        /// unlike the Enabled/Disabled enumerations elsewhere in this namespace.
        /// </summary>
        new public static readonly UcsPropertyMeta VpLvDDRModeMeta = new UcsPropertyMeta("VpLvDDRMode", "vpLvDDRMode", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Admin, null, null, null, new string[] {"auto", "performance-mode", "platform-default", "power-saving-mode"}, new string[] { @"0-4294967295" });
        /// <summary>
        /// Meta is declared after the four descriptors because static initializers run in textual
        /// order; moving it higher would put nulls into the array.
        /// </summary>
        new public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfLvDIMMSupport", "biosVfLvDIMMSupport", "LvDIMM-Support", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpLvDDRModeMeta }); 

        /// <summary>
        /// The parameterless constructor only chains to the base, since all type information lives
        /// in the static fields.
        /// </summary>
        public BiosVfLvDIMMSupportModular() : base()
        {
        }
    }
}
