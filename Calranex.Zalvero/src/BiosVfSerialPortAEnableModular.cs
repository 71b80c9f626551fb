/*
 * Describes "BiosVfSerialPortAEnable" with four static property metas, all ReadWrite at
 * Version2013e, and gathers them into the class meta. Three of them use new to hide same-named
 * static members of ZalveroManagedObject, so references through this class resolve to these
 * definitions.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Calranex.Ucs.Core;
    public class BiosVfSerialPortAEnableModular : ZalveroManagedObject
    {
        new public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { @"0-4294967295" });
        new public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Status accepts an empty string as well as created, deleted, modified and removed. Where
        /// Dn and Rn pass 0 and 255, this passes null.
        /// </summary>
        new public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { @"", @"created", @"deleted", @"modified", @"removed" }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta VpSerialPortAEnableMeta = new UcsPropertyMeta("VpSerialPortAEnable", "vpSerialPortAEnable", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] { @"0-4294967295" });
        /// <summary>
        /// This must stay below the four property metas, because static initializers run in textual
        /// order; moved above them, the array would hold nulls. The sixth argument here is an empty
        /// array rather than null.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfSerialPortAEnable", "biosVfSerialPortAEnable", "Serial-port-A-enable", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new [] { "admin", "read-only", "user" }, new UcsPropertyMeta[] {  DnMeta, RnMeta, StatusMeta, VpSerialPortAEnableMeta });
    }
}
