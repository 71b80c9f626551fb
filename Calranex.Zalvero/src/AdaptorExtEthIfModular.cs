/*
 * Holds static metadata for the managed object whose XML name is adaptorExtEthIf; the class
 * declares no instance state or behavior beyond its base. Ten property descriptors, one per
 * attribute, record the Pascal-case and XML names, the value type, the access kind and the allowed
 * values or patterns. The static constructor gathers them into Meta. PortId is the only descriptor
 * marked Naming and is also the bracketed name in the pattern ext-eth-[PortId].
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class AdaptorExtEthIfModular : ZalveroManagedObject
	{
		public AdaptorExtEthIfModular()
		{
		}
		//----------------------------------------------------------------------------
		static AdaptorExtEthIfModular()
		{
			// C# runs the static field initializers below, in textual order, before this body.
			// Every descriptor in the array is therefore already built when Meta is assembled;
			// moving their creation into this body after this line would put nulls in the array.
			Meta = new Calranex.Ucs.Core.UcsMoMeta("AdaptorExtEthIf", "adaptorExtEthIf", "ext-eth-[PortId]", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] { "AdaptorPortProfiles" }, new string[] { "admin", "read-only", "user" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { AdminSpeedMeta, DnMeta, IfTypeMeta, LinkStateMeta, MacMeta, OperSpeedMeta, PortIdMeta, RnMeta, StatusMeta, TransportMeta });
		}

		/// <summary>
		/// Meta is assigned only in the static constructor, and readonly keeps it from changing
		/// afterwards.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;

	#region "AdminSpeed"
		/// <summary>
		/// AdminSpeed is writable and admits -, 40Gbps, 4x10Gbps or Auto. The read-only OperSpeed
		/// below admits all of these plus 10Gbps and 1Gbps, so a reported speed need not be one
		/// that can be set here.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta AdminSpeedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AdminSpeed", "adminSpeed", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"-", "40Gbps", "4x10Gbps", "Auto" }, new string[]{"0-4294967295"});
	#endregion

	#region "Dn"
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[]{"0-4294967295"});
	#endregion

	#region "IfType"
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta IfTypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"aggregation", "physical", "unknown", "virtual" }, new string[]{"0-4294967295"});
	#endregion

	#region "LinkState"
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta LinkStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("LinkState", "linkState", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"admin-down", "down", "error", "unallocated", "unavailable", "unknown", "up" }, new string[]{"0-4294967295"});
	#endregion

	#region "Mac"
		/// <summary>
		/// Mac admits five hex-digit pairs each followed by a colon and then a sixth pair, such as
		/// 00:1A:2B:3C:4D:5E, or the single value 0; both upper and lower case hex digits are
		/// accepted.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta MacMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Mac", "mac", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, "(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {}, new string[]{"0-4294967295"});
	#endregion

	#region "OperSpeed"
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta OperSpeedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("OperSpeed", "operSpeed", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"-", "10Gbps", "1Gbps", "40Gbps", "4x10Gbps", "Auto" }, new string[]{"0-4294967295"});
	#endregion

	#region "PortId"
		/// <summary>
		/// PortId admits only 0 or 1 and is the key named in Meta's ext-eth-[PortId] pattern.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta PortIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PortId", "portId", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"0", "1" }, new string[]{"0-4294967295"});
	#endregion

	#region "Rn"
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[]{"0-4294967295"});
	#endregion

	#region "Status"
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed" }, new string[]{"0-4294967295"});
	#endregion

	#region "Transport"
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta TransportMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
	#endregion
	}

}
