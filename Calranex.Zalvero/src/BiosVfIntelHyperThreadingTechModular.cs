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
