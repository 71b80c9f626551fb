/*
 * Maps fixed distinguished names to the class id and supported version of the object at each path,
 * building every key by joining rn segments with CoreUtils.MakeDn. The table holds ten entries:
 * BiosSettings, LsbootDef and LsbootDevPrecision under rack unit "1" and under chassis server
 * nodes "1" and "2", plus one AaaLdap entry directly under the top system.
 */
namespace Calranex.Zalvero
{
    using System.Collections.Generic;

    using Calranex.Ucs.Core;

    internal class Inclusions
    {
        /// <summary>
        /// The collection initializer calls Add, so two entries that yield the same DN would throw
        /// during type initialization. Lookups use the default ordinal comparer and must match the
        /// built string exactly. The field is static and not readonly, so all callers share this
        /// one dictionary and any of them can replace it. Versions differ by path: rack-unit
        /// BiosSettings and LsbootDef need Version151f, the chassis-node ones need Version2013e,
        /// and every LsbootDevPrecision entry needs Version201a.
        /// </summary>
        internal static Dictionary<string, TransactionMos> Item = new Dictionary<string, TransactionMos>()
        {
            { CoreUtils.MakeDn(TopSystem.MakeRn(),ComputeRackUnit.MakeRn("1"),BiosUnit.MakeRn(),BiosSettings.MakeRn()), new TransactionMos{ ClassId=BiosSettings.Meta.XmlTag, SupportedVersion= _VersionMeta.Version151f} },
            { CoreUtils.MakeDn(TopSystem.MakeRn(),EquipmentChassis.MakeRn(),ComputeServerNode.MakeRn("1"),BiosUnit.MakeRn(),BiosSettings.MakeRn()), new TransactionMos{ ClassId=BiosSettings.Meta.XmlTag, SupportedVersion= _VersionMeta.Version2013e} },
            { CoreUtils.MakeDn(TopSystem.MakeRn(),EquipmentChassis.MakeRn(),ComputeServerNode.MakeRn("2"),BiosUnit.MakeRn(),BiosSettings.MakeRn()), new TransactionMos{ ClassId=BiosSettings.Meta.XmlTag, SupportedVersion=_VersionMeta.Version2013e} },
            { CoreUtils.MakeDn(TopSystem.MakeRn(),AaaLdap.MakeRn()), new TransactionMos{ ClassId=AaaLdap.Meta.XmlTag, SupportedVersion=_VersionMeta.Version152} },
            { CoreUtils.MakeDn(TopSystem.MakeRn(),ComputeRackUnit.MakeRn("1"),LsbootDef.MakeRn()), new TransactionMos{ ClassId=LsbootDef.Meta.XmlTag, SupportedVersion=_VersionMeta.Version151f} },
            { CoreUtils.MakeDn(TopSystem.MakeRn(),EquipmentChassis.MakeRn(),ComputeServerNode.MakeRn("1"),LsbootDef.MakeRn()), new TransactionMos{ ClassId=LsbootDef.Meta.XmlTag, SupportedVersion=_VersionMeta.Version2013e} },
            { CoreUtils.MakeDn(TopSystem.MakeRn(),EquipmentChassis.MakeRn(),ComputeServerNode.MakeRn("2"),LsbootDef.MakeRn()), new TransactionMos{ ClassId=LsbootDef.Meta.XmlTag, SupportedVersion=_VersionMeta.Version2013e} },
            { CoreUtils.MakeDn(TopSystem.MakeRn(),ComputeRackUnit.MakeRn("1"),LsbootDevPrecision.MakeRn()), new TransactionMos{ ClassId=LsbootDevPrecision.Meta.XmlTag, SupportedVersion=_VersionMeta.Version201a} },
            { CoreUtils.MakeDn(TopSystem.MakeRn(),EquipmentChassis.MakeRn(),ComputeServerNode.MakeRn("1"),LsbootDevPrecision.MakeRn()), new TransactionMos{ ClassId=LsbootDevPrecision.Meta.XmlTag, SupportedVersion=_VersionMeta.Version201a} },
            { CoreUtils.MakeDn(TopSystem.MakeRn(),EquipmentChassis.MakeRn(),ComputeServerNode.MakeRn("2"),LsbootDevPrecision.MakeRn()), new TransactionMos{ ClassId=LsbootDevPrecision.Meta.XmlTag, SupportedVersion=_VersionMeta.Version201a} },
        };

        /// <summary>
        /// Each value pairs the XmlTag taken from a class's Meta with the version stored for that
        /// DN.
        /// </summary>
        internal class TransactionMos
        {
            internal string ClassId { get; set; }

            internal UcsVersion SupportedVersion { get; set; }
        }
    }
}
