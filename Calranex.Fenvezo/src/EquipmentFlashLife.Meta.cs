/*
 * Describes the flash-life object's properties: for each one its name, XML attribute name, value
 * type, access kind and any value pattern or allowed values. SuportType and CardParamType have
 * Naming access and together form the rn, as both the pattern "[SuportType][CardParamType]" in
 * Meta and MakeRn show. Descr, Name, PolicyOwner and Status are writable, and the rest are
 * read-only.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MoMetaGen", "2.0(1a)")]
    public partial class EquipmentFlashLife : FenvezoManagedObject 
    {
        /// <summary>
        /// Naming property; its decimal text is the second half of the rn.
        /// </summary>
        public static readonly UcsPropertyMeta CardParamTypeMeta = new UcsPropertyMeta("CardParamType", "cardParamType", typeof(uint), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        /// <summary>
        /// descr allows up to 256 characters drawn from letters, digits, space and the listed
        /// punctuation. Double quote, apostrophe, angle brackets and backslash are among the
        /// characters it excludes.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
        /// <summary>
        /// name allows at most 16 characters: letters, digits, hyphen, dot, colon and underscore.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
        /// <summary>
        /// policyOwner is limited to three values, the same strings as the POLICY_OWNER_ constants
        /// on the class.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy"}, new string[] {  "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
        /// <summary>
        /// Naming property; its decimal text is the first half of the rn.
        /// </summary>
        public static readonly UcsPropertyMeta SuportTypeMeta = new UcsPropertyMeta("SuportType", "suportType", typeof(uint), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// The list holds all ten property metas in alphabetical order, like the attributes in
        /// WriteXml. intId and childAction, which WriteXml also emits, have no entry.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentFlashLife", "equipmentFlashLife", "[SuportType][CardParamType]", _VersionMeta.Version222c, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { CardParamTypeMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, SuportTypeMeta});
    }
}
