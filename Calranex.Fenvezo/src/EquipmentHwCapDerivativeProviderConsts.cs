/*
 * Declares the static metadata for EquipmentHwCapDerivativeProvider. It holds one UcsPropertyMeta
 * per serialized property and the UcsMoMeta that ties them to the class name, XML name and rn
 * pattern. It also holds the dirty-bit masks used by the property setters, MarkDirty and WriteXml.
 * The three NamingProp properties are the placeholders in the rn pattern that MakeRn fills in, and
 * childAction has a dirty bit but no property meta.
 */
using System;
using System.ComponentModel;
using System.Net.Security;
using System.Linq.Expressions;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public partial class EquipmentHwCapDerivativeProvider : FenvezoManagedObject
    {

        #region Metadata

        /// <summary>
        /// The allowed-value list is built from the DELETED_* constants, so changing those
        /// constants changes what this meta accepts.
        /// </summary>
        public static readonly UcsPropertyMeta DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ DELETED_FALSE, DELETED_NO, DELETED_TRUE, DELETED_YES,  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ DEPRECATED_FALSE, DEPRECATED_NO, DEPRECATED_TRUE, DEPRECATED_YES,  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn are ReadOnly here, yet WriteXml still emits them under any non-Dirty option,
        /// and under Dirty when their bits are set.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[]{  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The range "0-4294967295" appears on every property here, string ones included, and
        /// equals the full uint span that the counter fields can hold.
        /// </summary>
        public static readonly UcsPropertyMeta ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0x1FEU, null, new string[]{  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Model, Revision and Vendor are NamingProp, and their names match the [Model], [Revision]
        /// and [Vendor] placeholders in the rn pattern passed to Meta.
        /// </summary>
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.NamingProp, 0x1U, 0x1FEU, null, new string[]{  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.NamingProp, 0x1U, 0x1FEU, null, new string[]{  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[]{  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Sacl is tied to Version312b, while the rest use Version227b. Its regular expression
        /// describes a comma-separated list of up to five tokens from none, del, mod, addchild and
        /// cascade, for example "del,mod". It also matches an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern describes up to four comma-separated
        /// tokens from removed, created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.NamingProp, 0x1U, 0x1FEU, null, new string[]{  }, new string[] {"0-4294967295"});

        #endregion

        #region UCS Object Meta

        /// <summary>
        /// Binds the class name, the XML element name equipmentHwCapDerivativeProvider and the rn
        /// pattern derivative-[Vendor]-model-[Model]-revision-[Revision] to the property metas. The
        /// string array after the access type lists capability-provider class names.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentHwCapDerivativeProvider", "equipmentHwCapDerivativeProvider", "derivative-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version227b, UcsMoMeta.AccessType.InputOutput, new string[] { "AdaptorFruCapProvider", "DiagSrvCapProvider", "EquipmentBaseBoardCapProvider", "EquipmentBladeBiosCapProvider", "EquipmentBladeCapProvider", "EquipmentCapModSpec", "EquipmentCatalogCapProvider", "EquipmentChassisCapProvider", "EquipmentDbgPluginCapProvider", "EquipmentFanModuleCapProvider", "EquipmentFexCapProvider", "EquipmentGemCapProvider", "EquipmentGraphicsCardCapProvider", "EquipmentHostIfCapProvider", "EquipmentIOCardCapProvider", "EquipmentIOExpanderCapProvider", "EquipmentLocalDiskCapProvider", "EquipmentLocalDiskControllerCapProvider", "EquipmentMemoryUnitCapProvider", "EquipmentMgmtCapProvider", "EquipmentMgmtExtCapProvider", "EquipmentProcessorUnitCapProvider", "EquipmentPsuCapProvider", "EquipmentRackUnitCapProvider", "EquipmentSecurityUnitCapProvider", "EquipmentServerUnitCapProvider", "EquipmentStorageEncCapProvider", "EquipmentStorageSasExpanderCapProvider", "EquipmentSwitchCapProvider", "EquipmentSwitchIOCardCapProvider", "EquipmentTpmCapProvider" }, new string[] { "" }, new UcsPropertyMeta[] { DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta });

        #endregion

        #region Field Identifier

        /// <summary>
        /// Each settable field gets one bit, all above 0x8, which WriteXml reserves for extra
        /// properties. A new settable field needs a free bit, with FLD_MASK0 and the MarkDirty
        /// value widened to cover it.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;
        private const uint FLD_MASK0_MODEL = 0x20U;
        private const uint FLD_MASK0_REVISION = 0x40U;
        private const uint FLD_MASK0_VENDOR = 0x80U;

        /// <summary>
        /// Union of every bit up to 0x80, the same value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = 0xffU;

        /// <summary>
        /// Holds a single empty string. The array is public, static and not readonly, so any code
        /// can replace or alter it.
        /// </summary>
        public static string[] AccessPrivilege = { "" };

        #endregion
    }
}
