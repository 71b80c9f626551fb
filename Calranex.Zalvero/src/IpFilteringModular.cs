/*
 * Builds the static metadata for a read-write managed object with nine string properties: an
 * action field, an enable flag, four filter slots, and Dn, Rn and Status. Every property and the
 * object itself carry Version301c. The static constructor assigns each UcsPropertyMeta in
 * alphabetical order. It then builds the UcsMoMeta, whose property array keeps that same order, so
 * a new property needs a field, an assignment and an entry in that array.
 */
using System.Runtime.CompilerServices;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    public class IpFilteringModular : ZalveroManagedObject {
        /// <summary>
        /// Null until the static constructor assigns it; being readonly, it stays fixed for the
        /// life of the process once set.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta = null;

        public static readonly UcsPropertyMeta DnMeta = null;

        public static readonly UcsPropertyMeta EnableMeta = null;

        public static readonly UcsPropertyMeta Filter1Meta = null;

        public static readonly UcsPropertyMeta Filter2Meta = null;

        public static readonly UcsPropertyMeta Filter3Meta = null;

        public static readonly UcsPropertyMeta Filter4Meta = null;

        public static readonly UcsPropertyMeta RnMeta = null;

        public static readonly UcsPropertyMeta StatusMeta = null;

        public static readonly UcsMoMeta Meta = null;

        #region constructor
        static IpFilteringModular() {
            // AdminAction passes 0 and 510 where Dn and Rn pass 0 and 255. Its strings are
            // clearAll plus one clear entry per filter slot, clearFilter1 to clearFilter4, which
            // line up with Filter1Meta to Filter4Meta.
            AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {
                        "clearAll", 
                        "clearFilter1", 
                        "clearFilter2", 
                        "clearFilter3", 
                        "clearFilter4"}, new string[] {
                        "0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {
                        "0-4294967295"});
            // Enable lists Yes and No in both capitalisations, uppercase first in ordinal order.
            EnableMeta = new UcsPropertyMeta("Enable", "enable", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "No", 
                        "Yes", 
                        "no", 
                        "yes"}, new string[] {
                        "0-4294967295"});
            // The four filter properties pass null bounds and an empty string list, so unlike
            // Enable and AdminAction they name no fixed values; only the range string is given.
            Filter1Meta = new UcsPropertyMeta("Filter1", "filter1", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {
                        "0-4294967295"});
            Filter2Meta = new UcsPropertyMeta("Filter2", "filter2", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {
                        "0-4294967295"});
            Filter3Meta = new UcsPropertyMeta("Filter3", "filter3", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {
                        "0-4294967295"});
            Filter4Meta = new UcsPropertyMeta("Filter4", "filter4", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {
                        "0-4294967295"});
            // The empty string is the first Status entry, listed alongside created, deleted,
            // modified and removed.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "", 
                        "created", 
                        "deleted", 
                        "modified", 
                        "removed"}, new string[] {
                        "0-4294967295"});

            // Assembled after all nine property fields are set, because the array reads them now;
            // the ip-filter string has no bracketed part, unlike a pattern such as
            // sas-expander-[Id].
            Meta = new UcsMoMeta("IpFiltering", "ipFiltering", "ip-filter", _VersionMeta.Version301c, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {
                        "admin", 
                        "read-only", 
                        "user"}, new UcsPropertyMeta[] {
                        AdminActionMeta, 
                        DnMeta, 
                        EnableMeta, 
                        Filter1Meta, 
                        Filter2Meta, 
                        Filter3Meta, 
                        Filter4Meta, 
                        RnMeta, 
                        StatusMeta});
        }

        #endregion constructor
    }

}
