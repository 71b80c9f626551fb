/*
 * Describes the biosVfProcessorCState setting as static metadata: four property descriptors and
 * one object descriptor, with warning 1591 for undocumented public members suppressed until the
 * restore. The value list matches the CPU frequency floor setting; the allowed roles and relative
 * name differ.
 */
#pragma warning disable 1591

namespace Calranex.Zalvero
{
	using Calranex.Ucs.Core;

	public class BiosVfProcessorCStateModular : ZalveroManagedObject
	{
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});


		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});


		/// <summary>
		/// The empty string is one of the five allowed values, so a blank status is within the
		/// list.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});


		public static readonly UcsPropertyMeta VpProcessorCStateMeta = new UcsPropertyMeta("VpProcessorCState", "vpProcessorCState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295"});


		/// <summary>
		/// Unlike the frequency floor descriptor, this admits "admin", "read-only" and "user". The
		/// relative name is the fixed "Processor-C-State", and it stays after the fields its array
		/// reads.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfProcessorCState", "biosVfProcessorCState", "Processor-C-State", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Write, new string [] {}, new string [] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpProcessorCStateMeta }
		);
	}
}

#pragma warning restore 1591
