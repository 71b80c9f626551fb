/*
 * Declares metadata for a one-time boot device object on a modular server. It covers a writable
 * device name checked by a regular expression, an admin action, a reboot-on-update flag, a
 * read-only name, and the standard Dn, Rn and Status. All descriptors carry the same version
 * constant as the class descriptor Meta, which is built last from them.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    ///<summary>
	///One Time Boot Device Modular Server
	///</summary>
	public class OneTimePrecisionBootDeviceModular : ZalveroManagedObject
	{
		
		public static readonly UcsPropertyMeta AdminActionMeta;

		public static readonly UcsPropertyMeta DeviceMeta;

		public static readonly UcsPropertyMeta DnMeta;

		public static readonly UcsPropertyMeta NameMeta;

		public static readonly UcsPropertyMeta RebootOnUpdateMeta;

		public static readonly UcsPropertyMeta RnMeta;

		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsMoMeta Meta;

		static OneTimePrecisionBootDeviceModular()
		{
			// The only listed admin action value is clear-one-time-boot-device.
			AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[]{"clear-one-time-boot-device"}, new string[]{"0-4294967295"});

			// The pattern's branches accept one alphanumeric character, two alphanumerics, or an
			// alphanumeric, up to 28 letters, digits, underscores or hyphens, and a final
			// alphanumeric. That last branch allows up to 30 characters; for example, hdd_1 fits
			// it with h, then dd_, then 1.
			DeviceMeta = new UcsPropertyMeta("Device", "device", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, @"(([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2}))", new string[]{}, new string[]{"0-4294967295"});

			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"});

			// Name is read-only, and its pattern allows up to 16 characters drawn from letters,
			// digits, hyphen, period, colon and underscore.
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"});

			// Both the Yes/No and the yes/no spellings are accepted.
			RebootOnUpdateMeta = new UcsPropertyMeta("RebootOnUpdate", "rebootOnUpdate", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"No","Yes","no","yes"}, new string[]{"0-4294967295"});

			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"});

			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"});

			Meta = new UcsMoMeta("OneTimePrecisionBootDevice", "oneTimePrecisionBootDevice", "one-time-precision-boot", _VersionMeta.Version301c, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{"admin", "read-only", "user"}, new UcsPropertyMeta[]{AdminActionMeta, DeviceMeta, DnMeta, NameMeta, RebootOnUpdateMeta, RnMeta, StatusMeta});
		}

		#region Constructors

        public OneTimePrecisionBootDeviceModular() { }
		#endregion

	}
}
