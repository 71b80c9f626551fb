using Calranex.Ucs.Core;


namespace Calranex.Zalvero {
/// <summary>
/// Metadata-only managed object for a Fibre Channel adapter receive queue profile. All rules live
/// in the static meta fields, and the constructor sets nothing. The property list in Meta must name
/// every property meta declared here.
/// </summary>
public class AdaptorFcRecvQueueProfileModular : ZalveroManagedObject {


	/// <summary>
	/// This property (Dn) has min and max length constraint. The range should be between 0 and 255.
	/// </summary>
	public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});


	/// <summary>
	/// This property (RingSize) has max and min value constarint. The range of this property is 64 to 128.
	/// </summary>
	public static readonly UcsPropertyMeta RingSizeMeta = new UcsPropertyMeta("RingSize", "ringSize", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"64-128"});


	/// <summary>
	/// This property (Rn) has min and max length constraint. The range should be between 0 and 255.
	/// </summary>
	public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});


	/// <summary>
	/// This property (Status) has enumerated values defined.
	/// </summary>
	public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});


	/// <summary>
	/// The relative name is the fixed "fc-rcv-q" with no bracketed property, so one parent can hold
	/// only one such profile. RingSize must stay within 64 to 128. Roles admin, read-only and user
	/// are listed as permitted.
	/// </summary>
	public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFcRecvQueueProfile", "adaptorFcRecvQueueProfile", "fc-rcv-q", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { DnMeta, RingSizeMeta, RnMeta, StatusMeta }
	);

	/// <summary>
	/// AdaptorFcRecvQueueProfile constructor.
	/// </summary>
	public AdaptorFcRecvQueueProfileModular() {
	}

}
}
