/*
 * Declares static metadata for a managed-object class with thirteen string properties describing
 * an automatic power profile. Besides dn, rn and status, these cover throttling and
 * corrective-action settings, two per-server power limits, a prior-server id, priority, profile
 * enable and type, and a suspend period. The static constructor builds one UcsPropertyMeta for
 * each property from a description, a name, a type, a version, an access level, nullable length
 * bounds, a null ninth argument, an allowed-value list and a numeric-range list. It then bundles
 * all thirteen into the class-level UcsMoMeta. Every field is static readonly, so the metadata is
 * shared by all instances and fixed once the constructor finishes.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;
    /// <summary>
    /// The class adds only a parameterless constructor; everything that sets it apart from other
    /// ZalveroManagedObject classes is the static metadata below.
    /// </summary>
    public class AutoPowerProfileModular : ZalveroManagedObject {
        public static readonly UcsPropertyMeta AllowThrottleMeta;
        
        public static readonly UcsPropertyMeta CorrActionMeta;
        
        /// <summary>
        /// CorrTimeMeta is typed as string with a 0–510 length limit and no allowed values, the
        /// same shape as SuspendPeriodMeta, ProfileTypeMeta and the two power-limit metas.
        /// </summary>
        public static readonly UcsPropertyMeta CorrTimeMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        /// <summary>
        /// PowerLimitServer1Meta and PowerLimitServer2Meta are declared with Read access, unlike
        /// the ReadWrite settings around them.
        /// </summary>
        public static readonly UcsPropertyMeta PowerLimitServer1Meta;
        
        public static readonly UcsPropertyMeta PowerLimitServer2Meta;
        
        /// <summary>
        /// The only property in this class whose numeric range is narrowed, to "1-2", instead of
        /// the full 32-bit unsigned span.
        /// </summary>
        public static readonly UcsPropertyMeta PriorServerIdMeta;
        
        public static readonly UcsPropertyMeta PriorityMeta;
        
        public static readonly UcsPropertyMeta ProfileEnabledMeta;
        
        public static readonly UcsPropertyMeta ProfileTypeMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta SuspendPeriodMeta;
        
        /// <summary>
        /// Combines all thirteen property metas into one class-level object; it stays null until
        /// the end of the static constructor.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        public AutoPowerProfileModular() {
        }
        /// <summary>
        /// Runs once before the type is first used. The thirteen property blocks only touch their
        /// own locals and _VersionMeta, so they can be reordered among themselves. The Meta
        /// assignment must stay after all of them, though, because its array would otherwise
        /// capture null fields.
        /// </summary>
        static AutoPowerProfileModular() {
            string allowThrottleDesc = "AllowThrottle";
            string allowThrottlePropName = "allowThrottle";
            System.Type allowThrottleType = typeof(string);
            Calranex.Ucs.Core.UcsVersion allowThrottleVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType allowThrottleAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            // Both bounds are null: allowThrottle gives no length limits and is described by its
            // four allowed values instead.
            System.Nullable<uint> allowThrottleMinLen = default(System.Nullable<uint>);
            System.Nullable<uint> allowThrottleMaxLen = default(System.Nullable<uint>);
            // Yes and no appear in both capitalised and lower-case spellings; profileEnabled uses
            // the same four entries.
            string[] allowThrottleEnums = new string [] {
                    "No",
                    "Yes",
                    "no",
                    "yes"};
            // 4294967295 is uint.MaxValue, so this range spans every 32-bit unsigned value; every
            // property here except priorServerId uses it.
            string[] allowThrottleNumRanges = new string [] {
                    "0-4294967295"};
            AllowThrottleMeta = new Calranex.Ucs.Core.UcsPropertyMeta(allowThrottleDesc, allowThrottlePropName, allowThrottleType, allowThrottleVersion, allowThrottleAccess, allowThrottleMinLen, allowThrottleMaxLen, null, allowThrottleEnums, allowThrottleNumRanges);
            string corrActionDesc = "CorrAction";
            string corrActionPropName = "corrAction";
            System.Type corrActionType = typeof(string);
            Calranex.Ucs.Core.UcsVersion corrActionVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType corrActionAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            System.Nullable<uint> corrActionMinLen = default(System.Nullable<uint>);
            System.Nullable<uint> corrActionMaxLen = default(System.Nullable<uint>);
            // "alert,shutdown" is one entry that contains a comma, not two values, so the list has
            // three entries.
            string[] corrActionEnums = new string [] {
                    "alert",
                    "alert,shutdown",
                    "none"};
            string[] corrActionNumRanges = new string [] {
                    "0-4294967295"};
            CorrActionMeta = new Calranex.Ucs.Core.UcsPropertyMeta(corrActionDesc, corrActionPropName, corrActionType, corrActionVersion, corrActionAccess, corrActionMinLen, corrActionMaxLen, null, corrActionEnums, corrActionNumRanges);
            string corrTimeDesc = "CorrTime";
            string corrTimePropName = "corrTime";
            System.Type corrTimeType = typeof(string);
            Calranex.Ucs.Core.UcsVersion corrTimeVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType corrTimeAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            // corrTime has a 0–510 length limit and no allowed values, so its meta places no
            // restriction on content beyond length and the numeric range.
            System.Nullable<uint> corrTimeMinLen = 0u;
            System.Nullable<uint> corrTimeMaxLen = 510u;
            string[] corrTimeEnums = new string [0];
            string[] corrTimeNumRanges = new string [] {
                    "0-4294967295"};
            CorrTimeMeta = new Calranex.Ucs.Core.UcsPropertyMeta(corrTimeDesc, corrTimePropName, corrTimeType, corrTimeVersion, corrTimeAccess, corrTimeMinLen, corrTimeMaxLen, null, corrTimeEnums, corrTimeNumRanges);
            string dnDesc = "Dn";
            string dnPropName = "dn";
            System.Type dnType = typeof(string);
            Calranex.Ucs.Core.UcsVersion dnVersion = _VersionMeta.Version2013e;
            // dn is ReadWrite with a 0–255 limit, the same settings as rn in this class.
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType dnAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            System.Nullable<uint> dnMinLen = 0u;
            System.Nullable<uint> dnMaxLen = 255u;
            string[] dnEnums = new string [0];
            string[] dnNumRanges = new string [] {
                    "0-4294967295"};
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta(dnDesc, dnPropName, dnType, dnVersion, dnAccess, dnMinLen, dnMaxLen, null, dnEnums, dnNumRanges);
            string powerLimitServer1Desc = "PowerLimitServer1";
            string powerLimitServer1PropName = "powerLimitServer1";
            System.Type powerLimitServer1Type = typeof(string);
            Calranex.Ucs.Core.UcsVersion powerLimitServer1Version = _VersionMeta.Version2013e;
            // Read access. Only powerLimitServer1, powerLimitServer2 and profileType are Read; the
            // other ten properties are ReadWrite.
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType powerLimitServer1Access = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read;
            System.Nullable<uint> powerLimitServer1MinLen = 0u;
            System.Nullable<uint> powerLimitServer1MaxLen = 510u;
            string[] powerLimitServer1Enums = new string [0];
            string[] powerLimitServer1NumRanges = new string [] {
                    "0-4294967295"};
            PowerLimitServer1Meta = new Calranex.Ucs.Core.UcsPropertyMeta(powerLimitServer1Desc, powerLimitServer1PropName, powerLimitServer1Type, powerLimitServer1Version, powerLimitServer1Access, powerLimitServer1MinLen, powerLimitServer1MaxLen, null, powerLimitServer1Enums, powerLimitServer1NumRanges);
            string powerLimitServer2Desc = "PowerLimitServer2";
            string powerLimitServer2PropName = "powerLimitServer2";
            System.Type powerLimitServer2Type = typeof(string);
            Calranex.Ucs.Core.UcsVersion powerLimitServer2Version = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType powerLimitServer2Access = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read;
            System.Nullable<uint> powerLimitServer2MinLen = 0u;
            System.Nullable<uint> powerLimitServer2MaxLen = 510u;
            string[] powerLimitServer2Enums = new string [0];
            string[] powerLimitServer2NumRanges = new string [] {
                    "0-4294967295"};
            PowerLimitServer2Meta = new Calranex.Ucs.Core.UcsPropertyMeta(powerLimitServer2Desc, powerLimitServer2PropName, powerLimitServer2Type, powerLimitServer2Version, powerLimitServer2Access, powerLimitServer2MinLen, powerLimitServer2MaxLen, null, powerLimitServer2Enums, powerLimitServer2NumRanges);
            string priorServerIdDesc = "PriorServerId";
            string priorServerIdPropName = "priorServerId";
            System.Type priorServerIdType = typeof(string);
            Calranex.Ucs.Core.UcsVersion priorServerIdVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType priorServerIdAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            System.Nullable<uint> priorServerIdMinLen = 0u;
            System.Nullable<uint> priorServerIdMaxLen = 510u;
            string[] priorServerIdEnums = new string [0];
            // The range "1-2" is the one narrowed numeric range here, yet the value is still typed
            // as string with a 0–510 length limit, so both constraints travel together in the
            // meta.
            string[] priorServerIdNumRanges = new string [] {
                    "1-2"};
            PriorServerIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta(priorServerIdDesc, priorServerIdPropName, priorServerIdType, priorServerIdVersion, priorServerIdAccess, priorServerIdMinLen, priorServerIdMaxLen, null, priorServerIdEnums, priorServerIdNumRanges);
            string priorityDesc = "Priority";
            string priorityPropName = "priority";
            System.Type priorityType = typeof(string);
            Calranex.Ucs.Core.UcsVersion priorityVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType priorityAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            // Priority is the only property here that has both length bounds (0–510) and an
            // allowed-value list ("dynamic", "manual"). Each of the other twelve properties gives
            // either bounds or a list, not both.
            System.Nullable<uint> priorityMinLen = 0u;
            System.Nullable<uint> priorityMaxLen = 510u;
            string[] priorityEnums = new string [] {
                    "dynamic",
                    "manual"};
            string[] priorityNumRanges = new string [] {
                    "0-4294967295"};
            PriorityMeta = new Calranex.Ucs.Core.UcsPropertyMeta(priorityDesc, priorityPropName, priorityType, priorityVersion, priorityAccess, priorityMinLen, priorityMaxLen, null, priorityEnums, priorityNumRanges);
            string profileEnabledDesc = "ProfileEnabled";
            string profileEnabledPropName = "profileEnabled";
            System.Type profileEnabledType = typeof(string);
            Calranex.Ucs.Core.UcsVersion profileEnabledVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType profileEnabledAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            // Null bounds, like allowThrottle, corrAction and status: these four rely on
            // allowed-value lists.
            System.Nullable<uint> profileEnabledMinLen = default(System.Nullable<uint>);
            System.Nullable<uint> profileEnabledMaxLen = default(System.Nullable<uint>);
            string[] profileEnabledEnums = new string [] {
                    "No",
                    "Yes",
                    "no",
                    "yes"};
            string[] profileEnabledNumRanges = new string [] {
                    "0-4294967295"};
            ProfileEnabledMeta = new Calranex.Ucs.Core.UcsPropertyMeta(profileEnabledDesc, profileEnabledPropName, profileEnabledType, profileEnabledVersion, profileEnabledAccess, profileEnabledMinLen, profileEnabledMaxLen, null, profileEnabledEnums, profileEnabledNumRanges);
            string profileTypeDesc = "ProfileType";
            string profileTypePropName = "profileType";
            System.Type profileTypeType = typeof(string);
            Calranex.Ucs.Core.UcsVersion profileTypeVersion = _VersionMeta.Version2013e;
            // Read access with length bounds and no allowed values, matching the two power-limit
            // properties.
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType profileTypeAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read;
            System.Nullable<uint> profileTypeMinLen = 0u;
            System.Nullable<uint> profileTypeMaxLen = 510u;
            string[] profileTypeEnums = new string [0];
            string[] profileTypeNumRanges = new string [] {
                    "0-4294967295"};
            ProfileTypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta(profileTypeDesc, profileTypePropName, profileTypeType, profileTypeVersion, profileTypeAccess, profileTypeMinLen, profileTypeMaxLen, null, profileTypeEnums, profileTypeNumRanges);
            string rnDesc = "Rn";
            string rnPropName = "rn";
            System.Type rnType = typeof(string);
            Calranex.Ucs.Core.UcsVersion rnVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType rnAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            System.Nullable<uint> rnMinLen = 0u;
            System.Nullable<uint> rnMaxLen = 255u;
            string[] rnEnums = new string [0];
            string[] rnNumRanges = new string [] {
                    "0-4294967295"};
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta(rnDesc, rnPropName, rnType, rnVersion, rnAccess, rnMinLen, rnMaxLen, null, rnEnums, rnNumRanges);
            string statusDesc = "Status";
            string statusPropName = "status";
            System.Type statusType = typeof(string);
            Calranex.Ucs.Core.UcsVersion statusVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType statusAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            // default(Nullable<uint>) is null, so status has no length bounds; its five-entry list
            // is the same one used for status in AaaUserPolicyModular and
            // StorageControllerModular.
            System.Nullable<uint> statusMinLen = default(System.Nullable<uint>);
            System.Nullable<uint> statusMaxLen = default(System.Nullable<uint>);
            string[] statusEnums = new string [] {
                    "",
                    "created",
                    "deleted",
                    "modified",
                    "removed"};
            string[] statusNumRanges = new string [] {
                    "0-4294967295"};
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta(statusDesc, statusPropName, statusType, statusVersion, statusAccess, statusMinLen, statusMaxLen, null, statusEnums, statusNumRanges);
            string suspendPeriodDesc = "SuspendPeriod";
            string suspendPeriodPropName = "suspendPeriod";
            System.Type suspendPeriodType = typeof(string);
            Calranex.Ucs.Core.UcsVersion suspendPeriodVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType suspendPeriodAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            // suspendPeriod, like corrTime, is a ReadWrite string limited to 0–510 characters with
            // no allowed values.
            System.Nullable<uint> suspendPeriodMinLen = 0u;
            System.Nullable<uint> suspendPeriodMaxLen = 510u;
            string[] suspendPeriodEnums = new string [0];
            string[] suspendPeriodNumRanges = new string [] {
                    "0-4294967295"};
            SuspendPeriodMeta = new Calranex.Ucs.Core.UcsPropertyMeta(suspendPeriodDesc, suspendPeriodPropName, suspendPeriodType, suspendPeriodVersion, suspendPeriodAccess, suspendPeriodMinLen, suspendPeriodMaxLen, null, suspendPeriodEnums, suspendPeriodNumRanges);
            string metaClassDesc = "AutoPowerProfile";
            string metaClassName = "autoPowerProfile";
            // The class rn is the fixed text "auto-prof" with no bracketed property name, matching
            // the absence of any Naming property in this class.
            string metaClassRn = "auto-prof";
            Calranex.Ucs.Core.UcsVersion metaClassVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsMoMeta.AccessType metaClassAccess = Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite;
            // The parents array is empty; the contains array that follows lists three names, one
            // more than AaaUserPolicyModular's.
            string[] metaClassParents = new string [0];
            string[] metaClassContains = new string [] {
                    "admin",
                    "read-only",
                    "user"};
            // All thirteen property metas, in the same alphabetical order as the field
            // declarations.
            Meta = new Calranex.Ucs.Core.UcsMoMeta(metaClassDesc, metaClassName, metaClassRn, metaClassVersion, metaClassAccess, metaClassParents, metaClassContains, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        AllowThrottleMeta,
                        CorrActionMeta,
                        CorrTimeMeta,
                        DnMeta,
                        PowerLimitServer1Meta,
                        PowerLimitServer2Meta,
                        PriorServerIdMeta,
                        PriorityMeta,
                        ProfileEnabledMeta,
                        ProfileTypeMeta,
                        RnMeta,
                        StatusMeta,
                        SuspendPeriodMeta}
                    );
        }
    }
}
