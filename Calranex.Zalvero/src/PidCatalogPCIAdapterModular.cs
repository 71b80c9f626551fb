/*
 * Supplies static metadata for a read-only managed object that is identified by a slot and carries
 * catalog strings such as description, device, vendor and their sub-variants. Each property gets a
 * descriptor with its name, camel-case form, version marker, access type and constraint arguments.
 * Meta bundles all ten descriptors with a naming template built on Slot. The class keeps no
 * per-instance data.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class PidCatalogPCIAdapterModular : ZalveroManagedObject
    {
        public PidCatalogPCIAdapterModular() {}

        /// <summary>
        /// Every string property here except Dn and Rn passes bounds 0 and 510; Dn and Rn pass 0
        /// and 255.
        /// </summary>
        public new static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta DeviceMeta = new UcsPropertyMeta("Device", "device", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta PidMeta = new UcsPropertyMeta("Pid", "pid", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Slot is the only property given AccessType.Naming rather than ReadOnly. Its name appears
        /// in brackets in the template that Meta receives, "pid-pciadapter-[Slot]".
        /// </summary>
        public new static readonly UcsPropertyMeta SlotMeta = new UcsPropertyMeta("Slot", "slot", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Here Status passes a regular expression instead of a value list. The expression allows
        /// up to three comma-ended words from removed, created, modified and deleted, then at most
        /// one more word, so "created,modified" fits.
        /// </summary>
        public new static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta SubdeviceMeta = new UcsPropertyMeta("Subdevice", "subdevice", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta SubvendorMeta = new UcsPropertyMeta("Subvendor", "subvendor", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta lists all ten descriptors in declaration order. It must remain below them, because
        /// static initializers run top to bottom and earlier placement would store nulls.
        /// </summary>
        public new static readonly UcsMoMeta Meta = new UcsMoMeta("PidCatalogPCIAdapter", "pidCatalogPCIAdapter", "pid-pciadapter-[Slot]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {DescriptionMeta, DeviceMeta, DnMeta, PidMeta, RnMeta, SlotMeta, StatusMeta, SubdeviceMeta, SubvendorMeta, VendorMeta});
    }
}
