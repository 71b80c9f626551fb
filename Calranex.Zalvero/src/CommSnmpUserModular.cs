/*
 * Describes, through static metadata only, a managed object with class name CommSnmpUser and
 * relative name commSnmpUser that holds one SNMP user's settings. The static constructor builds
 * eleven UcsPropertyMeta descriptors in turn, each from a description, property name, CLR type,
 * version, access type, optional bounds, an optional pattern, a constant list and a range string,
 * and then passes them all to the UcsMoMeta stored in Meta. Id is the only Naming property. The
 * two password properties carry a pattern, and the protocol, level, action and status properties
 * carry constant lists.
 */
namespace Calranex.Zalvero {
    using System;
    using Calranex.Ucs.Core;
    
    
    /// <summary>
    ///This managed object describes per user SNMP parameters.
    ///</summary>
    public class CommSnmpUserModular : ZalveroManagedObject {
        
        #region Constructors
        
        /// <summary>
        /// Holds no state of its own; the type's description lives in static fields shared by every
        /// instance.
        /// </summary>
        public CommSnmpUserModular() {
        }
        #endregion
        
        /// <summary>
        /// Assigned only in the static constructor below, which C# runs once before any static
        /// member is first read or an instance is created.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta;

        public static readonly UcsPropertyMeta AuthMeta;

        public static readonly UcsPropertyMeta AuthPwdMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta IdMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta PrivacyMeta;

        public static readonly UcsPropertyMeta PrivacyPwdMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SecurityLevelMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// Built last, from the eleven descriptors above, so it is complete by the time the static
        /// constructor returns.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        static CommSnmpUserModular() {
            string adminActionDesc = "AdminAction";
            string adminActionPropDesc = "adminAction";
            Type adminActionType = typeof(string);
            UcsVersion adminActionVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType adminActionAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? adminActionLowRange = 0;
            uint? adminActionHighRange = 0x1fe;
            // AdminAction accepts the single constant clear, with no empty entry, unlike Auth,
            // Privacy, SecurityLevel and Status. Its bounds are 0 and 0x1fe (510).
            string[] adminActionconstRepo = new string[] { "clear"
            };
            AdminActionMeta = new UcsPropertyMeta(adminActionDesc, adminActionPropDesc, adminActionType, adminActionVersion, adminActionAccess, adminActionLowRange, adminActionHighRange, null, adminActionconstRepo, new string[] {@"0-4294967295"});
            string authDesc = "Auth";
            string authPropDesc = "auth";
            Type authType = typeof(string);
            UcsVersion authVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType authAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? authLowRange = null;
            uint? authHighRange = null;
            // Auth lists three values: an empty string, MD5 and SHA. Its bounds and pattern stay
            // null.
            string[] authconstRepo = new string[] { ""
            , "MD5"
            , "SHA"
            };
            AuthMeta = new UcsPropertyMeta(authDesc, authPropDesc, authType, authVersion, authAccess, authLowRange, authHighRange, null, authconstRepo, new string[] {@"0-4294967295"});
            string authPwdDesc = "AuthPwd";
            string authPwdPropDesc = "authPwd";
            Type authPwdType = typeof(string);
            UcsVersion authPwdVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType authPwdAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? authPwdLowRange = null;
            uint? authPwdHighRange = null;
            string[] authPwdconstRepo = new string[] {
            };
            // AuthPwd has a pattern and no constants. Read as a regular expression over the whole
            // value, (.{8,64})? admits either an empty value or 8 to 64 characters other than
            // newline. A 12-character password fits; 7 or 65 characters do not.
            AuthPwdMeta = new UcsPropertyMeta(authPwdDesc, authPwdPropDesc, authPwdType, authPwdVersion, authPwdAccess, authPwdLowRange, authPwdHighRange, @"(.{8,64})?", authPwdconstRepo, new string[] {@"0-4294967295"});
            string dnDesc = "Dn";
            string dnPropDesc = "dn";
            Type dnType = typeof(string);
            UcsVersion dnVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType dnAccess = UcsPropertyMeta.AccessType.ReadWrite;
            // Dn and Rn share bounds 0 and 0xff (255). All properties here are strings except Id.
            uint? dnLowRange = 0;
            uint? dnHighRange = 0xff;
            string[] dnconstRepo = new string[] {
            };
            DnMeta = new UcsPropertyMeta(dnDesc, dnPropDesc, dnType, dnVersion, dnAccess, dnLowRange, dnHighRange, null, dnconstRepo, new string[] {@"0-4294967295"});
            string idDesc = "Id";
            string idPropDesc = "id";
            Type idType = typeof(uint);
            UcsVersion idVersion = _VersionMeta.Version2013e;
            // Id is the only Naming property and the only uint. Its last argument, "1-15", narrows
            // it, whereas all ten other properties pass "0-4294967295".
            UcsPropertyMeta.AccessType idAccess = UcsPropertyMeta.AccessType.Naming;
            uint? idLowRange = null;
            uint? idHighRange = null;
            string[] idconstRepo = new string[] {
            };
            IdMeta = new UcsPropertyMeta(idDesc, idPropDesc, idType, idVersion, idAccess, idLowRange, idHighRange, null, idconstRepo, new string[] {@"1-15"});
            string nameDesc = "Name";
            string namePropDesc = "name";
            Type nameType = typeof(string);
            UcsVersion nameVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType nameAccess = UcsPropertyMeta.AccessType.ReadWrite;
            // Name is bounded by 0 and 0x1f (31), the smallest high bound in this class.
            uint? nameLowRange = 0;
            uint? nameHighRange = 0x1f;
            string[] nameconstRepo = new string[] {
            };
            NameMeta = new UcsPropertyMeta(nameDesc, namePropDesc, nameType, nameVersion, nameAccess, nameLowRange, nameHighRange, null, nameconstRepo, new string[] {@"0-4294967295"});
            string privacyDesc = "Privacy";
            string privacyPropDesc = "privacy";
            Type privacyType = typeof(string);
            UcsVersion privacyVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType privacyAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? privacyLowRange = null;
            uint? privacyHighRange = null;
            // Privacy allows four values: an empty string, AES, DES and SHA. Like Auth, it has no
            // bounds and no pattern.
            string[] privacyconstRepo = new string[] {
            ""
            , "AES"
            , "DES"
            , "SHA"
            };
            PrivacyMeta = new UcsPropertyMeta(privacyDesc, privacyPropDesc, privacyType, privacyVersion, privacyAccess, privacyLowRange, privacyHighRange, null, privacyconstRepo, new string[] {@"0-4294967295"});
            string privacyPwdDesc = "PrivacyPwd";
            string privacyPwdPropDesc = "privacyPwd";
            Type privacyPwdType = typeof(string);
            UcsVersion privacyPwdVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType privacyPwdAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? privacyPwdLowRange = null;
            uint? privacyPwdHighRange = null;
            string[] privacyPwdconstRepo = new string[] {
            };
            // PrivacyPwd repeats AuthPwd's pattern verbatim. Editing one pattern leaves the other
            // unchanged.
            PrivacyPwdMeta = new UcsPropertyMeta(privacyPwdDesc, privacyPwdPropDesc, privacyPwdType, privacyPwdVersion, privacyPwdAccess, privacyPwdLowRange, privacyPwdHighRange, @"(.{8,64})?", privacyPwdconstRepo, new string[] {@"0-4294967295"});
            string rnDesc = "Rn";
            string rnPropDesc = "rn";
            Type rnType = typeof(string);
            UcsVersion rnVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType rnAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? rnLowRange = 0;
            uint? rnHighRange = 0xff;
            string[] rnconstRepo = new string[] {
            };
            RnMeta = new UcsPropertyMeta(rnDesc, rnPropDesc, rnType, rnVersion, rnAccess, rnLowRange, rnHighRange, null, rnconstRepo, new string[] {@"0-4294967295"});
            string securityLevelDesc = "SecurityLevel";
            string securityLevelPropDesc = "securityLevel";
            Type securityLevelType = typeof(string);
            UcsVersion securityLevelVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType securityLevelAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? securityLevelLowRange = null;
            uint? securityLevelHighRange = null;
            // SecurityLevel allows an empty string, authnopriv, authpriv and noauthnopriv. Nothing
            // in these descriptors ties a chosen level to the Auth or Privacy values.
            string[] securityLevelconstRepo = new string[] { ""
            , "authnopriv"
            , "authpriv"
            , "noauthnopriv"
            };
            SecurityLevelMeta = new UcsPropertyMeta(securityLevelDesc, securityLevelPropDesc, securityLevelType, securityLevelVersion, securityLevelAccess, securityLevelLowRange, securityLevelHighRange, null, securityLevelconstRepo, new string[] {@"0-4294967295"});
            string statusDesc = "Status";
            string statusPropDesc = "status";
            Type statusType = typeof(string);
            UcsVersion statusVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType statusAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? statusLowRange = null;
            uint? statusHighRange = null;
            // Status uses the same five constants as the boot-table object, with the empty string
            // first.
            string[] statusconstRepo = new string[] { ""
            , "created"
            , "deleted"
            , "modified"
            , "removed"
            };
            StatusMeta = new UcsPropertyMeta(statusDesc, statusPropDesc, statusType, statusVersion, statusAccess, statusLowRange, statusHighRange, null, statusconstRepo, new string[] {@"0-4294967295"});
            string metaClassName = "CommSnmpUser";
            string metaRn = "commSnmpUser";
            // The bracketed word is the Desc string of IdMeta, the Naming property.
            string metaLabel = "snmpv3-user-[Id]";
            UcsVersion metaVersion = _VersionMeta.Version2013e;
            UcsMoMeta.AccessType metaAccess = UcsMoMeta.AccessType.ReadWrite;
            string[] metaparents = new string[] {
            };
            string[] metaRoles = new string[] {
            "admin",
            "read-only",
            "user"};
            // Entries follow alphabetical order by Desc. Every descriptor must be assigned above
            // this line; a static field read earlier still holds null, and the array would keep
            // that null.
            UcsPropertyMeta[] metaProps = new UcsPropertyMeta[] {
            AdminActionMeta,
            AuthMeta,
            AuthPwdMeta,
            DnMeta,
            IdMeta,
            NameMeta,
            PrivacyMeta,
            PrivacyPwdMeta,
            RnMeta,
            SecurityLevelMeta,
            StatusMeta};
            // The arguments go in this order: class name, relative name, label, version, access,
            // parents, roles, properties. ReadWrite here matches ten of the eleven properties; Id
            // is Naming.
            Meta = new UcsMoMeta(metaClassName, metaRn, metaLabel, metaVersion, metaAccess, metaparents, metaRoles, metaProps);
        }
    }
}
