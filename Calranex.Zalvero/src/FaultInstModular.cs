/*
 * Builds the static schema metadata for the FaultInst managed object. It defines twenty-one
 * property descriptors, bundled into one object descriptor whose access is Read and whose child
 * list is empty. Code is the only property with Naming access, and every other property is
 * ReadOnly. The relative name "fault-[Code]" carries a bracketed token that names that property.
 * The descriptors capture enumerated value lists for acknowledgement, three severity fields,
 * status and type. They also capture two regular-expression patterns for comma-separated token
 * lists, and explicit length caps for the DN, change set and description strings. Everything is
 * assigned once in the static constructor and then only read.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Runtime.CompilerServices;
    using Calranex.Ucs.Core;
    
    
    /// <summary>
    /// This class is implementation of FaultInstModular class.
    /// </summary>
    /// <remarks>
    ///     This class does not support property filters.
    ///
    /// </remarks>
    public class FaultInstModular : ZalveroManagedObject {
        
        public static readonly UcsPropertyMeta AckMeta;
        
        public static readonly UcsPropertyMeta AffectedDNMeta;
        
        public static readonly UcsPropertyMeta CauseMeta;
        
        public static readonly UcsPropertyMeta ChangeSetMeta;
        
        public static readonly UcsPropertyMeta CodeMeta;
        
        public static readonly UcsPropertyMeta CreatedMeta;
        
        public static readonly UcsPropertyMeta DescrMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta HighestSeverityMeta;
        
        public static readonly UcsPropertyMeta IdMeta;
        
        public static readonly UcsPropertyMeta LastTransitionMeta;
        
        public static readonly UcsPropertyMeta LcMeta;
        
        public static readonly UcsPropertyMeta OccurMeta;
        
        public static readonly UcsPropertyMeta OrigSeverityMeta;
        
        public static readonly UcsPropertyMeta PrevSeverityMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta RuleMeta;
        
        public static readonly UcsPropertyMeta SeverityMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta TagsMeta;
        
        public static readonly UcsPropertyMeta TypeMeta;
        
        /// <summary>
        /// Stays null until the static constructor's last statement, which gathers all twenty-one
        /// property fields into it.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Runs once before the type is first used. Each property descriptor is assigned before
        /// Meta is built, because Meta's property array reads every field; reordering would leave
        /// null slots in that array.
        /// </summary>
        static FaultInstModular() {
            string ackName = "Ack";
            string ackXmlName = "ack";
            System.Type ackType = typeof(string);
            UcsVersion ackVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType ackAccess = UcsPropertyMeta.AccessType.ReadOnly;
            System.Nullable<uint> ackMinLength = new System.Nullable<uint>();
            System.Nullable<uint> ackMaxLength = new System.Nullable<uint>();
            // Four string spellings are accepted as separate entries. The property is ReadOnly and
            // has no length bounds, since both nullables above are empty.
            string[] ackValues = new string[] {
                    "false",
                    "no",
                    "true",
                    "yes"};
            AckMeta = new UcsPropertyMeta(ackName, ackXmlName, ackType, ackVersion, ackAccess, ackMinLength, ackMaxLength, null, ackValues, new string[] {
                        "0-4294967295"});
            // AffectedDN, Dn and Rn share the same 0 to 255 length cap.
            AffectedDNMeta = new UcsPropertyMeta("AffectedDN", "affectedDN", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255u, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            CauseMeta = new UcsPropertyMeta("Cause", "cause", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // ChangeSet's 512 cap is the only 512 bound in these four Modular classes.
            ChangeSetMeta = new UcsPropertyMeta("ChangeSet", "changeSet", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 512u, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // Code is the only property in this class with Naming access. Its name is the token
            // inside the relative name "fault-[Code]" assigned near the end.
            CodeMeta = new UcsPropertyMeta("Code", "code", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            CreatedMeta = new UcsPropertyMeta("Created", "created", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // Descr has a 384 length cap, which no other property here uses.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 384u, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255u, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            string highestSeverityName = "HighestSeverity";
            string highestSeverityXmlName = "highestSeverity";
            System.Type highestSeverityType = typeof(string);
            UcsVersion highestSeverityVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType highestSeverityAccess = UcsPropertyMeta.AccessType.ReadOnly;
            System.Nullable<uint> highestSeverityMinLength = new System.Nullable<uint>();
            System.Nullable<uint> highestSeverityMaxLength = new System.Nullable<uint>();
            // HighestSeverity, OrigSeverity, PrevSeverity and Severity each receive a separately
            // allocated array holding the same seven values, in alphabetical order.
            string[] highestSeverityValues = new string[] {
                    "cleared",
                    "condition",
                    "critical",
                    "info",
                    "major",
                    "minor",
                    "warning"};
            HighestSeverityMeta = new UcsPropertyMeta(highestSeverityName, highestSeverityXmlName, highestSeverityType, highestSeverityVersion, highestSeverityAccess, highestSeverityMinLength, highestSeverityMaxLength, null, highestSeverityValues, new string[] {
                        "0-4294967295"});
            // Id is typed ulong and Occur is typed ushort. They are the only non-string types in
            // this class, and neither has length bounds or a value list.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            LastTransitionMeta = new UcsPropertyMeta("LastTransition", "lastTransition", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // The eighth argument is a pattern instead of null. It joins a group of "token,"
            // repeated zero to three times with at most one bare token. For example,
            // "none,flapping" is one repeat of "none," followed by the bare "flapping". The pieces
            // concatenate into one compile-time constant, so the line break inside "soaking-clear"
            // does not change the pattern.
            LcMeta = new UcsPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|none|flapping|soaking-clear),){0,3}(defaultValue|none|flapping|s" +
                        "oaking-clear){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
            OccurMeta = new UcsPropertyMeta("Occur", "occur", typeof(ushort), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // OrigSeverity and PrevSeverity below follow the same expanded form as
            // HighestSeverity. They differ only in their names; the version, access, empty length
            // bounds and seven-value list are the same.
            string origSeverityName = "OrigSeverity";
            string origSeverityXmlName = "origSeverity";
            System.Type origSeverityType = typeof(string);
            UcsVersion origSeverityVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType origSeverityAccess = UcsPropertyMeta.AccessType.ReadOnly;
            System.Nullable<uint> origSeverityMinLength = new System.Nullable<uint>();
            System.Nullable<uint> origSeverityMaxLength = new System.Nullable<uint>();
            string[] origSeverityValues = new string[] {
                    "cleared",
                    "condition",
                    "critical",
                    "info",
                    "major",
                    "minor",
                    "warning"};
            OrigSeverityMeta = new UcsPropertyMeta(origSeverityName, origSeverityXmlName, origSeverityType, origSeverityVersion, origSeverityAccess, origSeverityMinLength, origSeverityMaxLength, null, origSeverityValues, new string[] {
                        "0-4294967295"});
            string prevSeverityName = "PrevSeverity";
            string prevSeverityXmlName = "prevSeverity";
            System.Type prevSeverityType = typeof(string);
            UcsVersion prevSeverityVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType prevSeverityAccess = UcsPropertyMeta.AccessType.ReadOnly;
            System.Nullable<uint> prevSeverityMinLength = new System.Nullable<uint>();
            System.Nullable<uint> prevSeverityMaxLength = new System.Nullable<uint>();
            string[] prevSeverityValues = new string[] {
                    "cleared",
                    "condition",
                    "critical",
                    "info",
                    "major",
                    "minor",
                    "warning"};
            PrevSeverityMeta = new UcsPropertyMeta(prevSeverityName, prevSeverityXmlName, prevSeverityType, prevSeverityVersion, prevSeverityAccess, prevSeverityMinLength, prevSeverityMaxLength, null, prevSeverityValues, new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255u, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            RuleMeta = new UcsPropertyMeta("Rule", "rule", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // Severity is the fourth severity property, with the same ReadOnly access and the same
            // seven values as the other three.
            string severityName = "Severity";
            string severityXmlName = "severity";
            System.Type severityType = typeof(string);
            UcsVersion severityVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType severityAccess = UcsPropertyMeta.AccessType.ReadOnly;
            System.Nullable<uint> severityMinLength = new System.Nullable<uint>();
            System.Nullable<uint> severityMaxLength = new System.Nullable<uint>();
            string[] severityValues = new string[] {
                    "cleared",
                    "condition",
                    "critical",
                    "info",
                    "major",
                    "minor",
                    "warning"};
            SeverityMeta = new UcsPropertyMeta(severityName, severityXmlName, severityType, severityVersion, severityAccess, severityMinLength, severityMaxLength, null, severityValues, new string[] {
                        "0-4294967295"});
            string statusName = "Status";
            string statusXmlName = "status";
            System.Type statusType = typeof(string);
            UcsVersion statusVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType statusAccess = UcsPropertyMeta.AccessType.ReadOnly;
            System.Nullable<uint> statusMinLength = new System.Nullable<uint>();
            System.Nullable<uint> statusMaxLength = new System.Nullable<uint>();
            // The same five status entries appear as in the other Modular classes, but here they
            // are ReadOnly, matching every non-naming property in this class.
            string[] statusValues = new string[] {
                    "",
                    "created",
                    "deleted",
                    "modified",
                    "removed"};
            StatusMeta = new UcsPropertyMeta(statusName, statusXmlName, statusType, statusVersion, statusAccess, statusMinLength, statusMaxLength, null, statusValues, new string[] {
                        "0-4294967295"});
            // This pattern repeats the "token," group up to ten times and then allows at most one
            // bare token, so eleven tokens fit at most. For example, "server,network,storage" is
            // two repeats followed by the bare "storage". As with Lc, the string pieces join at
            // compile time, so splits inside words such as "fsmstagefail" do not affect the
            // pattern.
            TagsMeta = new UcsPropertyMeta("Tags", "tags", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|generic|server|network|storage|pod|security|operations|fsmsta" +
                        "gefail|fsmstageretry|fsmstageremoteinv),){0,10}(defaultValue|generic|server|ne" +
                        "twork|storage|pod|security|operations|fsmstagefail|fsmstageretry|fsmstageremot" +
                        "einv){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
            string typeName = "Type";
            string typeXmlName = "type";
            System.Type typeType = typeof(string);
            UcsVersion typeVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType typeAccess = UcsPropertyMeta.AccessType.ReadOnly;
            System.Nullable<uint> typeMinLength = new System.Nullable<uint>();
            System.Nullable<uint> typeMaxLength = new System.Nullable<uint>();
            // Type has eleven allowed values in alphabetical order. It is ReadOnly and has no
            // length bounds.
            string[] typeValues = new string[] {
                    "configuration",
                    "connectivity",
                    "environmental",
                    "equipment",
                    "fsm",
                    "generic",
                    "management",
                    "network",
                    "operational",
                    "server",
                    "sysdebug"};
            TypeMeta = new UcsPropertyMeta(typeName, typeXmlName, typeType, typeVersion, typeAccess, typeMinLength, typeMaxLength, null, typeValues, new string[] {
                        "0-4294967295"});
            string moName = "FaultInst";
            string moXmlName = "faultInst";
            // The bracketed token matches the name of Code, the one property declared with Naming
            // access.
            string moRn = "fault-[Code]";
            UcsVersion moVersion = _VersionMeta.Version2013e;
            // This object-level access is Read, while BiosUnitModular and CommVMediaModular use
            // ReadWrite.
            UcsMoMeta.AccessType moAccess = UcsMoMeta.AccessType.Read;
            // The empty child list makes this the only class here with no child class names.
            // StorageLocalDiskEpModular lists "FaultInst", the moName used above, as one of its
            // children.
            string[] moChildren = new string[] {
                    };
            string[] moPrivileges = new string[] {
                    "admin",
                    "read-only",
                    "user"};
            // All twenty-one descriptors are listed alphabetically by name, in the same order as
            // the field declarations.
            Meta = new UcsMoMeta(moName, moXmlName, moRn, moVersion, moAccess, moChildren, moPrivileges, new UcsPropertyMeta[] {
                        AckMeta,
                        AffectedDNMeta,
                        CauseMeta,
                        ChangeSetMeta,
                        CodeMeta,
                        CreatedMeta,
                        DescrMeta,
                        DnMeta,
                        HighestSeverityMeta,
                        IdMeta,
                        LastTransitionMeta,
                        LcMeta,
                        OccurMeta,
                        OrigSeverityMeta,
                        PrevSeverityMeta,
                        RnMeta,
                        RuleMeta,
                        SeverityMeta,
                        StatusMeta,
                        TagsMeta,
                        TypeMeta});
        }
    }
}
