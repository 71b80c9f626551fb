/*
 * Declares four managed-object classes whose whole content is static metadata. Each class has an
 * empty constructor, a set of static readonly UcsPropertyMeta fields, and one UcsMoMeta field
 * named Meta. A static constructor fills every property descriptor from the same ten arguments:
 * name, XML attribute name, CLR type, version, access type, two optional uints, an optional
 * regular-expression string, a list of words and a list of range strings. It then passes all of
 * them, in declaration order, to the Meta constructor. The only shared state is these static
 * fields, which the runtime fills once before the class is first used.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
#region Managed Object Class

/// <summary>
/// No instance state is declared; every instance shares the static descriptors below. The strings
/// given to Meta are "ProcessorUnit" and "processorUnit", which drop the Modular suffix of the C#
/// class name.
/// </summary>
public class ProcessorUnitModular : ZalveroManagedObject {

    #region Constructor

    /// <summary>
    /// Adds nothing beyond the base ZalveroManagedObject constructor; the metadata is already set
    /// by the static constructor before any instance exists.
    /// </summary>
    public ProcessorUnitModular() {
    }

    #endregion Constructor

    #region Methods

    #endregion Methods

    #region Properties
    
    /// <summary>
    /// Each descriptor field is static readonly, so it can be assigned only in the static
    /// constructor, and each one is also listed in the Meta array; a new field needs both an
    /// assignment there and an entry in that array.
    /// </summary>
    public static readonly UcsPropertyMeta ArchMeta;

    public static readonly UcsPropertyMeta CoresMeta;

    public static readonly UcsPropertyMeta CoresEnabledMeta;

    public static readonly UcsPropertyMeta DnMeta;

    public static readonly UcsPropertyMeta IdMeta;

    public static readonly UcsPropertyMeta ModelMeta;

    public static readonly UcsPropertyMeta OperStateMeta;

    public static readonly UcsPropertyMeta PresenceMeta;

    public static readonly UcsPropertyMeta RnMeta;

    public static readonly UcsPropertyMeta SocketDesignationMeta;

    public static readonly UcsPropertyMeta SpeedMeta;

    public static readonly UcsPropertyMeta StatusMeta;

    public static readonly UcsPropertyMeta SteppingMeta;

    public static readonly UcsPropertyMeta ThreadsMeta;

    public static readonly UcsPropertyMeta VendorMeta;

    /// <summary>
    /// Gathers all fifteen property descriptors of this class; it is assigned last because its
    /// array reads the fields above.
    /// </summary>
    public static readonly UcsMoMeta Meta;

    #endregion Properties

    #region Static Initializer

        /// <summary>
        /// Runs once, before the first access to a static member or the first instance. Some
        /// descriptors are built inline and others through locals named after the constructor
        /// parameters. Both forms pass the same ten arguments in the same order, so the locals only
        /// label positions and are not used again.
        /// </summary>
        static ProcessorUnitModular() {
            string propMeta0c2f9_Arch_Prop_PropMeta = "Arch";
            string propMeta0c2f9_Arch_Prop_XmlAttribute = "arch";
            System.Type propMeta0c2f9_Arch_Prop_Type = typeof(string);
            UcsVersion propMeta0c2f9_Arch_Prop_Version = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType propMeta0c2f9_Arch_Prop_Access = UcsPropertyMeta.AccessType.ReadOnly;
            // Mask and Range_Max are both null here, whereas Dn and Rn pass 0 and 255 in these
            // positions.
            uint? propMeta0c2f9_Arch_Prop_Mask = null;

            uint? propMeta0c2f9_Arch_Prop_Range_Max = null;

            // Eight words in ordinal order; uppercase letters sort before lowercase, which is why
            // "any" comes last rather than first.
            string[] propMeta0c2f9_Arch_Prop_DefaultValueList = new string[]
            {
                "Dual-Core_Opteron",
                "Intel_P4_C",
                "Opteron",
                "Pentium_4",
                "Turion_64",
                "Xeon",
                "Xeon_MP",
                "any",
            };

            // The range string "0-4294967295" is the one most descriptors in this document carry;
            // 4294967295 equals uint.MaxValue even though the type passed is string.
            ArchMeta = new UcsPropertyMeta(propMeta0c2f9_Arch_Prop_PropMeta, propMeta0c2f9_Arch_Prop_XmlAttribute, propMeta0c2f9_Arch_Prop_Type, propMeta0c2f9_Arch_Prop_Version, propMeta0c2f9_Arch_Prop_Access, propMeta0c2f9_Arch_Prop_Mask, propMeta0c2f9_Arch_Prop_Range_Max, null, propMeta0c2f9_Arch_Prop_DefaultValueList, new string[] {"0-4294967295",} );          
            string propMeta0c2f9_Cores_Prop_PropMeta = "Cores";
            string propMeta0c2f9_Cores_Prop_XmlAttribute = "cores";
            System.Type propMeta0c2f9_Cores_Prop_Type = typeof(string);
            UcsVersion propMeta0c2f9_Cores_Prop_Version = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType propMeta0c2f9_Cores_Prop_Access = UcsPropertyMeta.AccessType.ReadOnly;
            uint? propMeta0c2f9_Cores_Prop_Mask = null;

            uint? propMeta0c2f9_Cores_Prop_Range_Max = null;

            // The only word listed is "unspecified", while the type is string and the range is
            // "0-65535", so this descriptor carries both a literal word and a numeric span.
            string[] propMeta0c2f9_Cores_Prop_DefaultValueList = new string[]
            {
                "unspecified",
            };

            // "0-65535" (ushort.MaxValue as the upper end) is shared here with CoresEnabled,
            // Threads and, in the syslog class, Port; Speed and Stepping carry the same
            // "unspecified" list but keep the wider range.
            CoresMeta = new UcsPropertyMeta(propMeta0c2f9_Cores_Prop_PropMeta, propMeta0c2f9_Cores_Prop_XmlAttribute, propMeta0c2f9_Cores_Prop_Type, propMeta0c2f9_Cores_Prop_Version, propMeta0c2f9_Cores_Prop_Access, propMeta0c2f9_Cores_Prop_Mask, propMeta0c2f9_Cores_Prop_Range_Max, null, propMeta0c2f9_Cores_Prop_DefaultValueList, new string[] {"0-65535",} );          
            string propMeta0c2f9_CoresEnabled_Prop_PropMeta = "CoresEnabled";
            string propMeta0c2f9_CoresEnabled_Prop_XmlAttribute = "coresEnabled";
            System.Type propMeta0c2f9_CoresEnabled_Prop_Type = typeof(string);
            UcsVersion propMeta0c2f9_CoresEnabled_Prop_Version = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType propMeta0c2f9_CoresEnabled_Prop_Access = UcsPropertyMeta.AccessType.ReadOnly;
            uint? propMeta0c2f9_CoresEnabled_Prop_Mask = null;

            uint? propMeta0c2f9_CoresEnabled_Prop_Range_Max = null;

            string[] propMeta0c2f9_CoresEnabled_Prop_DefaultValueList = new string[]
            {
                "unspecified",
            };

            // Matches CoresMeta argument for argument; only the name and the XML attribute name
            // differ.
            CoresEnabledMeta = new UcsPropertyMeta(propMeta0c2f9_CoresEnabled_Prop_PropMeta, propMeta0c2f9_CoresEnabled_Prop_XmlAttribute, propMeta0c2f9_CoresEnabled_Prop_Type, propMeta0c2f9_CoresEnabled_Prop_Version, propMeta0c2f9_CoresEnabled_Prop_Access, propMeta0c2f9_CoresEnabled_Prop_Mask, propMeta0c2f9_CoresEnabled_Prop_Range_Max, null, propMeta0c2f9_CoresEnabled_Prop_DefaultValueList, new string[] {"0-65535",} );          
            // Dn and Rn pass 0 and 255 in the Mask and Range_Max positions. Model,
            // SocketDesignation and Vendor pass 0 and 510, and the remaining descriptors pass null
            // in both.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295",});
            // The only descriptor in this class typed uint and the only one with
            // AccessType.Naming; its name matches the [Id] token inside "cpu-[Id]" given to Meta.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295",});
            // Same shape as DnMeta except for the name and the second uint, 510 instead of 255.
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295",});
            string propMeta0c2f9_OperState_Prop_PropMeta = "OperState";
            string propMeta0c2f9_OperState_Prop_XmlAttribute = "operState";
            System.Type propMeta0c2f9_OperState_Prop_Type = typeof(string);
            UcsVersion propMeta0c2f9_OperState_Prop_Version = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType propMeta0c2f9_OperState_Prop_Access = UcsPropertyMeta.AccessType.ReadOnly;
            uint? propMeta0c2f9_OperState_Prop_Mask = null;

            uint? propMeta0c2f9_OperState_Prop_Range_Max = null;

            // Twenty-nine lowercase, mostly hyphenated words in ordinal order; "power-problem"
            // comes before "powered-off" because '-' sorts below 'e'.
            string[] propMeta0c2f9_OperState_Prop_DefaultValueList = new string[]
            {
                "accessibility-problem",
                "auto-upgrade",
                "bios-post-timeout",
                "chassis-limit-exceeded",
                "config",
                "decomissioning",
                "degraded",
                "disabled",
                "discovery",
                "discovery-failed",
                "equipment-problem",
                "fabric-conn-problem",
                "fabric-unsupported-conn",
                "identify",
                "identity-unestablishable",
                "inoperable",
                "malformed-fru",
                "not-supported",
                "operable",
                "peer-comm-problem",
                "performance-problem",
                "post-failure",
                "power-problem",
                "powered-off",
                "removed",
                "thermal-problem",
                "unknown",
                "upgrade-problem",
                "voltage-problem",
            };

            // OperStateMeta is read-only like every other descriptor in this class except IdMeta.
            OperStateMeta = new UcsPropertyMeta(propMeta0c2f9_OperState_Prop_PropMeta, propMeta0c2f9_OperState_Prop_XmlAttribute, propMeta0c2f9_OperState_Prop_Type, propMeta0c2f9_OperState_Prop_Version, propMeta0c2f9_OperState_Prop_Access, propMeta0c2f9_OperState_Prop_Mask, propMeta0c2f9_OperState_Prop_Range_Max, null, propMeta0c2f9_OperState_Prop_DefaultValueList, new string[] {"0-4294967295",} );          
            string propMeta0c2f9_Presence_Prop_PropMeta = "Presence";
            string propMeta0c2f9_Presence_Prop_XmlAttribute = "presence";
            System.Type propMeta0c2f9_Presence_Prop_Type = typeof(string);
            UcsVersion propMeta0c2f9_Presence_Prop_Version = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType propMeta0c2f9_Presence_Prop_Access = UcsPropertyMeta.AccessType.ReadOnly;
            uint? propMeta0c2f9_Presence_Prop_Mask = null;

            uint? propMeta0c2f9_Presence_Prop_Range_Max = null;

            // Twelve words in ordinal order; "not-supported" and "unknown" also appear in the
            // OperState list, but the two arrays are separate objects.
            string[] propMeta0c2f9_Presence_Prop_DefaultValueList = new string[]
            {
                "empty",
                "equipped",
                "equipped-identity-unestablishable",
                "equipped-not-primary",
                "equipped-with-malformed-fru",
                "inaccessible",
                "mismatch",
                "mismatch-identity-unestablishable",
                "missing",
                "not-supported",
                "unauthorized",
                "unknown",
            };

            PresenceMeta = new UcsPropertyMeta(propMeta0c2f9_Presence_Prop_PropMeta, propMeta0c2f9_Presence_Prop_XmlAttribute, propMeta0c2f9_Presence_Prop_Type, propMeta0c2f9_Presence_Prop_Version, propMeta0c2f9_Presence_Prop_Access, propMeta0c2f9_Presence_Prop_Mask, propMeta0c2f9_Presence_Prop_Range_Max, null, propMeta0c2f9_Presence_Prop_DefaultValueList, new string[] {"0-4294967295",} );          
            // Same arguments as DnMeta apart from the two names, including the 0 and 255 pair.
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295",});
            // Passes the 0 and 510 pair also used by Model and Vendor.
            SocketDesignationMeta = new UcsPropertyMeta("SocketDesignation", "socketDesignation", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295",});
            string propMeta0c2f9_Speed_Prop_PropMeta = "Speed";
            string propMeta0c2f9_Speed_Prop_XmlAttribute = "speed";
            System.Type propMeta0c2f9_Speed_Prop_Type = typeof(string);
            UcsVersion propMeta0c2f9_Speed_Prop_Version = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType propMeta0c2f9_Speed_Prop_Access = UcsPropertyMeta.AccessType.ReadOnly;
            uint? propMeta0c2f9_Speed_Prop_Mask = null;

            uint? propMeta0c2f9_Speed_Prop_Range_Max = null;

            // Same single "unspecified" word as Cores, but its range string below is
            // "0-4294967295", not "0-65535".
            string[] propMeta0c2f9_Speed_Prop_DefaultValueList = new string[]
            {
                "unspecified",
            };

            SpeedMeta = new UcsPropertyMeta(propMeta0c2f9_Speed_Prop_PropMeta, propMeta0c2f9_Speed_Prop_XmlAttribute, propMeta0c2f9_Speed_Prop_Type, propMeta0c2f9_Speed_Prop_Version, propMeta0c2f9_Speed_Prop_Access, propMeta0c2f9_Speed_Prop_Mask, propMeta0c2f9_Speed_Prop_Range_Max, null, propMeta0c2f9_Speed_Prop_DefaultValueList, new string[] {"0-4294967295",} );          
            // Unlike the Status descriptors in the other three classes, this one passes a regular
            // expression and an empty word list. Traced on "created,modified": the repeated group
            // takes "created," once, and the final optional group takes "modified". Up to three
            // comma-terminated words may precede one last word, and both quantifiers also allow
            // zero occurrences.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});
            string propMeta0c2f9_Stepping_Prop_PropMeta = "Stepping";
            string propMeta0c2f9_Stepping_Prop_XmlAttribute = "stepping";
            System.Type propMeta0c2f9_Stepping_Prop_Type = typeof(string);
            UcsVersion propMeta0c2f9_Stepping_Prop_Version = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType propMeta0c2f9_Stepping_Prop_Access = UcsPropertyMeta.AccessType.ReadOnly;
            uint? propMeta0c2f9_Stepping_Prop_Mask = null;

            uint? propMeta0c2f9_Stepping_Prop_Range_Max = null;

            // Identical word list to Speed and Cores; each is a separate array instance.
            string[] propMeta0c2f9_Stepping_Prop_DefaultValueList = new string[]
            {
                "unspecified",
            };

            // SteppingMeta keeps the "0-4294967295" range like Speed, not the narrower one used by
            // Cores and Threads.
            SteppingMeta = new UcsPropertyMeta(propMeta0c2f9_Stepping_Prop_PropMeta, propMeta0c2f9_Stepping_Prop_XmlAttribute, propMeta0c2f9_Stepping_Prop_Type, propMeta0c2f9_Stepping_Prop_Version, propMeta0c2f9_Stepping_Prop_Access, propMeta0c2f9_Stepping_Prop_Mask, propMeta0c2f9_Stepping_Prop_Range_Max, null, propMeta0c2f9_Stepping_Prop_DefaultValueList, new string[] {"0-4294967295",} );          
            string propMeta0c2f9_Threads_Prop_PropMeta = "Threads";
            string propMeta0c2f9_Threads_Prop_XmlAttribute = "threads";
            System.Type propMeta0c2f9_Threads_Prop_Type = typeof(string);
            UcsVersion propMeta0c2f9_Threads_Prop_Version = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType propMeta0c2f9_Threads_Prop_Access = UcsPropertyMeta.AccessType.ReadOnly;
            uint? propMeta0c2f9_Threads_Prop_Mask = null;

            uint? propMeta0c2f9_Threads_Prop_Range_Max = null;

            string[] propMeta0c2f9_Threads_Prop_DefaultValueList = new string[]
            {
                "unspecified",
            };

            // "0-65535" here matches Cores and CoresEnabled.
            ThreadsMeta = new UcsPropertyMeta(propMeta0c2f9_Threads_Prop_PropMeta, propMeta0c2f9_Threads_Prop_XmlAttribute, propMeta0c2f9_Threads_Prop_Type, propMeta0c2f9_Threads_Prop_Version, propMeta0c2f9_Threads_Prop_Access, propMeta0c2f9_Threads_Prop_Mask, propMeta0c2f9_Threads_Prop_Range_Max, null, propMeta0c2f9_Threads_Prop_DefaultValueList, new string[] {"0-65535",} );          
            // Third descriptor with the 0 and 510 pair, alongside Model and SocketDesignation.
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295",});

            // Must stay after every field assignment: static readonly fields start as null, so
            // building Meta earlier would put nulls into its property array. The array order
            // matches the field declaration order. "cpu-[Id]" carries the Id token, OutputOnly
            // sits beside properties that are all read-only or naming, and the first string array
            // names FaultInst and ProcessorEnvStats.
            Meta = new UcsMoMeta("ProcessorUnit", "processorUnit", "cpu-[Id]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.OutputOnly, new string[] {"FaultInst", "ProcessorEnvStats", }, new string[] {"admin", "read-only", "user", }, new UcsPropertyMeta[] { ArchMeta, CoresMeta, CoresEnabledMeta, DnMeta, IdMeta, ModelMeta, OperStateMeta, PresenceMeta, RnMeta, SocketDesignationMeta, SpeedMeta, StatusMeta, SteppingMeta, ThreadsMeta, VendorMeta });
        }
    
    #endregion Static Initializer

    }
#endregion Managed Object Class

#region Managed Object Class

/// <summary>
/// All five descriptors here are ReadWrite and Meta is InputOutput, the reverse of the
/// processor-unit class above. There is no Naming property and no bracket token in the Meta string.
/// </summary>
public class AdaptorEthWorkQueueProfileModular : ZalveroManagedObject {

    #region Constructor

    public AdaptorEthWorkQueueProfileModular() {
    }

    #endregion Constructor

    #region Methods

    #endregion Methods

    #region Properties
    
    /// <summary>
    /// Typed uint, as is RingSizeMeta; all other descriptors in this class are typed string.
    /// </summary>
    public static readonly UcsPropertyMeta CountMeta;

    public static readonly UcsPropertyMeta DnMeta;

    public static readonly UcsPropertyMeta RingSizeMeta;

    public static readonly UcsPropertyMeta RnMeta;

    public static readonly UcsPropertyMeta StatusMeta;

    public static readonly UcsMoMeta Meta;

    #endregion Properties

    #region Static Initializer

        /// <summary>
        /// Builds four descriptors inline and Status through locals, then Meta last, for the same
        /// null-avoiding reason as in the processor-unit class.
        /// </summary>
        static AdaptorEthWorkQueueProfileModular() {
            // The range string "1-256" is the only one in this document whose lower end is not 0;
            // for example, 1 and 256 are its ends, while 0 and 257 fall outside it.
            CountMeta = new UcsPropertyMeta("Count", "count", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-256",});
            // ReadWrite here, whereas the processor-unit class passes ReadOnly for its Dn and Rn;
            // the 0 and 255 pair is the same.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295",});
            // Range "64-4096"; the word list is empty and the type is uint, so nothing but this
            // numeric span constrains the descriptor.
            RingSizeMeta = new UcsPropertyMeta("RingSize", "ringSize", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"64-4096",});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295",});
            string propMeta0c2f9_Status_Prop_PropMeta = "Status";
            string propMeta0c2f9_Status_Prop_XmlAttribute = "status";
            System.Type propMeta0c2f9_Status_Prop_Type = typeof(string);
            UcsVersion propMeta0c2f9_Status_Prop_Version = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType propMeta0c2f9_Status_Prop_Access = UcsPropertyMeta.AccessType.ReadWrite;
            uint? propMeta0c2f9_Status_Prop_Mask = null;

            uint? propMeta0c2f9_Status_Prop_Range_Max = null;

            // Five entries: the empty string first, then the same four words that the
            // processor-unit Status regex allows. Each entry is a single word, so no comma-joined
            // combination is listed.
            string[] propMeta0c2f9_Status_Prop_DefaultValueList = new string[]
            {
                "",
                "created",
                "deleted",
                "modified",
                "removed",
            };

            StatusMeta = new UcsPropertyMeta(propMeta0c2f9_Status_Prop_PropMeta, propMeta0c2f9_Status_Prop_XmlAttribute, propMeta0c2f9_Status_Prop_Type, propMeta0c2f9_Status_Prop_Version, propMeta0c2f9_Status_Prop_Access, propMeta0c2f9_Status_Prop_Mask, propMeta0c2f9_Status_Prop_Range_Max, null, propMeta0c2f9_Status_Prop_DefaultValueList, new string[] {"0-4294967295",} );          

            // "eth-work-q" has no bracket token, which fits the absence of any Naming descriptor
            // in this class; the first string array is empty.
            Meta = new UcsMoMeta("AdaptorEthWorkQueueProfile", "adaptorEthWorkQueueProfile", "eth-work-q", _VersionMeta.Version2013e, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin", "read-only", "user", }, new UcsPropertyMeta[] { CountMeta, DnMeta, RingSizeMeta, RnMeta, StatusMeta });
        }
    
    #endregion Static Initializer

    }
#endregion Managed Object Class

#region Managed Object Class

/// <summary>
/// Every descriptor is ReadOnly and Meta is OutputOnly; as in the work-queue class, there is no
/// Naming property.
/// </summary>
public class PidCatalogModular : ZalveroManagedObject {

    #region Constructor

    public PidCatalogModular() {
    }

    #endregion Constructor

    #region Methods

    #endregion Methods

    #region Properties
    
    public static readonly UcsPropertyMeta DnMeta;

    public static readonly UcsPropertyMeta NameMeta;

    public static readonly UcsPropertyMeta RnMeta;

    public static readonly UcsPropertyMeta StatusMeta;

    public static readonly UcsPropertyMeta VersionMeta;

    public static readonly UcsMoMeta Meta;

    #endregion Properties

    #region Static Initializer

        static PidCatalogModular() {
            // Dn and Rn again pass 0 and 255; Version passes 0 and 510.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295",});
            // NameMeta passes null for both uint positions and no regular expression, unlike the
            // syslog class, whose Name carries a pattern.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295",});
            string propMeta0c2f9_Status_Prop_PropMeta = "Status";
            string propMeta0c2f9_Status_Prop_XmlAttribute = "status";
            System.Type propMeta0c2f9_Status_Prop_Type = typeof(string);
            UcsVersion propMeta0c2f9_Status_Prop_Version = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType propMeta0c2f9_Status_Prop_Access = UcsPropertyMeta.AccessType.ReadOnly;
            uint? propMeta0c2f9_Status_Prop_Mask = null;

            uint? propMeta0c2f9_Status_Prop_Range_Max = null;

            // Same five entries as the work-queue Status list, but here paired with ReadOnly
            // access instead of ReadWrite.
            string[] propMeta0c2f9_Status_Prop_DefaultValueList = new string[]
            {
                "",
                "created",
                "deleted",
                "modified",
                "removed",
            };

            StatusMeta = new UcsPropertyMeta(propMeta0c2f9_Status_Prop_PropMeta, propMeta0c2f9_Status_Prop_XmlAttribute, propMeta0c2f9_Status_Prop_Type, propMeta0c2f9_Status_Prop_Version, propMeta0c2f9_Status_Prop_Access, propMeta0c2f9_Status_Prop_Mask, propMeta0c2f9_Status_Prop_Range_Max, null, propMeta0c2f9_Status_Prop_DefaultValueList, new string[] {"0-4294967295",} );          
            // VersionMeta is the descriptor for the "version" attribute; it is unrelated to
            // _VersionMeta.Version2013e, which every descriptor here receives as its version
            // argument.
            VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295",});

            // "pid" has no bracket token; the first string array names five other classes, among
            // them ActivatePIDCatalog and four PidCatalog classes.
            Meta = new UcsMoMeta("PidCatalog", "pidCatalog", "pid", _VersionMeta.Version2013e, UcsMoMeta.AccessType.OutputOnly, new string[] {"ActivatePIDCatalog", "PidCatalogCpu", "PidCatalogDimm", "PidCatalogHdd", "PidCatalogPCIAdapter", }, new string[] {"admin", "read-only", "user", }, new UcsPropertyMeta[] { DnMeta, NameMeta, RnMeta, StatusMeta, VersionMeta });
        }
    
    #endregion Static Initializer

    }
#endregion Managed Object Class

#region Managed Object Class

/// <summary>
/// Mixes access types: AdminState, Descr, Name, Port and Proto are ReadOnly, while Dn,
/// LocalSeverity, RemoteSeverity, Rn and Status are ReadWrite. Meta is InputOutput.
/// </summary>
public class CommSyslogModular : ZalveroManagedObject {

    #region Constructor

    public CommSyslogModular() {
    }

    #endregion Constructor

    #region Methods

    #endregion Methods

    #region Properties
    
    public static readonly UcsPropertyMeta AdminStateMeta;

    public static readonly UcsPropertyMeta DescrMeta;

    public static readonly UcsPropertyMeta DnMeta;

    public static readonly UcsPropertyMeta LocalSeverityMeta;

    public static readonly UcsPropertyMeta NameMeta;

    public static readonly UcsPropertyMeta PortMeta;

    public static readonly UcsPropertyMeta ProtoMeta;

    public static readonly UcsPropertyMeta RemoteSeverityMeta;

    public static readonly UcsPropertyMeta RnMeta;

    public static readonly UcsPropertyMeta StatusMeta;

    public static readonly UcsMoMeta Meta;

    #endregion Properties

    #region Static Initializer

        /// <summary>
        /// Six descriptors are built through locals and four inline; Meta is assigned last so that
        /// its array sees every field already set.
        /// </summary>
        static CommSyslogModular() {
            string propMeta0c2f9_AdminState_Prop_PropMeta = "AdminState";
            string propMeta0c2f9_AdminState_Prop_XmlAttribute = "adminState";
            System.Type propMeta0c2f9_AdminState_Prop_Type = typeof(string);
            UcsVersion propMeta0c2f9_AdminState_Prop_Version = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType propMeta0c2f9_AdminState_Prop_Access = UcsPropertyMeta.AccessType.ReadOnly;
            uint? propMeta0c2f9_AdminState_Prop_Mask = null;

            uint? propMeta0c2f9_AdminState_Prop_Range_Max = null;

            // Two words, "disabled" and "enabled", in ordinal order.
            string[] propMeta0c2f9_AdminState_Prop_DefaultValueList = new string[]
            {
                "disabled",
                "enabled",
            };

            AdminStateMeta = new UcsPropertyMeta(propMeta0c2f9_AdminState_Prop_PropMeta, propMeta0c2f9_AdminState_Prop_XmlAttribute, propMeta0c2f9_AdminState_Prop_Type, propMeta0c2f9_AdminState_Prop_Version, propMeta0c2f9_AdminState_Prop_Access, propMeta0c2f9_AdminState_Prop_Mask, propMeta0c2f9_AdminState_Prop_Range_Max, null, propMeta0c2f9_AdminState_Prop_DefaultValueList, new string[] {"0-4294967295",} );          
            // The character class admits space, letters, digits and the punctuation ! # $ % & ( )
            // * + , - . / : ; ? @ [ ] _ { | } ~, up to 256 characters. For example, "core switch
            // log" (15 characters) fits. A double quote, apostrophe, backslash, caret, backtick or
            // any of < = > cannot be part of a match.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295",});
            // ReadWrite with the usual 0 and 255 pair, unlike the read-only Descr and Name beside
            // it.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295",});
            string propMeta0c2f9_LocalSeverity_Prop_PropMeta = "LocalSeverity";
            string propMeta0c2f9_LocalSeverity_Prop_XmlAttribute = "localSeverity";
            System.Type propMeta0c2f9_LocalSeverity_Prop_Type = typeof(string);
            UcsVersion propMeta0c2f9_LocalSeverity_Prop_Version = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType propMeta0c2f9_LocalSeverity_Prop_Access = UcsPropertyMeta.AccessType.ReadWrite;
            uint? propMeta0c2f9_LocalSeverity_Prop_Mask = null;

            uint? propMeta0c2f9_LocalSeverity_Prop_Range_Max = null;

            // Eight words in ordinal order; the RemoteSeverity list below holds the same eight
            // words in a separate array.
            string[] propMeta0c2f9_LocalSeverity_Prop_DefaultValueList = new string[]
            {
                "alert",
                "critical",
                "debug",
                "emergency",
                "error",
                "informational",
                "notice",
                "warning",
            };

            LocalSeverityMeta = new UcsPropertyMeta(propMeta0c2f9_LocalSeverity_Prop_PropMeta, propMeta0c2f9_LocalSeverity_Prop_XmlAttribute, propMeta0c2f9_LocalSeverity_Prop_Type, propMeta0c2f9_LocalSeverity_Prop_Version, propMeta0c2f9_LocalSeverity_Prop_Access, propMeta0c2f9_LocalSeverity_Prop_Mask, propMeta0c2f9_LocalSeverity_Prop_Range_Max, null, propMeta0c2f9_LocalSeverity_Prop_DefaultValueList, new string[] {"0-4294967295",} );          
            // At most 16 characters drawn from letters, digits and - . : _; for example,
            // "syslog-1" (8 characters) fits, while a name containing a space does not.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295",});
            // Typed string, but with the range "0-65535" instead of the "0-4294967295" used by the
            // other syslog descriptors.
            PortMeta = new UcsPropertyMeta("Port", "port", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-65535",});
            string propMeta0c2f9_Proto_Prop_PropMeta = "Proto";
            string propMeta0c2f9_Proto_Prop_XmlAttribute = "proto";
            System.Type propMeta0c2f9_Proto_Prop_Type = typeof(string);
            UcsVersion propMeta0c2f9_Proto_Prop_Version = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType propMeta0c2f9_Proto_Prop_Access = UcsPropertyMeta.AccessType.ReadOnly;
            uint? propMeta0c2f9_Proto_Prop_Mask = null;

            uint? propMeta0c2f9_Proto_Prop_Range_Max = null;

            // Four words: "all", "none", "tcp" and "udp", in ordinal order.
            string[] propMeta0c2f9_Proto_Prop_DefaultValueList = new string[]
            {
                "all",
                "none",
                "tcp",
                "udp",
            };

            ProtoMeta = new UcsPropertyMeta(propMeta0c2f9_Proto_Prop_PropMeta, propMeta0c2f9_Proto_Prop_XmlAttribute, propMeta0c2f9_Proto_Prop_Type, propMeta0c2f9_Proto_Prop_Version, propMeta0c2f9_Proto_Prop_Access, propMeta0c2f9_Proto_Prop_Mask, propMeta0c2f9_Proto_Prop_Range_Max, null, propMeta0c2f9_Proto_Prop_DefaultValueList, new string[] {"0-4294967295",} );          
            string propMeta0c2f9_RemoteSeverity_Prop_PropMeta = "RemoteSeverity";
            string propMeta0c2f9_RemoteSeverity_Prop_XmlAttribute = "remoteSeverity";
            System.Type propMeta0c2f9_RemoteSeverity_Prop_Type = typeof(string);
            UcsVersion propMeta0c2f9_RemoteSeverity_Prop_Version = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType propMeta0c2f9_RemoteSeverity_Prop_Access = UcsPropertyMeta.AccessType.ReadWrite;
            uint? propMeta0c2f9_RemoteSeverity_Prop_Mask = null;

            uint? propMeta0c2f9_RemoteSeverity_Prop_Range_Max = null;

            // Same eight words as LocalSeverity; changing one list does not change the other.
            string[] propMeta0c2f9_RemoteSeverity_Prop_DefaultValueList = new string[]
            {
                "alert",
                "critical",
                "debug",
                "emergency",
                "error",
                "informational",
                "notice",
                "warning",
            };

            RemoteSeverityMeta = new UcsPropertyMeta(propMeta0c2f9_RemoteSeverity_Prop_PropMeta, propMeta0c2f9_RemoteSeverity_Prop_XmlAttribute, propMeta0c2f9_RemoteSeverity_Prop_Type, propMeta0c2f9_RemoteSeverity_Prop_Version, propMeta0c2f9_RemoteSeverity_Prop_Access, propMeta0c2f9_RemoteSeverity_Prop_Mask, propMeta0c2f9_RemoteSeverity_Prop_Range_Max, null, propMeta0c2f9_RemoteSeverity_Prop_DefaultValueList, new string[] {"0-4294967295",} );          
            // Same shape as DnMeta in this class: ReadWrite with 0 and 255.
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295",});
            string propMeta0c2f9_Status_Prop_PropMeta = "Status";
            string propMeta0c2f9_Status_Prop_XmlAttribute = "status";
            System.Type propMeta0c2f9_Status_Prop_Type = typeof(string);
            UcsVersion propMeta0c2f9_Status_Prop_Version = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType propMeta0c2f9_Status_Prop_Access = UcsPropertyMeta.AccessType.ReadWrite;
            uint? propMeta0c2f9_Status_Prop_Mask = null;

            uint? propMeta0c2f9_Status_Prop_Range_Max = null;

            // The same five-entry list as the work-queue and PID catalog Status descriptors, with
            // ReadWrite access as in the work-queue class.
            string[] propMeta0c2f9_Status_Prop_DefaultValueList = new string[]
            {
                "",
                "created",
                "deleted",
                "modified",
                "removed",
            };

            StatusMeta = new UcsPropertyMeta(propMeta0c2f9_Status_Prop_PropMeta, propMeta0c2f9_Status_Prop_XmlAttribute, propMeta0c2f9_Status_Prop_Type, propMeta0c2f9_Status_Prop_Version, propMeta0c2f9_Status_Prop_Access, propMeta0c2f9_Status_Prop_Mask, propMeta0c2f9_Status_Prop_Range_Max, null, propMeta0c2f9_Status_Prop_DefaultValueList, new string[] {"0-4294967295",} );          

            // The array order matches the field declaration order. "syslog" carries no bracket
            // token, and the first string array names a single class, CommSyslogClient.
            Meta = new UcsMoMeta("CommSyslog", "commSyslog", "syslog", _VersionMeta.Version2013e, UcsMoMeta.AccessType.InputOutput, new string[] {"CommSyslogClient", }, new string[] {"admin", "read-only", "user", }, new UcsPropertyMeta[] { AdminStateMeta, DescrMeta, DnMeta, LocalSeverityMeta, NameMeta, PortMeta, ProtoMeta, RemoteSeverityMeta, RnMeta, StatusMeta });
        }
    
    #endregion Static Initializer

    }
#endregion Managed Object Class

}
