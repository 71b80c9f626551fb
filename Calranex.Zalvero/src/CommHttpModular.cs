/*
 * Declares static metadata for one managed-object class with twelve properties, gathered into the
 * UcsMoMeta field. Most properties are strings sharing the range string 0-4294967295. Port and
 * SessionTimeout are instead typed uint and carry their own narrower range strings.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	#region CommHttpModular Class
    public class CommHttpModular : ZalveroManagedObject
    {

		#region Property Meta

		public static readonly UcsPropertyMeta ActiveSessionsMeta = new UcsPropertyMeta("ActiveSessions", "activeSessions", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled","Enabled","disabled","enabled",}, new string[]{"0-4294967295"});
		/// <summary>
		/// Descr and Name are the only properties in these files with a regular-expression pattern.
		/// Descr allows up to 256 characters from letters, digits, space and the listed
		/// punctuation, so "web svc #1" matches.
		/// </summary>
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta MaximumSessionsMeta = new UcsPropertyMeta("MaximumSessions", "maximumSessions", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern allows at most 16 letters, digits, hyphens, dots, colons or underscores, so
		/// "http-svc" matches but "http svc" does not, since space is not in the class.
		/// </summary>
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Port is a uint with range string 1-65535, so zero lies outside the listed range.
		/// </summary>
		public static readonly UcsPropertyMeta PortMeta = new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"1-65535"});
		public static readonly UcsPropertyMeta ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","none","tcp","udp",}, new string[]{"0-4294967295"});
		/// <summary>
		/// RedirectState reuses the Disabled/Enabled list of AdminState, with both spellings of
		/// each value.
		/// </summary>
		public static readonly UcsPropertyMeta RedirectStateMeta = new UcsPropertyMeta("RedirectState", "redirectState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled","Enabled","disabled","enabled",}, new string[]{"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// SessionTimeout is a uint with range string 60-10800, so 59 lies outside it while 60 and
		/// 10800 are its end points.
		/// </summary>
		public static readonly UcsPropertyMeta SessionTimeoutMeta = new UcsPropertyMeta("SessionTimeout", "sessionTimeout", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"60-10800"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"","created","deleted","modified","removed",}, new string[]{"0-4294967295"});

		public CommHttpModular()
		{
		}
		#endregion

		#region Meta
			/// <summary>
			/// Static initialisers run in textual order, so this field must stay after the twelve
			/// property fields, which it lists in declaration order. The object-level access type
			/// here is ReadOnly.
			/// </summary>
			public static readonly UcsMoMeta Meta = new UcsMoMeta("CommHttp", "commHttp", "http-svc", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{"admin","read-only","user"},
				new UcsPropertyMeta[] {
				ActiveSessionsMeta,
				AdminStateMeta,
				DescrMeta,
				DnMeta,
				MaximumSessionsMeta,
				NameMeta,
				PortMeta,
				ProtoMeta,
				RedirectStateMeta,
				RnMeta,
				SessionTimeoutMeta,
				StatusMeta,
			});

		#endregion
	}
	#endregion
}
