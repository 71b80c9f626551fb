/*
 * Declares static metadata and no instance members for the password-expiration object: eight
 * property descriptors built as static fields, then one object descriptor that gathers them into
 * an array in alphabetical order. Every entry uses the Version301c constant, so the whole class
 * shares one version tag.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class AaaUserPasswordExpirationModular : ZalveroManagedObject
	{
		/// <summary>
		/// Only one enumerated value, restore-default, is listed. The 0x1feu bound is 510 in
		/// decimal, twice the 0xffu (255) used for Dn and Rn.
		/// </summary>
		public static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.Implicit, 0x0u, 0x1feu, null, new string[] {"restore-default"}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.Implicit, 0x0u, 0xffu, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The four uint settings below leave both bound slots null and narrow only the range
		/// string, here 0 to 3650 against the full 0 to 4294967295 used by the string properties.
		/// </summary>
		public static readonly UcsPropertyMeta PasswordExpiryDurationMeta = new UcsPropertyMeta("PasswordExpiryDuration", "passwordExpiryDuration", typeof(uint), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {}, new string[] {"0-3650"});
		/// <summary>
		/// Grace period and history share the same 0 to 5 range, so a value of 6 lies outside both
		/// range strings.
		/// </summary>
		public static readonly UcsPropertyMeta PasswordGracePeriodMeta = new UcsPropertyMeta("PasswordGracePeriod", "passwordGracePeriod", typeof(uint), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {}, new string[] {"0-5"});
		public static readonly UcsPropertyMeta PasswordHistoryMeta = new UcsPropertyMeta("PasswordHistory", "passwordHistory", typeof(uint), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {}, new string[] {"0-5"});
		/// <summary>
		/// The range is 0 to 15, three times the upper end of the two preceding fields.
		/// </summary>
		public static readonly UcsPropertyMeta PasswordNotificationPeriodMeta = new UcsPropertyMeta("PasswordNotificationPeriod", "passwordNotificationPeriod", typeof(uint), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {}, new string[] {"0-15"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.Implicit, 0x0u, 0xffu, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

		/// <summary>
		/// Declared last because C# runs static initializers in textual order; placed above the
		/// property fields, the array would capture null references. The second string list holds
		/// admin and user but not read-only, which three other files here include.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("AaaUserPasswordExpiration", "aaaUserPasswordExpiration", @"password-expiration", _VersionMeta.Version301c, UcsMoMeta.AccessType.Create, new string[] {}, new string[] {"admin", "user"}, new UcsPropertyMeta[] { AdminActionMeta, DnMeta, PasswordExpiryDurationMeta, PasswordGracePeriodMeta, PasswordHistoryMeta, PasswordNotificationPeriodMeta, RnMeta, StatusMeta });
	}
}
