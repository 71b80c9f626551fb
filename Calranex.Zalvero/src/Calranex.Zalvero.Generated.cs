/*
 * Declares two managed-object classes that hold nothing but static metadata. Each class has one
 * UcsPropertyMeta per attribute and a UcsMoMeta that gathers those attributes together with a
 * name, a relative-name pattern, child class names and role names. Neither class has instance
 * state or logic. Their empty constructors only let instances be created, while the object's whole
 * description lives in shared static fields. In each class, Meta reads the property fields when it
 * is built, so those fields must be initialized first.
 */
namespace Calranex.Zalvero {
    /// <summary>
    /// EquipmentSharedIOModuleModular
    /// </summary>
    public class EquipmentSharedIOModuleModular: ZalveroManagedObject {
        /// <summary>
        /// Every property here follows one argument shape: a Pascal-case name, a camel-case name,
        /// the string type, Version2013e, and an access type. Next come a numeric pair (0 and 510
        /// in most cases), a null pattern, an empty value list and the single range string
        /// "0-4294967295". Only the name pair changes between most lines.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AdapterHWRevisionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AdapterHWRevision", "adapterHWRevision", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CurrentFirmwareVersionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CurrentFirmwareVersion", "currentFirmwareVersion", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescriptionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn pass 255 instead of 510 as the second number. This is the only numeric
        /// difference among the read-only string properties of this class.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta FipModeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("FipMode", "fipMode", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IscsiBootCapableMeta = new Calranex.Ucs.Core.UcsPropertyMeta("IscsiBootCapable", "iscsiBootCapable", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta LldpMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Lldp", "lldp", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ProductIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ProductId", "productId", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SerialNumberMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SerialNumber", "serialNumber", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SlotIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SlotId", "slotId", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status swaps the numeric pair for nulls and uses a pattern instead. The pattern allows
        /// up to three comma-terminated words from removed, created, modified and deleted, then at
        /// most one final word. For example, "created,modified" matches as one repetition
        /// "created," followed by the final "modified".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta UsnicCapableMeta = new Calranex.Ucs.Core.UcsPropertyMeta("UsnicCapable", "usnicCapable", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VendorMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VidMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Vid", "vid", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VntagModeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VntagMode", "vntagMode", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Meta describes the whole object. Its relative name is "shared-io-module-[Slot]", a
        /// template with a bracketed placeholder. Four child class names are listed, and the roles
        /// are admin, read-only and user. The property array names all sixteen fields above in
        /// declaration order. Static readonly initializers run in textual order, so moving this
        /// line above any property field would put null into the array. The object-level access
        /// type is ReadWrite, while every property is declared ReadOnly.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("EquipmentSharedIOModule", "equipmentSharedIOModule", "shared-io-module-[Slot]", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] {"CommEpIpmiLan", "ComputeSharedIOMbPowerStats", "ComputeSharedIOMbTempStats", "MgmtController"},new string[] {"admin", "read-only", "user"},new Calranex.Ucs.Core.UcsPropertyMeta[] { AdapterHWRevisionMeta, CurrentFirmwareVersionMeta, DescriptionMeta, DnMeta, FipModeMeta, IscsiBootCapableMeta, LldpMeta, ProductIdMeta, RnMeta, SerialNumberMeta, SlotIdMeta, StatusMeta, UsnicCapableMeta, VendorMeta, VidMeta, VntagModeMeta }
);
        /// <summary>
        /// The parameterless constructor sets nothing. All descriptive data is static and is shared
        /// by every instance.
        /// </summary>
        public EquipmentSharedIOModuleModular() {}
    }
}

namespace Calranex.Zalvero {
    /// <summary>
    /// LdapCACertificateManagementModular
    /// </summary>
    public class LdapCACertificateManagementModular: ZalveroManagedObject {
        /// <summary>
        /// BindingCertificate is limited to a fixed value list rather than a numeric pair or
        /// pattern. The list holds both capitalized and lower-case spellings of Disabled and
        /// Enabled, so either casing appears as an accepted value.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta BindingCertificateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("BindingCertificate", "bindingCertificate", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled","Enabled","disabled", "enabled"}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescriptionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// In this class Dn and Rn are ReadWrite with the same 255 limit. In the shared IO module
        /// class both are ReadOnly.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status here uses a fixed list of single words instead of the comma-separated pattern of
        /// the first class. A combined value such as "created,modified" is therefore not in this
        /// list.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The relative name "ldap-ca-cert-mgmt" has no placeholder, unlike
        /// "shared-io-module-[Slot]". The object-level access type is Read, while four of its five
        /// properties are ReadWrite. As with the first Meta, the five property fields must stay
        /// declared above this line so they are non-null when the array is built.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("LdapCACertificateManagement", "ldapCACertificateManagement", "ldap-ca-cert-mgmt", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.Read, new string[] {"DownloadLdapCACertificate","ExportLdapCACertificate","LdapCACertificate"},new string[] {"admin", "read-only", "user"},new Calranex.Ucs.Core.UcsPropertyMeta[] { BindingCertificateMeta, DescriptionMeta, DnMeta, RnMeta, StatusMeta }
);
        /// <summary>
        /// This constructor is also empty. Callers rely on the static Meta and property fields
        /// rather than on anything set per instance.
        /// </summary>
        public LdapCACertificateManagementModular() {}
    }
}
