/*
 * Declares the ReadWrite UcsMoMeta for "BiosVfHWPMEnable" at Version155, with "Dn:dn" as the sixth
 * argument and roles admin, read-only and user.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Calranex.Ucs.Core;
    public class BiosVfHWPMEnableModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfHWPMEnable", "biosVfHWPMEnable", "Hardware-PM-Control", _VersionMeta.Version155, UcsMoMeta.AccessType.ReadWrite , new [] { @"Dn:dn" }, new [] { "admin", "read-only", "user" });
    }
}
