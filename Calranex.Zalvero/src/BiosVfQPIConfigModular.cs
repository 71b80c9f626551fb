/*
 * Describes the BiosVfQPIConfig managed object through static metadata: descriptors for Dn, Rn,
 * Status and the link-frequency setting, gathered into one object descriptor. The static
 * constructor fills every field once, first the property descriptors and then Meta, which lists
 * them.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;

    
    ///<summary>
    ///ZalveroManagedObject class
    ///</summary>
    public class BiosVfQPIConfigModular : ZalveroManagedObject {

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpQPILinkFrequencyMeta;        

        public static readonly UcsMoMeta Meta;

        public BiosVfQPIConfigModular() {}
        /// <summary>
        /// Meta must come after the four property assignments, since its array reads those fields
        /// and would otherwise hold nulls.
        /// </summary>
        static BiosVfQPIConfigModular() {

        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

        // Accepts four fixed rates from 6.4 to 9.6 gt/s, or auto, or platform-default. The range
        // 0-4294967295 covers every uint value.
        VpQPILinkFrequencyMeta = new UcsPropertyMeta("VpQPILinkFrequency", "vpQPILinkFrequency", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"6.4-gt/s", "7.2-gt/s", "8.0-gt/s", "9.6-gt/s", "auto", "platform-default"}, new string[] {"0-4294967295"});

        // The rn text QPI-Config has no bracketed part, and admin is the only name in the second
        // string array.
        Meta = new UcsMoMeta("BiosVfQPIConfig", "biosVfQPIConfig", "QPI-Config", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpQPILinkFrequencyMeta });

        }

    }
}
