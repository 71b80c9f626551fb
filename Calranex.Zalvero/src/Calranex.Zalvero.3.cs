using System;

using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    /// <summary>
    /// This class holds only static metadata: its property metas, and one Meta that lists them and
    /// the permitted roles.
    /// </summary>
    public class BiosVfIntelHyperThreadingTechModular : ZalveroManagedObject {
        public BiosVfIntelHyperThreadingTechModular() {
        }

        /// <summary>
        /// Dn is limited to lengths from 0 to 255; Rn below uses the same bounds.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0), new System.Nullable<uint>(255), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0), new System.Nullable<uint>(255), null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status takes the empty string or one of the four lifecycle words; the same list is used
        /// by every class here.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Both capitalised and lower-case forms of Enabled and Disabled are listed, along with
        /// "platform-default".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpIntelHyperThreadingTechMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpIntelHyperThreadingTech", "vpIntelHyperThreadingTech", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn is the fixed string "Intel-HyperThreading-Tech" with no [..] placeholder, so no
        /// property is marked Naming.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfIntelHyperThreadingTech", "biosVfIntelHyperThreadingTech", "Intel-HyperThreading-Tech", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "read-only", "user" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpIntelHyperThreadingTechMeta });

    }

}
namespace Calranex.Zalvero {

    public class BiosVfMemoryMappedIOAbove4GBModular : ZalveroManagedObject {
        public BiosVfMemoryMappedIOAbove4GBModular() {
        }

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0), new System.Nullable<uint>(255), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0), new System.Nullable<uint>(255), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpMemoryMappedIOAbove4GBMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpMemoryMappedIOAbove4GB", "vpMemoryMappedIOAbove4GB", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn is the fixed string "Memory-mapped-IO-above-4GB", so there is one instance per
        /// parent and no Naming property.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfMemoryMappedIOAbove4GB", "biosVfMemoryMappedIOAbove4GB", "Memory-mapped-IO-above-4GB", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "read-only", "user" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpMemoryMappedIOAbove4GBMeta });

    }

}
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
namespace Calranex.Zalvero {

    public class BiosVfOutOfBandMgmtPortModular : ZalveroManagedObject {
        public BiosVfOutOfBandMgmtPortModular() {
        }

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0), new System.Nullable<uint>(255), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0), new System.Nullable<uint>(255), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpOutOfBandMgmtPortMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpOutOfBandMgmtPort", "vpOutOfBandMgmtPort", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Only the "admin" role is listed for this object, while the other BIOS objects here also
        /// list "read-only" and "user".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfOutOfBandMgmtPort", "biosVfOutOfBandMgmtPort", "OoB-MgmtPort", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpOutOfBandMgmtPortMeta });

    }

}
namespace Calranex.Zalvero {

    public class AdaptorHostFcIfModular : ZalveroManagedObject {
        public AdaptorHostFcIfModular() {
        }

        /// <summary>
        /// AdminPersistentBindings lists only "policy" and "rebuild" as values.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AdminPersistentBindingsMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AdminPersistentBindings", "adminPersistentBindings", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "policy", "rebuild" }, new string[] { "0-4294967295" });
        /// <summary>
        /// ChannelNumber is unsigned and limited to the range 1 to 1000, so zero is outside the
        /// allowed range.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ChannelNumberMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ChannelNumber", "channelNumber", typeof(uint), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "1-1000" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0), new System.Nullable<uint>(255), null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// IfType is read-only, and "virtual" is its only listed value.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IfTypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read, null, null, null, new string[] { "virtual" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Name is the naming property and must match 1 to 31 characters of letters, digits, '-',
        /// '.', '_' or ':'; an empty name does not match, while PortProfile below allows zero
        /// length.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, @"[a-zA-Z0-9\-\._:]{1,31}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// PortProfile allows 0 to 80 characters of letters, digits, '_' and '-', so an empty value
        /// matches the pattern; '.' and ':' are allowed in Name but not here.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PortProfileMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PortProfile", "portProfile", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[a-zA-Z0-9_\-]{0,80}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0), new System.Nullable<uint>(255), null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Unlike the BIOS token properties, SanBoot has no "platform-default" value; only the two
        /// casings of Enabled and Disabled are listed.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SanBootMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SanBoot", "sanBoot", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled" }, new string[] { "0-4294967295" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
        /// <summary>
        /// UplinkPort is typed as a string, but the only listed values are "0" and "1".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta UplinkPortMeta = new Calranex.Ucs.Core.UcsPropertyMeta("UplinkPort", "uplinkPort", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "0", "1" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Wwnn takes either eight colon-separated hex byte pairs, e.g. "20:00:00:25:B5:00:00:01",
        /// or the bare "0"; the string "AUTO" is listed as the only named value outside that
        /// pattern.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta WwnnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Wwnn", "wwnn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0), new System.Nullable<uint>(256), @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] { "AUTO" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Wwpn follows the same rules as Wwnn: the same eight-pair hex pattern or "0", "AUTO" as
        /// the only listed value, and lengths from 0 to 256.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta WwpnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Wwpn", "wwpn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0), new System.Nullable<uint>(256), @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] { "AUTO" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template "host-fc-[Name]" is filled from the Naming property Name, so an
        /// interface named "fc0" gets the rn "host-fc-fc0"; renaming the property or changing its
        /// access type would break that substitution.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("AdaptorHostFcIf", "adaptorHostFcIf", "host-fc-[Name]", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] { "AdaptorFcBootTable", "AdaptorFcCdbWorkQueueProfile", "AdaptorFcErrorRecoveryProfile", "AdaptorFcGenProfile", "AdaptorFcInterruptProfile", "AdaptorFcPersistentBindings", "AdaptorFcPortFLogiProfile", "AdaptorFcPortPLogiProfile", "AdaptorFcPortProfile", "AdaptorFcRecvQueueProfile", "AdaptorFcWorkQueueProfile" }, new string[] { "admin", "read-only", "user" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { AdminPersistentBindingsMeta, ChannelNumberMeta, DnMeta, IfTypeMeta, NameMeta, PortProfileMeta, RnMeta, SanBootMeta, StatusMeta, UplinkPortMeta, WwnnMeta, WwpnMeta });

    }

}
