/*
 * Builds the static metadata for an LDAP CA certificate object that takes an action name, a user
 * and a password. The static constructor assigns six property metas, among them an action
 * attribute limited to two values, then bundles them into Meta. Meta must be constructed after all
 * six, because its array captures their references as they stand. Only the string attributes Dn,
 * Rn, Pwd, User and AdminAction pass explicit nullable bounds. Status does not.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Xml.Schema;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// Class to represent LdapCACertificateModular managed object.<br />
    /// Update this LdapCACertificateModular managed object to delete the ldap ca certificate or test the ldap binding.<br />
    /// Category: Admin
    /// </summary>
    public class LdapCACertificateModular : ZalveroManagedObject {

        /// <summary>
        /// Readonly statics, each set once in the static constructor and shared across instances.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PwdMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta UserMeta;
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// The runtime runs this once, before the first instance or static access.
        /// </summary>
        static LdapCACertificateModular() {
            string adminActionName = "AdminAction";
            string adminActionXmlName = "adminAction";
            System.Type adminActionType = typeof(string);
            Calranex.Ucs.Core.UcsVersion adminActionVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType adminActionAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            // AdminAction sets its bounds to 0 and 510, wider than the 0 and 255 passed for Dn and
            // Rn.
            System.Nullable<uint> adminActionMinLength = new System.Nullable<uint>(0u);
            System.Nullable<uint> adminActionMaxLength = new System.Nullable<uint>(510u);
            // Two allowed actions are listed.
            string[] adminActionValues = new string[] {
                    "delete-ca-certificate",
                    "test-ldap-binding"};
            AdminActionMeta = new UcsPropertyMeta(adminActionName, adminActionXmlName, adminActionType, adminActionVersion, adminActionAccess, adminActionMinLength, adminActionMaxLength, ((string)(null)), adminActionValues, new string[] {
                        "0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(255u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"});
            // Pwd passes 0 and 256 as its bounds, the same pair used for User below.
            PwdMeta = new UcsPropertyMeta("Pwd", "pwd", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(256u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(255u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"});
            // The Status locals follow the constructor's parameter order, with both bounds left
            // null.
            string statusName = "Status";
            string statusXmlName = "status";
            System.Type statusType = typeof(string);
            Calranex.Ucs.Core.UcsVersion statusVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType statusAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            System.Nullable<uint> statusUnsetMin;
            statusUnsetMin = default(System.Nullable<uint>);
            System.Nullable<uint> statusMinLength = statusUnsetMin;
            System.Nullable<uint> statusUnsetMax;
            statusUnsetMax = default(System.Nullable<uint>);
            System.Nullable<uint> statusMaxLength = statusUnsetMax;
            string[] statusValues = new string[] {
                    "",
                    "created",
                    "deleted",
                    "modified",
                    "removed"};
            StatusMeta = new UcsPropertyMeta(statusName, statusXmlName, statusType, statusVersion, statusAccess, statusMinLength, statusMaxLength, ((string)(null)), statusValues, new string[] {
                        "0-4294967295"});
            // User mirrors Pwd in type, version, access and bounds.
            UserMeta = new UcsPropertyMeta("User", "user", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(256u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"});
            string moName = "LdapCACertificate";
            string moXmlName = "ldapCACertificate";
            // The relative name is ldap-ca-cert, and both names leave off the Modular suffix.
            string moRn = "ldap-ca-cert";
            Calranex.Ucs.Core.UcsVersion moVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsMoMeta.AccessType moAccess = Calranex.Ucs.Core.UcsMoMeta.AccessType.InputOutput;
            string[] moParents = new string[0];
            // Three privilege names are listed.
            string[] moPrivileges = new string[] {
                    "admin",
                    "read-only",
                    "user"};
            // Six metas in alphabetical order, from AdminAction to User. Each must already be
            // assigned here.
            Meta = new UcsMoMeta(moName, moXmlName, moRn, moVersion, moAccess, moParents, moPrivileges, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        AdminActionMeta,
                        DnMeta,
                        PwdMeta,
                        RnMeta,
                        StatusMeta,
                        UserMeta});
        }

        /// <summary>
        /// Sets nothing. Instances rely on the static metadata.
        /// </summary>
        public LdapCACertificateModular() {
        }
    }
}
