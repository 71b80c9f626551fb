/*
 * Declares, as static metadata only, a read-write managed object with four string properties and
 * the class-level Meta that groups them. The class adds no instance fields or methods to
 * ZalveroManagedObject.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;

    public class BiosVfPowerOnPasswordSupportModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The value list holds both capitalised and lower-case forms of Disabled and Enabled, plus
        /// platform-default, so it declares five distinct strings.
        /// </summary>
        public static readonly UcsPropertyMeta VpPOPSupportMeta = new UcsPropertyMeta("VpPOPSupport", "vpPOPSupport", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] { @"0-4294967295" });

        /// <summary>
        /// This field must stay below the four property fields. Static initializers run in textual
        /// order, so moving it up would put nulls into its property array. Its third argument is a
        /// fixed string with no bracketed property, unlike the other classes here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfPowerOnPasswordSupport", "biosVfPowerOnPasswordSupport", @"POP-Support", _VersionMeta.Version301c, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { @"admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpPOPSupportMeta });

        public BiosVfPowerOnPasswordSupportModular ()
        {
        }
    }
}
