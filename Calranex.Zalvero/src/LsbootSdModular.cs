/*
 * Holds static metadata for a boot-order entry that names a local SD device. The static
 * constructor builds one UcsPropertyMeta per property, with value lists, numeric ranges or regular
 * expressions, and then combines them into the class-level UcsMoMeta. Name is the naming property
 * that fills the rn pattern.
 */
namespace Calranex.Zalvero
{
	using System;
	using Calranex.Ucs.Core;

	/// <summary>
	/// SD Device
	/// 
	/// Also knows as: lsbootSd
	///              
	///  A locally connected SD device from which the server can boot.\n
	/// </summary>
	public class LsbootSdModular : ZalveroManagedObject
	{
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta LunMeta;
		public static readonly UcsPropertyMeta NameMeta;
		public static readonly UcsPropertyMeta OrderMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta StateMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta SubtypeMeta;
		public static readonly UcsPropertyMeta TypeMeta;

		public static readonly UcsMoMeta Meta;

		public LsbootSdModular()
		{
		}

		static LsbootSdModular()
		{
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });

			// Lun uses a different version constant from the other properties. Its pattern matches
			// a decimal 0 to 255 and, because of {0,1}, also an empty value. For example, "7"
			// matches through [0-9] and "249" matches through 2[0-4][0-9].
			LunMeta = new UcsPropertyMeta("Lun", "lun", typeof(System.String), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[] {}, new string[] { "0-4294967295" });

			// A Name is 1 to 30 characters long. The first and last characters must be letters or
			// digits, and the characters between them may also be underscores or hyphens. For
			// example, "a-b" matches, but "-ab" does not.
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.NamingProperty, null, null, @"(([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2}))", new string[] {}, new string[] { "0-4294967295" });

			// Order is a uint limited by the range string to 1 through 255, unlike the full
			// 0-4294967295 range that the string properties carry.
			OrderMeta = new UcsPropertyMeta("Order", "order", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] { "1-255" });

			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });

			StateMeta = new UcsPropertyMeta("State", "state", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled" }, new string[] { "0-4294967295" });

			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

			// Subtype and Type each allow only "SDCARD".
			SubtypeMeta = new UcsPropertyMeta("Subtype", "subtype", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "SDCARD" }, new string[] { "0-4294967295" });

			TypeMeta = new UcsPropertyMeta("Type", "type", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "SDCARD" }, new string[] { "0-4294967295" });

			// The rn pattern "sd-[Name]" inserts the naming property, so a Name of "card1" gives
			// the rn "sd-card1". The object meta is ReadOnly, even though every property meta is
			// ReadWrite.
			Meta = new UcsMoMeta("LsbootSd", "lsbootSd", "sd-[Name]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, LunMeta, NameMeta, OrderMeta, RnMeta, StateMeta, StatusMeta, SubtypeMeta, TypeMeta });
		}
	}
}
