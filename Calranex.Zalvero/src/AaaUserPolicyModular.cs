/*
 * Declares static metadata for a managed-object class with five string properties: dn, rn, status,
 * a read-only password-policy rules string and a user-password-policy switch. The static
 * constructor builds one UcsPropertyMeta for each property. Each is built from a description, a
 * property name, a type, a version, an access level, nullable length bounds, a ninth argument left
 * null here, an allowed-value list and a numeric-range list. The class-level UcsMoMeta is
 * assembled last from those five objects, so it has to come after them.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;
    /// <summary>
    /// Instances add no state of their own; every field declared here is static readonly and shared
    /// by all instances.
    /// </summary>
    public class AaaUserPolicyModular : ZalveroManagedObject {
        public static readonly UcsPropertyMeta DnMeta;
        
        /// <summary>
        /// Holds the only property in this class with Read access; the other four are ReadWrite.
        /// </summary>
        public static readonly UcsPropertyMeta PasswordPolicyRulesMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta UserPasswordPolicyMeta;
        
        /// <summary>
        /// Class-level metadata, which stays null until the last statement of the static
        /// constructor assigns it.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        public AaaUserPolicyModular() {
        }
        /// <summary>
        /// C# runs this once, before the type is first used. The property metas are assigned first
        /// because the array handed to the UcsMoMeta constructor at the end reads those fields, and
        /// moving that call earlier would put null entries into it.
        /// </summary>
        static AaaUserPolicyModular() {
            string dnDesc = "Dn";
            string dnPropName = "dn";
            System.Type dnType = typeof(string);
            Calranex.Ucs.Core.UcsVersion dnVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType dnAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            // Length bounds are nullable: dn and rn are limited to 0–255 characters, while
            // properties defined by an allowed-value list, such as status and userPasswordPolicy,
            // pass null for both bounds.
            System.Nullable<uint> dnMinLen = 0u;
            System.Nullable<uint> dnMaxLen = 255u;
            string[] dnEnums = new string [0];
            // 4294967295 is uint.MaxValue, so this range spans every 32-bit unsigned value; all
            // five properties in this class use it.
            string[] dnNumRanges = new string [] {
                    "0-4294967295"};
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta(dnDesc, dnPropName, dnType, dnVersion, dnAccess, dnMinLen, dnMaxLen, null, dnEnums, dnNumRanges);
            string passwordPolicyRulesDesc = "PasswordPolicyRules";
            string passwordPolicyRulesPropName = "passwordPolicyRules";
            System.Type passwordPolicyRulesType = typeof(string);
            Calranex.Ucs.Core.UcsVersion passwordPolicyRulesVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType passwordPolicyRulesAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read;
            System.Nullable<uint> passwordPolicyRulesMinLen = 0u;
            // At 0–2500 characters this is the widest length limit in the class, against 255 for
            // dn and rn.
            System.Nullable<uint> passwordPolicyRulesMaxLen = 2500u;
            string[] passwordPolicyRulesEnums = new string [0];
            string[] passwordPolicyRulesNumRanges = new string [] {
                    "0-4294967295"};
            PasswordPolicyRulesMeta = new Calranex.Ucs.Core.UcsPropertyMeta(passwordPolicyRulesDesc, passwordPolicyRulesPropName, passwordPolicyRulesType, passwordPolicyRulesVersion, passwordPolicyRulesAccess, passwordPolicyRulesMinLen, passwordPolicyRulesMaxLen, null, passwordPolicyRulesEnums, passwordPolicyRulesNumRanges);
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
            // default(Nullable<uint>) is null, so status carries no length bounds and is described
            // by its allowed-value list instead.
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
            string userPasswordPolicyDesc = "UserPasswordPolicy";
            string userPasswordPolicyPropName = "userPasswordPolicy";
            System.Type userPasswordPolicyType = typeof(string);
            Calranex.Ucs.Core.UcsVersion userPasswordPolicyVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType userPasswordPolicyAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            System.Nullable<uint> userPasswordPolicyMinLen = default(System.Nullable<uint>);
            System.Nullable<uint> userPasswordPolicyMaxLen = default(System.Nullable<uint>);
            // Both capitalised and lower-case spellings appear, giving four entries for two
            // settings.
            string[] userPasswordPolicyEnums = new string [] {
                    "Disabled",
                    "Enabled",
                    "disabled",
                    "enabled"};
            string[] userPasswordPolicyNumRanges = new string [] {
                    "0-4294967295"};
            UserPasswordPolicyMeta = new Calranex.Ucs.Core.UcsPropertyMeta(userPasswordPolicyDesc, userPasswordPolicyPropName, userPasswordPolicyType, userPasswordPolicyVersion, userPasswordPolicyAccess, userPasswordPolicyMinLen, userPasswordPolicyMaxLen, null, userPasswordPolicyEnums, userPasswordPolicyNumRanges);
            string metaClassDesc = "AaaUserPolicy";
            string metaClassName = "aaaUserPolicy";
            // The class rn is the fixed text "policy" with no bracketed property name, and no
            // property here has Naming access.
            string metaClassRn = "policy";
            Calranex.Ucs.Core.UcsVersion metaClassVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsMoMeta.AccessType metaClassAccess = Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite;
            // The parents array is empty; the next array, passed in the contains position, lists
            // "admin" and "user" but not the "read-only" entry the other classes here include.
            string[] metaClassParents = new string [0];
            string[] metaClassContains = new string [] {
                    "admin",
                    "user"};
            // Lists all five property metas in the same alphabetical order as the field
            // declarations; a new property needs a field, a block above and an entry here.
            Meta = new Calranex.Ucs.Core.UcsMoMeta(metaClassDesc, metaClassName, metaClassRn, metaClassVersion, metaClassAccess, metaClassParents, metaClassContains, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        DnMeta,
                        PasswordPolicyRulesMeta,
                        RnMeta,
                        StatusMeta,
                        UserPasswordPolicyMeta}
                    );
        }
    }
}
