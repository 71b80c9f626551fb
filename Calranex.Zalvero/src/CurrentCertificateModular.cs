/*
 * Defines read-only metadata for a managed object with class name CurrentCertificate and relative
 * name currentCertificate. It covers a certificate's subject and issuer fields, its serial number
 * and its validity times. The static constructor builds eighteen string-typed UcsPropertyMeta
 * descriptors, every one with AccessType.ReadOnly, and collects them into the UcsMoMeta in Meta,
 * whose own access is also ReadOnly. No property uses AccessType.Naming, and the label has no
 * bracketed part. Status alone carries a pattern, every constant list is empty, and the other
 * properties are limited only by bounds and the full-range string "0-4294967295".
 */
namespace Calranex.Zalvero {
    using System;
    using Calranex.Ucs.Core;
    
    
    /// <summary>
    ///This managed object describes the currently installed certificate.
    ///</summary>
    public class CurrentCertificateModular : ZalveroManagedObject {
        
        #region Constructors
        
        /// <summary>
        /// Holds no state of its own; every instance shares the static descriptors below.
        /// </summary>
        public CurrentCertificateModular() {
        }
        #endregion
        
        /// <summary>
        /// Each subject field here has an Issuer counterpart further down. Two pairs, CountryCode
        /// and State, are given different bounds from their issuer twins, so check both sides when
        /// changing either.
        /// </summary>
        public static readonly UcsPropertyMeta CommonNameMeta;

        public static readonly UcsPropertyMeta CountryCodeMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta IssuerCommonNameMeta;

        public static readonly UcsPropertyMeta IssuerCountryCodeMeta;

        public static readonly UcsPropertyMeta IssuerLocalityMeta;

        public static readonly UcsPropertyMeta IssuerOrganizationMeta;

        public static readonly UcsPropertyMeta IssuerOrganizationalUnitMeta;

        public static readonly UcsPropertyMeta IssuerStateMeta;

        public static readonly UcsPropertyMeta LocalityMeta;

        public static readonly UcsPropertyMeta OrganizationMeta;

        public static readonly UcsPropertyMeta OrganizationalUnitMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SerialNumberMeta;

        public static readonly UcsPropertyMeta StateMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta ValidFromMeta;

        public static readonly UcsPropertyMeta ValidToMeta;

        /// <summary>
        /// Assembled last in the static constructor from all eighteen descriptors above. Any code
        /// that reads it triggers that constructor first, so the descriptor fields are already set.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Runs once, before the first use of the type. It fills each descriptor field in turn and
        /// Meta last; the descriptors must come first because Meta's property array reads them.
        /// </summary>
        static CurrentCertificateModular() {
            string commonNameDesc = "CommonName";
            string commonNamePropDesc = "commonName";
            Type commonNameType = typeof(string);
            UcsVersion commonNameVersion = _VersionMeta.Version2013e;
            // Every property in this class is ReadOnly. In the boot-table and SNMP user objects,
            // Dn, Rn and Status are ReadWrite.
            UcsPropertyMeta.AccessType commonNameAccess = UcsPropertyMeta.AccessType.ReadOnly;
            // Bounds 0x1 and 0xf3 (1 and 243) recur on ten properties: CommonName, Locality,
            // Organization, OrganizationalUnit and State, plus IssuerCommonName,
            // IssuerCountryCode, IssuerLocality, IssuerOrganization and IssuerOrganizationalUnit.
            // These are the only properties here with a low bound of 1 rather than 0 or null.
            uint? commonNameLowRange = 0x1;
            uint? commonNameHighRange = 0xf3;
            string[] commonNameconstRepo = new string[] {
            };
            CommonNameMeta = new UcsPropertyMeta(commonNameDesc, commonNamePropDesc, commonNameType, commonNameVersion, commonNameAccess, commonNameLowRange, commonNameHighRange, null, commonNameconstRepo, new string[] {@"0-4294967295"});
            string countryCodeDesc = "CountryCode";
            string countryCodePropDesc = "countryCode";
            Type countryCodeType = typeof(string);
            UcsVersion countryCodeVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType countryCodeAccess = UcsPropertyMeta.AccessType.ReadOnly;
            // CountryCode takes 0 and 0x1fe (510), while IssuerCountryCode below takes 1 and 0xf3
            // (243). The two country fields are bounded differently.
            uint? countryCodeLowRange = 0;
            uint? countryCodeHighRange = 0x1fe;
            string[] countryCodeconstRepo = new string[] {
            };
            CountryCodeMeta = new UcsPropertyMeta(countryCodeDesc, countryCodePropDesc, countryCodeType, countryCodeVersion, countryCodeAccess, countryCodeLowRange, countryCodeHighRange, null, countryCodeconstRepo, new string[] {@"0-4294967295"});
            string dnDesc = "Dn";
            string dnPropDesc = "dn";
            Type dnType = typeof(string);
            UcsVersion dnVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType dnAccess = UcsPropertyMeta.AccessType.ReadOnly;
            // Dn keeps bounds 0 and 0xff (255), the same as Dn in the other two objects; only the
            // access type differs.
            uint? dnLowRange = 0;
            uint? dnHighRange = 0xff;
            string[] dnconstRepo = new string[] {
            };
            DnMeta = new UcsPropertyMeta(dnDesc, dnPropDesc, dnType, dnVersion, dnAccess, dnLowRange, dnHighRange, null, dnconstRepo, new string[] {@"0-4294967295"});
            string issuerCommonNameDesc = "IssuerCommonName";
            string issuerCommonNamePropDesc = "issuerCommonName";
            Type issuerCommonNameType = typeof(string);
            UcsVersion issuerCommonNameVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType issuerCommonNameAccess = UcsPropertyMeta.AccessType.ReadOnly;
            // IssuerCommonName copies CommonName's bounds of 1 and 0xf3 exactly.
            uint? issuerCommonNameLowRange = 0x1;
            uint? issuerCommonNameHighRange = 0xf3;
            string[] issuerCommonNameconstRepo = new string[] {
            };
            IssuerCommonNameMeta = new UcsPropertyMeta(issuerCommonNameDesc, issuerCommonNamePropDesc, issuerCommonNameType, issuerCommonNameVersion, issuerCommonNameAccess, issuerCommonNameLowRange, issuerCommonNameHighRange, null, issuerCommonNameconstRepo, new string[] {@"0-4294967295"});
            string issuerCountryCodeDesc = "IssuerCountryCode";
            string issuerCountryCodePropDesc = "issuerCountryCode";
            Type issuerCountryCodeType = typeof(string);
            UcsVersion issuerCountryCodeVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType issuerCountryCodeAccess = UcsPropertyMeta.AccessType.ReadOnly;
            // Unlike its subject twin, IssuerCountryCode is bounded by 1 and 0xf3.
            uint? issuerCountryCodeLowRange = 0x1;
            uint? issuerCountryCodeHighRange = 0xf3;
            string[] issuerCountryCodeconstRepo = new string[] {
            };
            IssuerCountryCodeMeta = new UcsPropertyMeta(issuerCountryCodeDesc, issuerCountryCodePropDesc, issuerCountryCodeType, issuerCountryCodeVersion, issuerCountryCodeAccess, issuerCountryCodeLowRange, issuerCountryCodeHighRange, null, issuerCountryCodeconstRepo, new string[] {@"0-4294967295"});
            string issuerLocalityDesc = "IssuerLocality";
            string issuerLocalityPropDesc = "issuerLocality";
            Type issuerLocalityType = typeof(string);
            UcsVersion issuerLocalityVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType issuerLocalityAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? issuerLocalityLowRange = 0x1;
            uint? issuerLocalityHighRange = 0xf3;
            string[] issuerLocalityconstRepo = new string[] {
            };
            IssuerLocalityMeta = new UcsPropertyMeta(issuerLocalityDesc, issuerLocalityPropDesc, issuerLocalityType, issuerLocalityVersion, issuerLocalityAccess, issuerLocalityLowRange, issuerLocalityHighRange, null, issuerLocalityconstRepo, new string[] {@"0-4294967295"});
            string issuerOrganizationDesc = "IssuerOrganization";
            string issuerOrganizationPropDesc = "issuerOrganization";
            Type issuerOrganizationType = typeof(string);
            UcsVersion issuerOrganizationVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType issuerOrganizationAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? issuerOrganizationLowRange = 0x1;
            uint? issuerOrganizationHighRange = 0xf3;
            string[] issuerOrganizationconstRepo = new string[] {
            };
            IssuerOrganizationMeta = new UcsPropertyMeta(issuerOrganizationDesc, issuerOrganizationPropDesc, issuerOrganizationType, issuerOrganizationVersion, issuerOrganizationAccess, issuerOrganizationLowRange, issuerOrganizationHighRange, null, issuerOrganizationconstRepo, new string[] {@"0-4294967295"});
            string issuerOrganizationalUnitDesc = "IssuerOrganizationalUnit";
            string issuerOrganizationalUnitPropDesc = "issuerOrganizationalUnit";
            Type issuerOrganizationalUnitType = typeof(string);
            UcsVersion issuerOrganizationalUnitVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType issuerOrganizationalUnitAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? issuerOrganizationalUnitLowRange = 0x1;
            uint? issuerOrganizationalUnitHighRange = 0xf3;
            string[] issuerOrganizationalUnitconstRepo = new string[] {
            };
            IssuerOrganizationalUnitMeta = new UcsPropertyMeta(issuerOrganizationalUnitDesc, issuerOrganizationalUnitPropDesc, issuerOrganizationalUnitType, issuerOrganizationalUnitVersion, issuerOrganizationalUnitAccess, issuerOrganizationalUnitLowRange, issuerOrganizationalUnitHighRange, null, issuerOrganizationalUnitconstRepo, new string[] {@"0-4294967295"});
            string issuerStateDesc = "IssuerState";
            string issuerStatePropDesc = "issuerState";
            Type issuerStateType = typeof(string);
            UcsVersion issuerStateVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType issuerStateAccess = UcsPropertyMeta.AccessType.ReadOnly;
            // IssuerState takes 0 and 0x1fe (510), while State further down takes 1 and 0xf3
            // (243). This is the reverse of the CountryCode pair, where the subject side has the
            // wider bound.
            uint? issuerStateLowRange = 0;
            uint? issuerStateHighRange = 0x1fe;
            string[] issuerStateconstRepo = new string[] {
            };
            IssuerStateMeta = new UcsPropertyMeta(issuerStateDesc, issuerStatePropDesc, issuerStateType, issuerStateVersion, issuerStateAccess, issuerStateLowRange, issuerStateHighRange, null, issuerStateconstRepo, new string[] {@"0-4294967295"});
            string localityDesc = "Locality";
            string localityPropDesc = "locality";
            Type localityType = typeof(string);
            UcsVersion localityVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType localityAccess = UcsPropertyMeta.AccessType.ReadOnly;
            // Locality, Organization and OrganizationalUnit below all share the 1 and 0xf3 bounds
            // of their issuer counterparts.
            uint? localityLowRange = 0x1;
            uint? localityHighRange = 0xf3;
            string[] localityconstRepo = new string[] {
            };
            LocalityMeta = new UcsPropertyMeta(localityDesc, localityPropDesc, localityType, localityVersion, localityAccess, localityLowRange, localityHighRange, null, localityconstRepo, new string[] {@"0-4294967295"});
            string organizationDesc = "Organization";
            string organizationPropDesc = "organization";
            Type organizationType = typeof(string);
            UcsVersion organizationVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType organizationAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? organizationLowRange = 0x1;
            uint? organizationHighRange = 0xf3;
            string[] organizationconstRepo = new string[] {
            };
            OrganizationMeta = new UcsPropertyMeta(organizationDesc, organizationPropDesc, organizationType, organizationVersion, organizationAccess, organizationLowRange, organizationHighRange, null, organizationconstRepo, new string[] {@"0-4294967295"});
            string organizationalUnitDesc = "OrganizationalUnit";
            string organizationalUnitPropDesc = "organizationalUnit";
            Type organizationalUnitType = typeof(string);
            UcsVersion organizationalUnitVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType organizationalUnitAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? organizationalUnitLowRange = 0x1;
            uint? organizationalUnitHighRange = 0xf3;
            string[] organizationalUnitconstRepo = new string[] {
            };
            OrganizationalUnitMeta = new UcsPropertyMeta(organizationalUnitDesc, organizationalUnitPropDesc, organizationalUnitType, organizationalUnitVersion, organizationalUnitAccess, organizationalUnitLowRange, organizationalUnitHighRange, null, organizationalUnitconstRepo, new string[] {@"0-4294967295"});
            string rnDesc = "Rn";
            string rnPropDesc = "rn";
            Type rnType = typeof(string);
            UcsVersion rnVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType rnAccess = UcsPropertyMeta.AccessType.ReadOnly;
            // Rn repeats Dn's bounds of 0 and 0xff.
            uint? rnLowRange = 0;
            uint? rnHighRange = 0xff;
            string[] rnconstRepo = new string[] {
            };
            RnMeta = new UcsPropertyMeta(rnDesc, rnPropDesc, rnType, rnVersion, rnAccess, rnLowRange, rnHighRange, null, rnconstRepo, new string[] {@"0-4294967295"});
            string serialNumberDesc = "SerialNumber";
            string serialNumberPropDesc = "serialNumber";
            Type serialNumberType = typeof(string);
            UcsVersion serialNumberVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType serialNumberAccess = UcsPropertyMeta.AccessType.ReadOnly;
            // SerialNumber is typed as string, not a numeric type, and bounded by 0 and 0x1fe
            // (510), the same as CountryCode, IssuerState, ValidFrom and ValidTo.
            uint? serialNumberLowRange = 0;
            uint? serialNumberHighRange = 0x1fe;
            string[] serialNumberconstRepo = new string[] {
            };
            SerialNumberMeta = new UcsPropertyMeta(serialNumberDesc, serialNumberPropDesc, serialNumberType, serialNumberVersion, serialNumberAccess, serialNumberLowRange, serialNumberHighRange, null, serialNumberconstRepo, new string[] {@"0-4294967295"});
            string stateDesc = "State";
            string statePropDesc = "state";
            Type stateType = typeof(string);
            UcsVersion stateVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType stateAccess = UcsPropertyMeta.AccessType.ReadOnly;
            // State takes 1 and 0xf3, unlike IssuerState's 0 and 0x1fe.
            uint? stateLowRange = 0x1;
            uint? stateHighRange = 0xf3;
            string[] stateconstRepo = new string[] {
            };
            StateMeta = new UcsPropertyMeta(stateDesc, statePropDesc, stateType, stateVersion, stateAccess, stateLowRange, stateHighRange, null, stateconstRepo, new string[] {@"0-4294967295"});
            string statusDesc = "Status";
            string statusPropDesc = "status";
            Type statusType = typeof(string);
            UcsVersion statusVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType statusAccess = UcsPropertyMeta.AccessType.ReadOnly;
            uint? statusLowRange = null;
            uint? statusHighRange = null;
            // This is the only Status in the three objects with an empty constant list; its
            // allowed text comes from the pattern on the next line instead.
            string[] statusconstRepo = new string[] {
            };
            // Read as a regular expression over the whole value, up to three comma-terminated
            // words from removed, created, modified and deleted may be followed by one more word.
            // For example, created,modified matches: the group takes created, once, and the tail
            // takes modified. An empty value matches, and so do created,created and a trailing
            // comma. Five words such as created,modified,deleted,removed,created need four
            // comma-terminated groups and fail. Its bounds stay null.
            StatusMeta = new UcsPropertyMeta(statusDesc, statusPropDesc, statusType, statusVersion, statusAccess, statusLowRange, statusHighRange, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", statusconstRepo, new string[] {@"0-4294967295"});
            string validFromDesc = "ValidFrom";
            string validFromPropDesc = "validFrom";
            Type validFromType = typeof(string);
            UcsVersion validFromVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType validFromAccess = UcsPropertyMeta.AccessType.ReadOnly;
            // ValidFrom is a string bounded by 0 and 0x1fe (510); nothing in this descriptor fixes
            // a date format.
            uint? validFromLowRange = 0;
            uint? validFromHighRange = 0x1fe;
            string[] validFromconstRepo = new string[] {
            };
            ValidFromMeta = new UcsPropertyMeta(validFromDesc, validFromPropDesc, validFromType, validFromVersion, validFromAccess, validFromLowRange, validFromHighRange, null, validFromconstRepo, new string[] {@"0-4294967295"});
            string validToDesc = "ValidTo";
            string validToPropDesc = "validTo";
            Type validToType = typeof(string);
            UcsVersion validToVersion = _VersionMeta.Version2013e;
            UcsPropertyMeta.AccessType validToAccess = UcsPropertyMeta.AccessType.ReadOnly;
            // ValidTo mirrors ValidFrom: string type, bounds 0 and 0x1fe, no pattern.
            uint? validToLowRange = 0;
            uint? validToHighRange = 0x1fe;
            string[] validToconstRepo = new string[] {
            };
            ValidToMeta = new UcsPropertyMeta(validToDesc, validToPropDesc, validToType, validToVersion, validToAccess, validToLowRange, validToHighRange, null, validToconstRepo, new string[] {@"0-4294967295"});
            string metaClassName = "CurrentCertificate";
            string metaRn = "currentCertificate";
            // A fixed label with no bracketed property name; this matches the absence of any
            // Naming property among the eighteen descriptors.
            string metaLabel = "curr-cert";
            UcsVersion metaVersion = _VersionMeta.Version2013e;
            // ReadOnly for the object as a whole, in line with every one of its properties; the
            // other two objects pass ReadWrite here.
            UcsMoMeta.AccessType metaAccess = UcsMoMeta.AccessType.ReadOnly;
            // An empty array is passed for parent class names, as in the other two objects.
            string[] metaparents = new string[] {
            };
            // The same three role names as the other two objects.
            string[] metaRoles = new string[] {
            "admin",
            "read-only",
            "user"};
            // Eighteen entries, ordered alphabetically by Desc, so each Issuer entry sits just
            // after CountryCode. Every field listed must be assigned above; a static field read
            // before assignment is still null, and that null would be stored in the array.
            UcsPropertyMeta[] metaProps = new UcsPropertyMeta[] {
            CommonNameMeta,
            CountryCodeMeta,
            DnMeta,
            IssuerCommonNameMeta,
            IssuerCountryCodeMeta,
            IssuerLocalityMeta,
            IssuerOrganizationMeta,
            IssuerOrganizationalUnitMeta,
            IssuerStateMeta,
            LocalityMeta,
            OrganizationMeta,
            OrganizationalUnitMeta,
            RnMeta,
            SerialNumberMeta,
            StateMeta,
            StatusMeta,
            ValidFromMeta,
            ValidToMeta};
            // Passes the eight values in the same order as the other objects: class name, relative
            // name, label, version, access, parents, roles, properties.
            Meta = new UcsMoMeta(metaClassName, metaRn, metaLabel, metaVersion, metaAccess, metaparents, metaRoles, metaProps);
        }
    }
}
