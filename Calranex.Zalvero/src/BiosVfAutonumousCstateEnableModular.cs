/*
 * Declares the UcsMoMeta for "BiosVfAutonumousCstateEnable" as ReadWrite from Version2013e. It
 * passes the single entry "Dn:dn" as its sixth argument, alongside the usual three roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Calranex.Ucs.Core;
    public class BiosVfAutonumousCstateEnableModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfAutonumousCstateEnable", "biosVfAutonumousCstateEnable", "Autonomous-Core-C-State", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite , new [] { @"Dn:dn" }, new [] { "admin", "read-only", "user" });
    }
}
