/*
 * Holds static metadata for the writable managed object biosVfProcessorC6Report. Its pattern,
 * Processor-C6-Report, is fixed: it has no bracketed property, and no descriptor is marked Naming.
 * The static constructor gathers the four descriptors into Meta once their field initializers have
 * run.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class BiosVfProcessorC6ReportModular : ZalveroManagedObject
	{
		public BiosVfProcessorC6ReportModular()
		{
		}
		//----------------------------------------------------------------------------
		static BiosVfProcessorC6ReportModular()
		{
			Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfProcessorC6Report", "biosVfProcessorC6Report", "Processor-C6-Report", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "read-only", "user" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpProcessorC6ReportMeta });
		}

		public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;

	#region "Dn"
		/// <summary>
		/// Dn and Rn are the only descriptors here given the numbers 0 and 255; the others pass
		/// null in those two positions.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[]{"0-4294967295"});
	#endregion

	#region "Rn"
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[]{"0-4294967295"});
	#endregion

	#region "Status"
		/// <summary>
		/// The empty string is one of the allowed Status values, alongside created, deleted,
		/// modified and removed.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed" }, new string[]{"0-4294967295"});
	#endregion

	#region "VpProcessorC6Report"
		/// <summary>
		/// Enabled and Disabled are each listed in both capitalizations as separate allowed values,
		/// plus platform-default.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpProcessorC6ReportMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpProcessorC6Report", "vpProcessorC6Report", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[]{"0-4294967295"});
	#endregion
	}

}
