using System;
using System.Collections.Generic;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
///<summary>
/// Adaptor FC port profile Modular Mo<br/>
/// Class Id: adaptorFcPortProfile<br/>
/// RN Format: fc-port<br/>
/// Managed Object Access Privileges:<br/>
/// admin: Read-only, read-only: Read-only, user: Read-only<br/>
/// Description: Adaptor-level FC configuration
///Naming Properties: ["rn"]<br/>
///</summary>
public class AdaptorFcPortProfileModular : ZalveroManagedObject {
///<summary>
/// Managed object meta info
///</summary>
public static readonly UcsMoMeta Meta;
#region ReadWriteMeta
public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null,
	new string [] {},
	new string [] {"0-4294967295"});
/// <summary>
/// Limited to 1 through 1024, the same range as LunsPerTarget.
/// </summary>
public static readonly UcsPropertyMeta IoThrottleCountMeta = new UcsPropertyMeta("IoThrottleCount", "ioThrottleCount", typeof(uint), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
	new string [] {},
	new string [] {"1-1024"});
/// <summary>
/// The range stops at 254, not 1024 like the two counts beside it.
/// </summary>
public static readonly UcsPropertyMeta LunQueueDepthMeta = new UcsPropertyMeta("LunQueueDepth", "lunQueueDepth", typeof(uint), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
	new string [] {},
	new string [] {"1-254"});
public static readonly UcsPropertyMeta LunsPerTargetMeta = new UcsPropertyMeta("LunsPerTarget", "lunsPerTarget", typeof(uint), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
	new string [] {},
	new string [] {"1-1024"});
public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null,
	new string [] {},
	new string [] {"0-4294967295"});
public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
	new string [] {"", "created", "deleted", "modified", "removed"},
	new string [] {"0-4294967295"});
#endregion ReadWriteMeta

#region ReadOnlyMeta

#endregion ReadOnlyMeta
///<summary>
/// The Meta Data for the Managed Object.
/// List has all the property metas for the Managed Object
///</summary>
static AdaptorFcPortProfileModular() 
{
	// Access is ReadWrite for admin, read-only and user, and no child classes are declared.
	Meta = new UcsMoMeta("AdaptorFcPortProfile", "adaptorFcPortProfile", "fc-port", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string [] {}, new [] {"admin", "read-only", "user"},
		new UcsPropertyMeta[] {
		DnMeta, IoThrottleCountMeta, LunQueueDepthMeta, LunsPerTargetMeta, 
		RnMeta, StatusMeta, 
	});
}
#region Constructor
public AdaptorFcPortProfileModular()  {
 }
#endregion Constructor
} // End of AdaptorFcPortProfileModular class
} // End of namespace
