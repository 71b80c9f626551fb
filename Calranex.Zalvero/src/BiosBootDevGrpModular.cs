/*
 * Describes a boot-device group as static metadata only. Six property descriptors cover
 * description, naming, order, status and type. A class descriptor then combines them with the
 * naming template "bdg-[Order]", the single related class "BiosBootDev" and three access-level
 * strings. Order is the only writable property, and it is also the property named inside the
 * template's brackets.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;

	public class BiosBootDevGrpModular : ZalveroManagedObject
	{
        /// <summary>
        /// Descr passes 0 and 256 as its numeric pair, while Dn and Rn pass 0 and 255.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        
        /// <summary>
        /// This is the only ReadWrite descriptor here, and it passes no numeric pair. Because the
        /// template embeds [Order], the value of this property shapes each instance's naming
        /// segment.
        /// </summary>
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        
        /// <summary>
        /// Type is read-only and lists seven allowed words, so a value outside that set, such as
        /// "usb-order", is not among them.
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "bev-order", "cd-order", "fdd-order", "hdd-order", "internal-efi-shell", "network-device-order", "system-boot-order" }, new string[] { "0-4294967295" });

        
        /// <summary>
        /// The descriptor array lists the properties in alphabetical order by name. It reads the
        /// fields above it, which works only because static initializers run top to bottom.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosBootDevGrp", "biosBootDevGrp", "bdg-[Order]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Implicit, new string[] { "BiosBootDev" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, OrderMeta, RnMeta, StatusMeta, TypeMeta });

        /// <summary>
        /// The constructor sets nothing, since every descriptor is static and shared by all
        /// instances.
        /// </summary>
        public BiosBootDevGrpModular()
        {
        }
    }
}
