/*
 * Declares static metadata for one managed-object class with four properties, gathered into the
 * UcsMoMeta field. Unlike the other two classes, its UcsMoMeta access type is ReadWrite and its
 * second string array names only admin.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	#region BiosVfOnboardStorageSWStackModular Class
    public class BiosVfOnboardStorageSWStackModular : ZalveroManagedObject
    {

		#region Property Meta

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"","created","deleted","modified","removed",}, new string[]{"0-4294967295"});
		/// <summary>
		/// This is the only property here beyond Dn, Rn and Status. It is read-write, and its value
		/// list has three entries, one being platform-default.
		/// </summary>
		public static readonly UcsPropertyMeta VpOnboardSCUStorageSWStackMeta = new UcsPropertyMeta("VpOnboardSCUStorageSWStack", "vpOnboardSCUStorageSWStack", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Intel RSTe","LSI SW RAID","platform-default",}, new string[]{"0-4294967295"});

		public BiosVfOnboardStorageSWStackModular()
		{
		}
		#endregion

		#region Meta
			/// <summary>
			/// This field must stay below the four property fields, since static initialisers run
			/// in textual order and an earlier position would capture nulls.
			/// </summary>
			public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfOnboardStorageSWStack", "biosVfOnboardStorageSWStack", "Onboard-SCU-Storage-SWStack", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[]{}, new string[]{"admin"},
				new UcsPropertyMeta[] {
				DnMeta,
				RnMeta,
				StatusMeta,
				VpOnboardSCUStorageSWStackMeta,
			});

		#endregion
	}
	#endregion
}
