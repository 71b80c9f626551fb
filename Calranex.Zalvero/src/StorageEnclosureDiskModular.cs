/*
 * Supplies static metadata for a read-only disk entry: twenty-one string properties gathered in
 * Meta's array and open to the admin, read-only and user roles. Most properties are free text that
 * pass only the numeric pair 0 and 510. DrivePowerPolicy uses a fixed value list, and Status uses
 * a regular expression. Slot is the single Internal property and the one named in Meta's pattern
 * disk-[Slot], yet it still appears in the array. The type adds no instance state or behaviour to
 * ZalveroManagedObject.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;

    public class StorageEnclosureDiskModular : ZalveroManagedObject
    {
        /// <summary>
        /// Numeric-sounding quantities such as block count, block size and size are typed as string
        /// with no pattern, so no shape is declared for their text beyond the 0 and 510 pair.
        /// </summary>
        public static readonly UcsPropertyMeta BlockcountMeta = new UcsPropertyMeta("Blockcount", "blockcount", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta BlocksizeMeta = new UcsPropertyMeta("Blocksize", "blocksize", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta DiskstateMeta = new UcsPropertyMeta("Diskstate", "diskstate", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// As in the other classes, Dn and Rn pass 0 and 255 rather than 0 and 510.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// This is the only enumerated property here. Its five values are lower-case words or N/A,
        /// unlike the mixed-case lists in the BIOS and status classes, and it passes null for both
        /// numeric arguments.
        /// </summary>
        public static readonly UcsPropertyMeta DrivePowerPolicyMeta = new UcsPropertyMeta("DrivePowerPolicy", "drivePowerPolicy", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "N/A", "active", "power-save", "transitioning", "unknown" }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The two expander link speeds, like the two SAS address fields below, form a numbered
        /// pair whose metadata is identical except for the name.
        /// </summary>
        public static readonly UcsPropertyMeta Expander1linkspeedMeta = new UcsPropertyMeta("Expander1linkspeed", "expander1linkspeed", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta Expander2linkspeedMeta = new UcsPropertyMeta("Expander2linkspeed", "expander2linkspeed", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta FwUpdateOperStateMeta = new UcsPropertyMeta("FwUpdateOperState", "fwUpdateOperState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta FwUpdateProgressMeta = new UcsPropertyMeta("FwUpdateProgress", "fwUpdateProgress", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta HealthMeta = new UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta OwnershipMeta = new UcsPropertyMeta("Ownership", "ownership", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta ProductIdMeta = new UcsPropertyMeta("ProductId", "productId", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta Sasaddress1Meta = new UcsPropertyMeta("Sasaddress1", "sasaddress1", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta Sasaddress2Meta = new UcsPropertyMeta("Sasaddress2", "sasaddress2", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta SizeMeta = new UcsPropertyMeta("Size", "size", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Slot is Internal, like Id in the CPU class. Meta's disk-[Slot] pattern refers to this
        /// name, so the property name and that pattern must change together.
        /// </summary>
        public static readonly UcsPropertyMeta SlotMeta = new UcsPropertyMeta("Slot", "slot", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// This uses the same pattern as the CPU status. A single word such as deleted passes
        /// through the final group alone. The longest accepted value,
        /// removed,created,modified,deleted, uses all three repeats plus a final word.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        /// This field sits after all twenty-one property fields because static initializers run in
        /// textual order. Its array follows the same alphabetical order as the declarations and
        /// includes Slot even though Slot is Internal.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageEnclosureDisk", "storageEnclosureDisk", @"disk-[Slot]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Read, new string[] { }, new string[] { @"admin", @"read-only", @"user" }, new UcsPropertyMeta[] { BlockcountMeta, BlocksizeMeta, DiskstateMeta, DnMeta, DrivePowerPolicyMeta, Expander1linkspeedMeta, Expander2linkspeedMeta, FwUpdateOperStateMeta, FwUpdateProgressMeta, HealthMeta, OwnershipMeta, ProductIdMeta, RevisionMeta, RnMeta, Sasaddress1Meta, Sasaddress2Meta, SerialMeta, SizeMeta, SlotMeta, StatusMeta, VendorMeta });

        /// <summary>
        /// The parameterless constructor has an empty body; all metadata lives in the static fields
        /// above.
        /// </summary>
        public StorageEnclosureDiskModular ()
        {
        }
    }
}
