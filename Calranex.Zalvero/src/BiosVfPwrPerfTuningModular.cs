/*
 * Records static metadata for a BIOS setting object with three string options. The static
 * constructor builds the Dn, Rn, Status and setting metas, then gives them to the UcsMoMeta kept
 * in Meta. Meta must follow the four metas, because it holds the references they contain when it
 * is created. Only admin is listed as a privilege.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Xml.Schema;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// Class to represent BiosVfPwrPerfTuningModular managed object.<br />
    /// Determines whether the BIOS or OS sets the power<br />
    /// Category: BIOS
    /// </summary>
    public class BiosVfPwrPerfTuningModular : ZalveroManagedObject {

        /// <summary>
        /// Assigned once by the static constructor and shared by all instances.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpPwrPerfTuningMeta;
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Runs once before the class is first used, so every meta is ready before any instance.
        /// </summary>
        static BiosVfPwrPerfTuningModular() {
            // Dn and Rn pass 0 and 255 in the nullable slots.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(255u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(255u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"});
            // The Status locals follow the constructor's parameter order. Both nullable bounds are
            // left null.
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
            // The setting meta uses the same construction pattern as Status.
            string valueName = "VpPwrPerfTuning";
            string valueXmlName = "vpPwrPerfTuning";
            System.Type valueType = typeof(string);
            Calranex.Ucs.Core.UcsVersion valueVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType valueAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            System.Nullable<uint> valueUnsetMin;
            valueUnsetMin = default(System.Nullable<uint>);
            System.Nullable<uint> valueMinLength = valueUnsetMin;
            System.Nullable<uint> valueUnsetMax;
            valueUnsetMax = default(System.Nullable<uint>);
            System.Nullable<uint> valueMaxLength = valueUnsetMax;
            // Three lower-case options, one of them being platform-default.
            string[] valueOptions = new string[] {
                    "bios",
                    "os",
                    "platform-default"};
            // The value type is string. The option list is the only restriction passed besides the
            // shared range text.
            VpPwrPerfTuningMeta = new UcsPropertyMeta(valueName, valueXmlName, valueType, valueVersion, valueAccess, valueMinLength, valueMaxLength, ((string)(null)), valueOptions, new string[] {
                        "0-4294967295"});
            string moName = "BiosVfPwrPerfTuning";
            string moXmlName = "biosVfPwrPerfTuning";
            string moRn = "Pwr-Perf-Tuning";
            Calranex.Ucs.Core.UcsVersion moVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsMoMeta.AccessType moAccess = Calranex.Ucs.Core.UcsMoMeta.AccessType.InputOutput;
            string[] moParents = new string[0];
            // Only admin is listed.
            string[] moPrivileges = new string[] {
                    "admin"};
            // Four metas in alphabetical order, with the setting meta last.
            Meta = new UcsMoMeta(moName, moXmlName, moRn, moVersion, moAccess, moParents, moPrivileges, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        DnMeta,
                        RnMeta,
                        StatusMeta,
                        VpPwrPerfTuningMeta});
        }

        /// <summary>
        /// Has no body. The object is described only by its static fields.
        /// </summary>
        public BiosVfPwrPerfTuningModular() {
        }
    }
}
