/*
 * Holds static metadata for a read-only managed object whose XML element, biosBootDev, is the one
 * the Fenvezo BiosBootDev class writes. Its five descriptors are all ReadOnly or Naming. The
 * static constructor gathers them into Meta after C# has run their field initializers, and Order
 * is the key in the pattern bdv-[Order].
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class BiosBootDevModular : ZalveroManagedObject
	{
		public BiosBootDevModular()
		{
		}
		//----------------------------------------------------------------------------
		static BiosBootDevModular()
		{
			Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosBootDev", "biosBootDev", "bdv-[Order]", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "read-only", "user" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DescrMeta, DnMeta, OrderMeta, RnMeta, StatusMeta });
		}

		public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;

	#region "Descr"
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});
	#endregion

	#region "Dn"
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[]{"0-4294967295"});
	#endregion

	#region "Order"
		/// <summary>
		/// The fifteen allowed Order strings, 1 through 15, are listed in text order, which is why
		/// 10 to 15 come before 2.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta OrderMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Order", "order", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"1", "10", "11", "12", "13", "14", "15", "2", "3", "4", "5", "6", "7", "8", "9" }, new string[]{"0-4294967295"});
	#endregion

	#region "Rn"
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[]{"0-4294967295"});
	#endregion

	#region "Status"
		/// <summary>
		/// Status admits a comma-separated list of up to four of removed, created, modified and
		/// deleted, or the empty string. For created,modified, the repeated group matches created
		/// followed by its comma, and the optional tail matches modified.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});
	#endregion
	}

}
