/*
 * Holds static metadata for a disk slot endpoint. The static constructor combines six descriptors
 * into Meta, together with two related class names, ComputeServerRef and FaultInst. The naming
 * pattern takes its value from the Slot property.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;

    public class StorageEnclosureDiskSlotEpModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Health and Presence are free strings bounded by 0 and 510, with no value list. The fan
        /// module, by contrast, restricts Presence to a fixed list of strings.
        /// </summary>
        public static readonly UcsPropertyMeta HealthMeta = new UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Slot is a string, not a uint, and is the Internal-access property used by
        /// disk-slot-[Slot]. A slot value of 4 would give disk-slot-4.
        /// </summary>
        public static readonly UcsPropertyMeta SlotMeta = new UcsPropertyMeta("Slot", "slot", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0, 510, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// This is the same comma-combination pattern the fan module uses for Status, so
        /// created,deleted is an accepted form.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        static StorageEnclosureDiskSlotEpModular()
        {
            // This array fills the sixth argument of the class descriptor, where the fan module
            // passes EquipmentFan.
            string[] children = new string[] {
                "ComputeServerRef",
                "FaultInst"
            };
            // Meta is built last so that every descriptor it lists already exists, including
            // SlotMeta and StatusMeta, which are declared after Meta.
            Meta = new UcsMoMeta("StorageEnclosureDiskSlotEp", "storageEnclosureDiskSlotEp", "disk-slot-[Slot]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Write, children, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, HealthMeta, PresenceMeta, RnMeta, SlotMeta, StatusMeta });
        }
    }
}
