/*
 * Holds static metadata for the writable managed object lsbootPxe, keyed by Name through the
 * pattern pxe-[Name]. The static constructor gathers ten descriptors into Meta after C# has run
 * their field initializers. Most are strings constrained by patterns or value lists, while Order
 * alone is typed uint.
 */
using Calranex.Ucs.Core;
using System;

namespace Calranex.Zalvero
{
	public class LsbootPxeModular : ZalveroManagedObject
	{
		public LsbootPxeModular()
		{
		}
		//----------------------------------------------------------------------------
		static LsbootPxeModular()
		{
			Meta = new Calranex.Ucs.Core.UcsMoMeta("LsbootPxe", "lsbootPxe", "pxe-[Name]", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "read-only", "user" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DnMeta, NameMeta, OrderMeta, PortMeta, RnMeta, SlotMeta, StateMeta, StatusMeta, SubtypeMeta, TypeMeta });
		}

		public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;

	#region "Dn"
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[]{"0-4294967295"});
	#endregion

	#region "Name"
		/// <summary>
		/// Name admits one alphanumeric character, or 2 to 30 characters that start and end
		/// alphanumeric with letters, digits, underscores or hyphens between. For pxe_1, the second
		/// branch matches p, then xe_, then 1.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, "(([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2}))", new string[] {}, new string[]{"0-4294967295"});
	#endregion

	#region "Order"
		/// <summary>
		/// Order is the only uint descriptor and the only one whose range is 1-255 rather than
		/// 0-4294967295, the full uint span.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta OrderMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Order", "order", typeof(uint), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[]{"1-255"});
	#endregion

	#region "Port"
		/// <summary>
		/// Port admits 0 to 255 or nothing. The branches cover 0-9, 10-99, 100-199, 200-249 and
		/// 250-255, so 237 matches 2[0-4][0-9], while 256 fits no branch as a whole.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta PortMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Port", "port", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, "([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[] {}, new string[]{"0-4294967295"});
	#endregion

	#region "Rn"
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[]{"0-4294967295"});
	#endregion

	#region "Slot"
		/// <summary>
		/// Slot admits 1 to 255, the names L, MLOM, SIOC1, SIOC2, IOESlot1 and IOESlot2, or
		/// nothing. Its numeric branches start at [1-9], so unlike Port a lone 0 is not among its
		/// alternatives.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta SlotMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Slot", "slot", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, "([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]|L|MLOM|SIOC1|SIOC2|IOESlot1|IOESlot2){0,1}", new string[] {}, new string[]{"0-4294967295"});
	#endregion

	#region "State"
		/// <summary>
		/// State lists Enabled and Disabled in both capitalizations as four separate values.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta StateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled" }, new string[]{"0-4294967295"});
	#endregion

	#region "Status"
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed" }, new string[]{"0-4294967295"});
	#endregion

	#region "Subtype"
		/// <summary>
		/// Subtype and Type below each list PXE as their single allowed value.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta SubtypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Subtype", "subtype", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"PXE" }, new string[]{"0-4294967295"});
	#endregion

	#region "Type"
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta TypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"PXE" }, new string[]{"0-4294967295"});
	#endregion
	}

}
