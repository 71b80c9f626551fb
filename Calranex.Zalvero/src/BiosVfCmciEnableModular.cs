/*
 * Describes the BiosVfCmciEnable managed object through static metadata alone: four property
 * descriptors and one object descriptor, all static and read-only. The static constructor builds
 * each property descriptor first and then hands them to the object descriptor in a fixed list.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;

    
    ///<summary>
    ///ZalveroManagedObject class
    ///</summary>
    public class BiosVfCmciEnableModular : ZalveroManagedObject {

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpCmciEnableMeta;        

        public static readonly UcsMoMeta Meta;

        public BiosVfCmciEnableModular() {}
        /// <summary>
        /// Runs once, before the first static member access or instance creation. Meta is assigned
        /// last because its array reads the property fields; moved earlier, it would store null
        /// entries.
        /// </summary>
        static BiosVfCmciEnableModular() {

        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

        // The accepted list holds both capitalized and lowercase forms of each setting, plus
        // platform-default.
        VpCmciEnableMeta = new UcsPropertyMeta("VpCmciEnable", "vpCmciEnable", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295"});

        Meta = new UcsMoMeta("BiosVfCmciEnable", "biosVfCmciEnable", "Cmci-Enable", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpCmciEnableMeta });

        }

    }
}
