using System;

using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {

    public class EquipmentSystemIOControllerModular : ZalveroManagedObject {
        public EquipmentSystemIOControllerModular() {
        }

        /// <summary>
        /// AdminPower lists only "cmc-reboot", "cmc-reset-default" and "policy" as values.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AdminPowerMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AdminPower", "adminPower", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "cmc-reboot", "cmc-reset-default", "policy" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Description is read-only and allows lengths from 0 to 510, double the 255 allowed for Dn
        /// and Rn.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescriptionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read, new System.Nullable<uint>(0), new System.Nullable<uint>(510), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0), new System.Nullable<uint>(255), null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Id is the naming property for the "slot-[Id]" rn, and its range is 1 to 2, so only
        /// "slot-1" and "slot-2" are valid.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "1-2" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0), new System.Nullable<uint>(255), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template "slot-[Id]" substitutes Id, so it must stay consistent with IdMeta's
        /// name and its Naming access type.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("EquipmentSystemIOController", "equipmentSystemIOController", "slot-[Id]", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] { "CommEpIpmiLan", "EquipmentSharedIOModule", "MgmtController", "SiocResetReason" }, new string[] { "admin", "read-only", "user" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { AdminPowerMeta, DescriptionMeta, DnMeta, IdMeta, RnMeta, StatusMeta });

    }

}
