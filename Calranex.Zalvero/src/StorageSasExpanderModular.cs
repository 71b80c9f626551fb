/*
 * Builds the static metadata for a read-only managed object describing a SAS expander, whose Id is
 * the only numeric property. Every property uses ReadOnly access except Id, which uses Naming. The
 * UcsMoMeta ties Id to the bracketed part of its name pattern. The object metadata also lists
 * three related type names and grants only the read-only role.
 */
using System.Runtime.CompilerServices;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    public class StorageSasExpanderModular : ZalveroManagedObject {
        /// <summary>
        /// Static readonly and null at first; the static constructor sets each one before Meta is
        /// built from them.
        /// </summary>
        public static readonly UcsPropertyMeta DescriptionMeta = null;

        public static readonly UcsPropertyMeta DnMeta = null;

        public static readonly UcsPropertyMeta IdMeta = null;

        public static readonly UcsPropertyMeta NameMeta = null;

        public static readonly UcsPropertyMeta RnMeta = null;

        public static readonly UcsPropertyMeta SasAddressMeta = null;

        public static readonly UcsPropertyMeta StatusMeta = null;

        public static readonly UcsMoMeta Meta = null;

        #region constructor
        static StorageSasExpanderModular() {
            DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {
                        "0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {
                        "0-4294967295"});
            // Id is typed uint and is the only property with Naming access. Its range string is
            // 0-999, much narrower than the 0-4294967295 used by the string properties.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {
                        "0-999"});
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {
                        "0-4294967295"});
            SasAddressMeta = new UcsPropertyMeta("SasAddress", "sasAddress", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {
                        "0-4294967295"});
            // Status offers the same five strings as elsewhere, including the empty one, but is
            // ReadOnly here.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "", 
                        "created", 
                        "deleted", 
                        "modified", 
                        "removed"}, new string[] {
                        "0-4294967295"});

            // The [Id] in the name pattern matches IdMeta, the Naming property. The first string
            // array names FaultInst, MgmtController and StorageSasUplink, and the roles list holds
            // only read-only. Built last so the array picks up the seven assigned property fields
            // rather than nulls.
            Meta = new UcsMoMeta("StorageSasExpander", "storageSasExpander", "sas-expander-[Id]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {
                        "FaultInst", 
                        "MgmtController", 
                        "StorageSasUplink"}, new string[] {"read-only"
                        }, new UcsPropertyMeta[] {
                        DescriptionMeta, 
                        DnMeta, 
                        IdMeta, 
                        NameMeta, 
                        RnMeta, 
                        SasAddressMeta, 
                        StatusMeta});
        }

        #endregion constructor
    }

}
