/*
 * Describes the metadata for one turbo boost setting in the same shape as the CPU performance
 * type. Three common descriptors and one value descriptor are gathered by an object descriptor
 * whose fixed relative name is Intel-Turbo-Boost-Tech. All five share one version, and the class
 * holds only static data.
 */
namespace Calranex.Zalvero
{
    /// <summary>
    /// Provides functionality to define Infrastructure attributes
    /// </summary>
    public class BiosVfIntelTurboBoostTechModular : ZalveroManagedObject
    {
                public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

                public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });

                /// <summary>
                /// The list names Disabled and Enabled in both capitalized and lowercase forms,
                /// plus platform-default. Dropping either form changes which spellings the list
                /// admits.
                /// </summary>
                public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpIntelTurboBoostTechMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpIntelTurboBoostTech", "vpIntelTurboBoostTech", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] { "0-4294967295" });

                /// <summary>
                /// Lists the four descriptors in the same order they are declared above, so it must
                /// come after them.
                /// </summary>
                public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfIntelTurboBoostTech", "biosVfIntelTurboBoostTech", "Intel-Turbo-Boost-Tech", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] {  "admin",  "read-only",  "user", }, new[] { DnMeta, RnMeta, StatusMeta, VpIntelTurboBoostTechMeta });

        /// <summary>
        /// Keeps the static fields from initializing before the class is first used.
        /// </summary>
        static BiosVfIntelTurboBoostTechModular()
        {
        }
    }
}
