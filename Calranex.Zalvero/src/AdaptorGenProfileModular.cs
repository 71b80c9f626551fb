/*
 * Declares one managed-object class purely as static metadata. Sixteen UcsPropertyMeta fields each
 * give a property name, a lower-camel form of that name, a CLR type, _VersionMeta.Version2013e, an
 * access type and further constraint arguments, and the UcsMoMeta field gathers them into one
 * class description. No instance data exists, so code that inspects this type reads the static
 * fields rather than an object.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	#region AdaptorGenProfileModular Class
    /// <summary>
    /// Adds nothing to ZalveroManagedObject beyond the static metadata below and an empty
    /// constructor.
    /// </summary>
    public class AdaptorGenProfileModular : ZalveroManagedObject
    {

		#region Property Meta

		/// <summary>
		/// The value list holds both capitalised and lower-case spellings of No and Yes, so "yes"
		/// and "Yes" each appear as an entry.
		/// </summary>
		public static readonly UcsPropertyMeta ConfigurationPendingMeta = new UcsPropertyMeta("ConfigurationPending", "configurationPending", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"No","Yes","no","yes",}, new string[]{"0-4294967295"});
		/// <summary>
		/// Dn and Rn carry the 0u and 255u pair. The read-only text properties Model, PciSlot,
		/// ProductName, Serial and Vendor carry 0u and 510u in the same positions, and the rest
		/// pass null there.
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// FipMode, Lldp and VntagMode share one Disabled/Enabled list and are the only writable
		/// properties of this object besides Dn, Rn and Status.
		/// </summary>
		public static readonly UcsPropertyMeta FipModeMeta = new UcsPropertyMeta("FipMode", "fipMode", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled","Enabled","disabled","enabled",}, new string[]{"0-4294967295"});
		/// <summary>
		/// IscsiBootSupported and UsnicSupported have an empty value list, unlike
		/// ConfigurationPending, so no listed values are attached to them here.
		/// </summary>
		public static readonly UcsPropertyMeta IscsiBootSupportedMeta = new UcsPropertyMeta("IscsiBootSupported", "iscsiBootSupported", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta LldpMeta = new UcsPropertyMeta("Lldp", "lldp", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled","Enabled","disabled","enabled",}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta PciSlotMeta = new UcsPropertyMeta("PciSlot", "pciSlot", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta ProductNameMeta = new UcsPropertyMeta("ProductName", "productName", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Status lists an empty entry first, then created, deleted, modified and removed, and the
		/// other two classes repeat this same list.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"","created","deleted","modified","removed",}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta UsnicSupportedMeta = new UcsPropertyMeta("UsnicSupported", "usnicSupported", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta VendorIdMeta = new UcsPropertyMeta("VendorId", "vendorId", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta VntagModeMeta = new UcsPropertyMeta("VntagMode", "vntagMode", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled","Enabled","disabled","enabled",}, new string[]{"0-4294967295"});

		/// <summary>
		/// Empty constructor, because all of this type's data lives in static fields.
		/// </summary>
		public AdaptorGenProfileModular()
		{
		}
		#endregion

		#region Meta
			/// <summary>
			/// Static readonly fields are initialised in textual order, so every property meta
			/// above must stay declared before this field, or the array would capture null. The
			/// array repeats all sixteen properties in declaration order.
			/// </summary>
			public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorGenProfile", "adaptorGenProfile", "general", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{"admin","read-only","user"},
				new UcsPropertyMeta[] {
				ConfigurationPendingMeta,
				DnMeta,
				FipModeMeta,
				IscsiBootSupportedMeta,
				LldpMeta,
				ModelMeta,
				PciSlotMeta,
				ProductNameMeta,
				RevisionMeta,
				RnMeta,
				SerialMeta,
				StatusMeta,
				UsnicSupportedMeta,
				VendorMeta,
				VendorIdMeta,
				VntagModeMeta,
			});

		#endregion
	}
	#endregion
}
