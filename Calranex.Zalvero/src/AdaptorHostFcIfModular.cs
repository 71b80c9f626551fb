using System;

using Calranex.Ucs;
using Calranex.Ucs.Core;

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
