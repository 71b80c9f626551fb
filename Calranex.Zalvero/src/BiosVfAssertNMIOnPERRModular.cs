/*
 * Describes, as static metadata, a BIOS token managed object whose value property takes one of a
 * fixed set of strings, alongside the usual Dn, Rn and Status properties. The static constructor
 * builds each property descriptor first and then the class descriptor, which lists them. For that
 * reason the property fields must be assigned before Meta.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    ///<summary>
	///BIOS Tokens
	///</summary>
	public class BiosVfAssertNMIOnPERRModular : ZalveroManagedObject
	{
		
		public static readonly UcsPropertyMeta DnMeta;

		public static readonly UcsPropertyMeta RnMeta;

		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsPropertyMeta VpAssertNMIOnPERRMeta;

		public static readonly UcsMoMeta Meta;

		/// <summary>
		/// Runs once, before the type is first used; every field is readonly, so these are the only
		/// assignments they ever receive.
		/// </summary>
		static BiosVfAssertNMIOnPERRModular()
		{
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"});

			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"});

			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"});

			// The allowed values accept both capitalizations of Enabled and Disabled, plus
			// platform-default.
			VpAssertNMIOnPERRMeta = new UcsPropertyMeta("VpAssertNMIOnPERR", "vpAssertNMIOnPERR", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"Disabled","Enabled","disabled","enabled","platform-default"}, new string[]{"0-4294967295"});

			Meta = new UcsMoMeta("BiosVfAssertNMIOnPERR", "biosVfAssertNMIOnPERR", "Assert-NMI-on-PERR", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{"admin", "read-only", "user"}, new UcsPropertyMeta[]{DnMeta, RnMeta, StatusMeta, VpAssertNMIOnPERRMeta});
		}

		#region Constructors

        public BiosVfAssertNMIOnPERRModular() { }
		#endregion

	}
}
