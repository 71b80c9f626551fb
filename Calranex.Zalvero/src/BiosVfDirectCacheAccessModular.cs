/*
 * Holds static metadata for a BIOS setting object that selects one string from a list of six
 * options. A static constructor fills the Dn, Rn, Status and setting metas, then wraps them in the
 * class-wide Meta. Meta has to be built after those four, because its array copies their current
 * references. Nothing here checks or stores values on an instance.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Xml.Schema;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// Class to represent BiosVfDirectCacheAccessModular managed object.<br />
    /// Enable the caching of IO devices (IOH and PCI card) data directly into processor cache<br />
    /// Category: BIOS
    /// </summary>
    public class BiosVfDirectCacheAccessModular : ZalveroManagedObject {

        /// <summary>
        /// Readonly statics, assigned once in the static constructor and shared by every instance.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpDirectCacheAccessMeta;
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// The runtime calls this once before the first access to the class.
        /// </summary>
        static BiosVfDirectCacheAccessModular() {
            // The two name attributes take 0 and 255 as their nullable bounds.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(255u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(255u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"});
            // The Status locals line up, in order, with the constructor parameters used inline for
            // Dn and Rn.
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
            // Built the same way as Status, but with the setting's own option list.
            string valueName = "VpDirectCacheAccess";
            string valueXmlName = "vpDirectCacheAccess";
            System.Type valueType = typeof(string);
            Calranex.Ucs.Core.UcsVersion valueVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType valueAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            System.Nullable<uint> valueUnsetMin;
            valueUnsetMin = default(System.Nullable<uint>);
            System.Nullable<uint> valueMinLength = valueUnsetMin;
            System.Nullable<uint> valueUnsetMax;
            valueUnsetMax = default(System.Nullable<uint>);
            System.Nullable<uint> valueMaxLength = valueUnsetMax;
            // Capitalised and lower-case spellings appear as separate entries, so the list holds
            // six strings, not four.
            string[] valueOptions = new string[] {
                    "Disabled",
                    "Enabled",
                    "auto",
                    "disabled",
                    "enabled",
                    "platform-default"};
            // The option list goes in the same slot that Status uses for its allowed values.
            VpDirectCacheAccessMeta = new UcsPropertyMeta(valueName, valueXmlName, valueType, valueVersion, valueAccess, valueMinLength, valueMaxLength, ((string)(null)), valueOptions, new string[] {
                        "0-4294967295"});
            string moName = "BiosVfDirectCacheAccess";
            string moXmlName = "biosVfDirectCacheAccess";
            string moRn = "Direct-Cache-Access";
            Calranex.Ucs.Core.UcsVersion moVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsMoMeta.AccessType moAccess = Calranex.Ucs.Core.UcsMoMeta.AccessType.InputOutput;
            string[] moParents = new string[0];
            // Three privilege names are listed.
            string[] moPrivileges = new string[] {
                    "admin",
                    "read-only",
                    "user"};
            // Four metas in alphabetical order, with the setting meta last.
            Meta = new UcsMoMeta(moName, moXmlName, moRn, moVersion, moAccess, moParents, moPrivileges, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        DnMeta,
                        RnMeta,
                        StatusMeta,
                        VpDirectCacheAccessMeta});
        }

        /// <summary>
        /// Empty. Instances rely on the static metadata and the base class.
        /// </summary>
        public BiosVfDirectCacheAccessModular() {
        }
    }
}
