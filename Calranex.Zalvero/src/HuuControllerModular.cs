/*
 * Holds static metadata for the read-only managed object huuController, whose pattern huu is fixed
 * and names no property. Its static constructor gathers four read-only descriptors into Meta after
 * C# has initialized them.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class HuuControllerModular : ZalveroManagedObject
	{
		public HuuControllerModular()
		{
		}
		//----------------------------------------------------------------------------
		static HuuControllerModular()
		{
			// The first string array lists four Huu names, whereas three of the other classes here
			// pass an empty array and AdaptorExtEthIfModular passes one.
			Meta = new Calranex.Ucs.Core.UcsMoMeta("HuuController", "huuController", "huu", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] { "HuuFirmwareCatalog", "HuuFirmwareRunning", "HuuFirmwareUpdateCancel", "HuuFirmwareUpdater" }, new string[] { "admin", "read-only", "user" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DescriptionMeta, DnMeta, RnMeta, StatusMeta });
		}

		public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;

	#region "Description"
		/// <summary>
		/// Description is given no numbers, pattern or value list, unlike Descr in
		/// BiosBootDevModular, which carries 0 and 256.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescriptionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
	#endregion

	#region "Dn"
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[]{"0-4294967295"});
	#endregion

	#region "Rn"
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[]{"0-4294967295"});
	#endregion

	#region "Status"
		/// <summary>
		/// Status here is ReadOnly, whereas writable classes such as LsbootPxeModular mark it
		/// ReadWrite with the same five values.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"", "created", "deleted", "modified", "removed" }, new string[]{"0-4294967295"});
	#endregion
	}

}
