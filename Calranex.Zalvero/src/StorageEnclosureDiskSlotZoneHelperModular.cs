/*
 * Sets up static metadata for a writable managed-object class with a fixed rn, zone-drive, and
 * eight property descriptors, all assigned once in the static constructor before the class
 * descriptor that gathers them. Only OperStatus is read-only, and the rest, including Dn, Rn and
 * Status, are ReadWrite. Unlike the other classes in this group, it lists only the string admin
 * where they list admin, read-only and user.
 */
using Calranex.Ucs.Core;
namespace Calranex.Zalvero {
    public class StorageEnclosureDiskSlotZoneHelperModular : ZalveroManagedObject {
        // The Calranex.Ucs.Core.UcsPropertyMeta for each property that MO has.
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AdminStateMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OperStatusMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OwnershipMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OwnershipControllerMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SlotListMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        // The Calranex.Ucs.Core.UcsMoMeta for this MO.
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        /// <summary>
        /// Sets nothing, because all descriptors are static fields assigned once by the static
        /// constructor.
        /// </summary>
        public StorageEnclosureDiskSlotZoneHelperModular() {
        }
        /// <summary>
        /// Runs once per type. Meta's array reads the eight fields above, so Meta's assignment has
        /// to stay after all of them.
        /// </summary>
        static StorageEnclosureDiskSlotZoneHelperModular() {
            // AdminState allows just two values, trigger and triggered, rather than the enabled
            // and disabled spellings used in the SNMP class.
            AdminStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                            "trigger",
                            "triggered"}, new string[] {
                            "0-4294967295"});
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // OperStatus is the only read-only property in this class, a free string with the pair
            // 0 and 510 and no allowed-value list.
            OperStatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("OperStatus", "operStatus", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Ownership here is a writable list of seven entries that begins with an empty entry.
            // In ComputeServerRefModular, a property with the same name is a Naming field with no
            // list, and the two descriptors are separate objects that do not affect each other.
            OwnershipMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Ownership", "ownership", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                            "",
                            "LSI-2",
                            "hotspare",
                            "none",
                            "server1",
                            "server2",
                            "shared"}, new string[] {
                            "0-4294967295"});
            // OwnershipController is writable but has no numbers, pattern or allowed values, so
            // only the 0-4294967295 range appears on it.
            OwnershipControllerMeta = new Calranex.Ucs.Core.UcsPropertyMeta("OwnershipController", "ownershipController", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // SlotList's pair is 1 and 512, and it is the only pair in these four classes whose
            // first number is not 0.
            SlotListMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SlotList", "slotList", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 1, 512, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                            "",
                            "created",
                            "deleted",
                            "modified",
                            "removed"}, new string[] {
                            "0-4294967295"});
            // Meta is built last so that its array reads the eight finished descriptors. Its rn,
            // zone-drive, has no bracketed token, which fits the absence of any Naming property in
            // this class. It passes an empty class-name list and lists only the string admin.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("StorageEnclosureDiskSlotZoneHelper", "storageEnclosureDiskSlotZoneHelper", "zone-drive", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] {
                    }, new string[] {
                        "admin"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        AdminStateMeta,
                        DnMeta,
                        OperStatusMeta,
                        OwnershipMeta,
                        OwnershipControllerMeta,
                        RnMeta,
                        SlotListMeta,
                        StatusMeta});
        }
    }
}
