/*
 * Defines static metadata for a BIOS setting object whose value is one of six text options. The
 * static constructor builds the metas for Dn, Rn, Status and the setting, then passes all four to
 * the UcsMoMeta it stores in Meta. Meta must be assigned last, since it holds the references those
 * fields contain when it is built. Only admin is named as a privilege.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Xml.Schema;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// Class to represent BiosVfMMCFGBaseModular managed object.<br />
    /// Set the Memory-Mapped I/O Base address below 4G in 1 to 3 GB range<br />
    /// Category: BIOS
    /// </summary>
    public class BiosVfMMCFGBaseModular : ZalveroManagedObject {

        /// <summary>
        /// Each static is assigned once by the static constructor and shared across all instances.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpMMCFGBaseMeta;
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Runs once before the class is first used.
        /// </summary>
        static BiosVfMMCFGBaseModular() {
            // Dn and Rn pass 0 and 255 in the two nullable slots.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(255u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(255u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"});
            // Status locals match the constructor parameters in order, with both nullable bounds
            // left unset.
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
            // The setting meta reuses the local-variable pattern shown for Status.
            string valueName = "VpMMCFGBase";
            string valueXmlName = "vpMMCFGBase";
            System.Type valueType = typeof(string);
            Calranex.Ucs.Core.UcsVersion valueVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType valueAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            System.Nullable<uint> valueUnsetMin;
            valueUnsetMin = default(System.Nullable<uint>);
            System.Nullable<uint> valueMinLength = valueUnsetMin;
            System.Nullable<uint> valueUnsetMax;
            valueUnsetMax = default(System.Nullable<uint>);
            System.Nullable<uint> valueMaxLength = valueUnsetMax;
            // The options include "2.5 GB", which has a fractional part. The value is therefore
            // typed as string, not as a number.
            string[] valueOptions = new string[] {
                    "1 GB",
                    "2 GB",
                    "2.5 GB",
                    "3 GB",
                    "Auto",
                    "platform-default"};
            // Both nullable bounds are null, so the option list is the only constraint passed for
            // this value.
            VpMMCFGBaseMeta = new UcsPropertyMeta(valueName, valueXmlName, valueType, valueVersion, valueAccess, valueMinLength, valueMaxLength, ((string)(null)), valueOptions, new string[] {
                        "0-4294967295"});
            string moName = "BiosVfMMCFGBase";
            string moXmlName = "biosVfMMCFGBase";
            string moRn = "MMCFG-Base";
            Calranex.Ucs.Core.UcsVersion moVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsMoMeta.AccessType moAccess = Calranex.Ucs.Core.UcsMoMeta.AccessType.InputOutput;
            string[] moParents = new string[0];
            // Only admin is listed.
            string[] moPrivileges = new string[] {
                    "admin"};
            // Four metas, ordered alphabetically, with the setting meta last.
            Meta = new UcsMoMeta(moName, moXmlName, moRn, moVersion, moAccess, moParents, moPrivileges, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        DnMeta,
                        RnMeta,
                        StatusMeta,
                        VpMMCFGBaseMeta});
        }

        /// <summary>
        /// Adds nothing. The object is described entirely by the static fields.
        /// </summary>
        public BiosVfMMCFGBaseModular() {
        }
    }
}
