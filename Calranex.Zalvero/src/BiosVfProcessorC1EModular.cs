/*
 * Provides static metadata for a BIOS setting object with a five-entry option list. The static
 * constructor creates the Dn, Rn, Status and setting metas, then bundles them into Meta. Meta
 * comes last because its array stores whatever references those fields hold at that point. Three
 * privileges are listed.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Xml.Schema;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// Class to represent BiosVfProcessorC1EModular managed object.<br />
    /// The mode of the C1E power state of the processors.<br />
    /// Category: BIOS
    /// </summary>
    public class BiosVfProcessorC1EModular : ZalveroManagedObject {

        /// <summary>
        /// Readonly statics, set once in the static constructor and common to every instance.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpProcessorC1EMeta;
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// The runtime executes this once, before any instance or static field is used.
        /// </summary>
        static BiosVfProcessorC1EModular() {
            // The name attributes carry 0 and 255 as nullable bounds. The other two leave those
            // slots null.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(255u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(255u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"});
            // Each Status local fills one constructor parameter, in the same order as the inline
            // calls above.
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
            // Built the same way as Status, with the setting's own names and options.
            string valueName = "VpProcessorC1E";
            string valueXmlName = "vpProcessorC1E";
            System.Type valueType = typeof(string);
            Calranex.Ucs.Core.UcsVersion valueVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType valueAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            System.Nullable<uint> valueUnsetMin;
            valueUnsetMin = default(System.Nullable<uint>);
            System.Nullable<uint> valueMinLength = valueUnsetMin;
            System.Nullable<uint> valueUnsetMax;
            valueUnsetMax = default(System.Nullable<uint>);
            System.Nullable<uint> valueMaxLength = valueUnsetMax;
            // Enabled and Disabled each appear in two spellings, one capitalised and one
            // lower-case, as separate entries.
            string[] valueOptions = new string[] {
                    "Disabled",
                    "Enabled",
                    "disabled",
                    "enabled",
                    "platform-default"};
            // The five options take the allowed-values slot. The range string is the same
            // 0-4294967295 used everywhere here.
            VpProcessorC1EMeta = new UcsPropertyMeta(valueName, valueXmlName, valueType, valueVersion, valueAccess, valueMinLength, valueMaxLength, ((string)(null)), valueOptions, new string[] {
                        "0-4294967295"});
            string moName = "BiosVfProcessorC1E";
            string moXmlName = "biosVfProcessorC1E";
            string moRn = "Processor-C1E";
            Calranex.Ucs.Core.UcsVersion moVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsMoMeta.AccessType moAccess = Calranex.Ucs.Core.UcsMoMeta.AccessType.InputOutput;
            string[] moParents = new string[0];
            // Three privilege names are listed.
            string[] moPrivileges = new string[] {
                    "admin",
                    "read-only",
                    "user"};
            // Four metas, in alphabetical order.
            Meta = new UcsMoMeta(moName, moXmlName, moRn, moVersion, moAccess, moParents, moPrivileges, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        DnMeta,
                        RnMeta,
                        StatusMeta,
                        VpProcessorC1EMeta});
        }

        /// <summary>
        /// Empty constructor. Instances hold no extra state.
        /// </summary>
        public BiosVfProcessorC1EModular() {
        }
    }
}
