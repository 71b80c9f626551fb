/*
 * Sets up static metadata for a single BIOS setting object whose value is chosen from a fixed list
 * of strings. The static constructor builds metas for Dn, Rn, Status and the setting itself, then
 * combines them into Meta. Meta is built last because it captures the four field references as
 * they stand. Only the admin privilege is listed, compared with three in several other profile
 * objects.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Xml.Schema;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// Class to represent BiosVfCDNSupportModular managed object.<br />
    /// Category: BIOS
    /// </summary>
    public class BiosVfCDNSupportModular : ZalveroManagedObject {

        /// <summary>
        /// Set once in the static constructor and shared across instances.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpCDNSupportMeta;
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Executed once by the runtime before the class is first used.
        /// </summary>
        static BiosVfCDNSupportModular() {
            // Dn and Rn give 0 and 255 in their nullable slots. Status and the setting value leave
            // those slots null.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(255u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(255u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"});
            // Locals feed the Status meta in constructor order: name, XML name, type, version,
            // access, the two nullable bounds, null, allowed values, ranges.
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
            // The setting value follows the same local-variable pattern as Status, with its own
            // option list.
            string valueName = "VpCDNSupport";
            string valueXmlName = "vpCDNSupport";
            System.Type valueType = typeof(string);
            Calranex.Ucs.Core.UcsVersion valueVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType valueAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            System.Nullable<uint> valueUnsetMin;
            valueUnsetMin = default(System.Nullable<uint>);
            System.Nullable<uint> valueMinLength = valueUnsetMin;
            System.Nullable<uint> valueUnsetMax;
            valueUnsetMax = default(System.Nullable<uint>);
            System.Nullable<uint> valueMaxLength = valueUnsetMax;
            // Three options in total, one of them being platform-default.
            string[] valueOptions = new string[] {
                    "Disabled",
                    "LOMs Only",
                    "platform-default"};
            // The value is typed as string, so the choice is one of the listed words, not a
            // number.
            VpCDNSupportMeta = new UcsPropertyMeta(valueName, valueXmlName, valueType, valueVersion, valueAccess, valueMinLength, valueMaxLength, ((string)(null)), valueOptions, new string[] {
                        "0-4294967295"});
            string moName = "BiosVfCDNSupport";
            string moXmlName = "biosVfCDNSupport";
            string moRn = "CDN-Support";
            Calranex.Ucs.Core.UcsVersion moVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsMoMeta.AccessType moAccess = Calranex.Ucs.Core.UcsMoMeta.AccessType.InputOutput;
            string[] moParents = new string[0];
            // Only admin is listed here.
            string[] moPrivileges = new string[] {
                    "admin"};
            // Four metas, ordered alphabetically. The setting meta comes last.
            Meta = new UcsMoMeta(moName, moXmlName, moRn, moVersion, moAccess, moParents, moPrivileges, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        DnMeta,
                        RnMeta,
                        StatusMeta,
                        VpCDNSupportMeta});
        }

        /// <summary>
        /// Holds no logic. All description of the object lives in the static fields.
        /// </summary>
        public BiosVfCDNSupportModular() {
        }
    }
}
