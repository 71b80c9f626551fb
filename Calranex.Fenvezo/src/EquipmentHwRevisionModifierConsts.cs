/*
 * Declares the static metadata for EquipmentHwRevisionModifier. It holds the property metas, the
 * UcsMoMeta binding the class name, XML name and rn pattern, and the dirty-bit masks used by its
 * setters, MarkDirty and WriteXml. Every meta here is tied to Version312b.
 */
using System;
using System.ComponentModel;
using System.Net.Security;
using System.Linq.Expressions;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public partial class EquipmentHwRevisionModifier : FenvezoManagedObject
    {

        #region Metadata

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[]{  }, new string[] {"0-4294967295"});

        /// <summary>
        /// HwType is the only naming property. Its allowed values come from the HW_TYPE_*
        /// constants, and it fills [HwType] in the rn pattern.
        /// </summary>
        public static readonly UcsPropertyMeta HwTypeMeta = new UcsPropertyMeta("HwType", "hwType", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.NamingProp, null, null, null, new string[]{ HW_TYPE_LOCAL_DISK, HW_TYPE_STORAGE_CONTROLLER,  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0x1FEU, null, new string[]{  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[]{  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern describes up to five comma-separated tokens from none, del, mod, addchild
        /// and cascade, e.g. "mod,cascade".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern describes up to four comma-separated
        /// tokens from removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{  }, new string[] {"0-4294967295"});

        #endregion

        #region UCS Object Meta

        /// <summary>
        /// The array of related class names after the access type is empty for this class.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentHwRevisionModifier", "equipmentHwRevisionModifier", "hw-rev-modifier-[HwType]", _VersionMeta.Version312b, UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "" }, new UcsPropertyMeta[] { DnMeta, HwTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta });

        #endregion

        #region Field Identifier

        /// <summary>
        /// There are two field bits, both above 0x8. FLD_MASK0 and the 0x3f in MarkDirty cover them
        /// plus the lower bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;
        private const uint FLD_MASK0_HWTYPE = 0x20U;

        private const uint FLD_MASK0 = 0x3fU;

        /// <summary>
        /// Public, static and not readonly, it holds one empty string.
        /// </summary>
        public static string[] AccessPrivilege = { "" };

        #endregion
    }
}
