/*
 * Declares the ReadWrite UcsMoMeta for "BiosVfPCIeSSDHotPlugSupport" at Version21. It has "Dn:dn"
 * as the sixth argument and the admin, read-only and user roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Calranex.Ucs.Core;
    public class BiosVfPCIeSSDHotPlugSupportModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta =  new UcsMoMeta("BiosVfPCIeSSDHotPlugSupport", "biosVfPCIeSSDHotPlugSupport", "PCIe-SSD-Hot-Plug-Support", _VersionMeta.Version21, UcsMoMeta.AccessType.ReadWrite , new [] { @"Dn:dn" }, new [] { "admin", "read-only", "user" });
    }
}
