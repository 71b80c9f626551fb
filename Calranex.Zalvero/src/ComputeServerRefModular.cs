/*
 * Holds static metadata for a read-only managed-object class: six property descriptors and one
 * class descriptor, all assigned once in the static constructor, with Meta built last from the
 * finished descriptors. Every property is ReadOnly except Ownership, which has Naming access and
 * whose name fills the bracketed token in the class's rn pattern.
 */
using Calranex.Ucs.Core;
namespace Calranex.Zalvero {
    public class ComputeServerRefModular : ZalveroManagedObject {
        // The Calranex.Ucs.Core.UcsPropertyMeta for each property that MO has.
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DiskstateMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OwnershipMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SlotMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        // The Calranex.Ucs.Core.UcsMoMeta for this MO.
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        /// <summary>
        /// Sets nothing, because all of the metadata is static and shared by every instance.
        /// </summary>
        public ComputeServerRefModular() {
        }
        /// <summary>
        /// Runs once per type. Only Meta depends on where it sits, since its array reads the six
        /// fields assigned before it.
        /// </summary>
        static ComputeServerRefModular() {
            // Diskstate and Slot take the pair 0 and 510, twice the 255 used for Dn and Rn, and
            // neither has a pattern or an allowed-value list.
            DiskstateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Diskstate", "diskstate", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Ownership is the only Naming property here and has no numbers, pattern or allowed
            // values, so this descriptor places nothing on it beyond the 0-4294967295 range.
            OwnershipMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Ownership", "ownership", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            SlotMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Slot", "slot", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            "",
                            "created",
                            "deleted",
                            "modified",
                            "removed"}, new string[] {
                            "0-4294967295"});
            // The rn pattern server-ref-[Ownership] puts the name of OwnershipMeta's property in
            // brackets, so renaming that property would mean changing this string as well. The
            // class is ReadOnly, passes an empty class-name list, and keeps the same three
            // strings, admin, read-only and user, as the SNMP class.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("ComputeServerRef", "computeServerRef", "server-ref-[Ownership]", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {
                    }, new string[] {
                        "admin",
                        "read-only",
                        "user"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        DiskstateMeta,
                        DnMeta,
                        OwnershipMeta,
                        RnMeta,
                        SlotMeta,
                        StatusMeta});
        }
    }
}
