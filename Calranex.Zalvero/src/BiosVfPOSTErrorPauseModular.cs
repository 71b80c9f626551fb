namespace Calranex.Zalvero
{
	using System;
	using Calranex.Ucs.Core;

	/// <summary>
	/// POST error pause
	/// 
	/// Also knows as: biosVfPOSTErrorPause
	///              
	///  Describes configuration of Pause on POST Errors policy.\nPause on POST Errors: When enabled, the system pauses, and an error message appears on the console if a processor failure is detected during the POST process.
	/// </summary>
	public class BiosVfPOSTErrorPauseModular : ZalveroManagedObject
	{
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta VpPOSTErrorPauseMeta;

		public static readonly UcsMoMeta Meta;

		public BiosVfPOSTErrorPauseModular()
		{
		}

		/// <summary>
		/// All property metadata is built once here; Meta must be assigned last because it lists
		/// the property fields, which would still be null if it came first.
		/// </summary>
		static BiosVfPOSTErrorPauseModular()
		{
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });

			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });

			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

			// Both capitalised and lower-case spellings of Disabled and Enabled are listed, so a
			// value in either case is accepted; platform-default is lower-case only.
			VpPOSTErrorPauseMeta = new UcsPropertyMeta("VpPOSTErrorPause", "vpPOSTErrorPause", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

			// The rn for this object is the fixed text POST-error-pause, and read-only and user
			// may access it as well as admin.
			Meta = new UcsMoMeta("BiosVfPOSTErrorPause", "biosVfPOSTErrorPause", "POST-error-pause", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpPOSTErrorPauseMeta });
		}
	}
}
