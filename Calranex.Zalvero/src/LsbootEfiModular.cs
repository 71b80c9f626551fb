/*
 * Describes the EFI boot-device entry as static metadata only. A static constructor builds six
 * property descriptions (access, order, type and the common Dn, Rn and Status) and then wraps them
 * in one UcsMoMeta. As in other managed-object classes, the property objects must be created
 * before the class-level object that lists them.
 */
using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Calranex.Ucs.Core;
namespace Calranex.Zalvero {
	using System;
	using System.Net.Security;
	using System.Security.Cryptography.X509Certificates;
	using Calranex.Ucs.Core;

	/// <summary>
	/// The boot device selection and ordering that is not related to LOM and PCIe adapters.
	/// </summary>
	/// <remarks>
	/// <c>user</c> access is required to modify this Boot Device selection and ordering.
	/// </remarks>
	public class LsbootEfiModular : ZalveroManagedObject {
		#region Constructors
		/// <summary>
		/// Empty; the shared metadata comes from the static constructor, which runs before first
		/// static access.
		/// </summary>
		public LsbootEfiModular() {
		}
		#endregion
		#region Constructors
		static LsbootEfiModular() {
			// Access offers "read-only" as its single listed value.
			AccessMeta = new UcsPropertyMeta("Access", "access", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"read-only"}, new string[] {"0-4294967295"});
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
			// Boot order positions are given as the strings "1" to "5", not as numbers.
			OrderMeta = new UcsPropertyMeta("Order", "order", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"1", "2", "3", "4", "5"}, new string[] {"0-4294967295"});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
			// Type offers only "efi".
			TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"efi"}, new string[] {"0-4294967295"});
			// Built last so the property array holds assigned objects; "efi-read-only" is the
			// third argument, next to the class names.
			Meta = new UcsMoMeta("LsbootEfi", "lsbootEfi", "efi-read-only", _VersionMeta.Version2013e, UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { AccessMeta, DnMeta, OrderMeta, RnMeta, StatusMeta, TypeMeta });
		}
		#endregion
		#region Class Meta
		/// <summary>
		/// These static readonly fields can only be set in the static constructor above.
		/// </summary>
		public static readonly UcsPropertyMeta AccessMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta OrderMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta TypeMeta;

		public static readonly UcsMoMeta Meta;
		#endregion
	}

}
