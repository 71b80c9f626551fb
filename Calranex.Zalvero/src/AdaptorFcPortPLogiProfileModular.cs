using System;
using System.Collections.Generic;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
///<summary>
/// Adaptor FC port plogi profile Modular Mo<br/>
/// Class Id: adaptorFcPortPLogiProfile<br/>
/// RN Format: fc-port-plogi<br/>
/// Managed Object Access Privileges:<br/>
/// admin: Read-only, read-only: Read-only, user: Read-only<br/>
/// Description: Adaptor-level FC configuration
///Naming Properties: ["rn"]<br/>
///</summary>
public class AdaptorFcPortPLogiProfileModular : ZalveroManagedObject {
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
/// Zero is allowed, which permits no retries; 255 is the upper bound.
/// </summary>
public static readonly UcsPropertyMeta RetriesMeta = new UcsPropertyMeta("Retries", "retries", typeof(uint), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
	new string [] {},
	new string [] {"0-255"});
public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null,
	new string [] {},
	new string [] {"0-4294967295"});
public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
	new string [] {"", "created", "deleted", "modified", "removed"},
	new string [] {"0-4294967295"});
/// <summary>
/// Limited to 1000 through 255000, so the top value is 255 times the bottom one.
/// </summary>
public static readonly UcsPropertyMeta TimeoutMeta = new UcsPropertyMeta("Timeout", "timeout", typeof(uint), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
	new string [] {},
	new string [] {"1000-255000"});
#endregion ReadWriteMeta

#region ReadOnlyMeta

#endregion ReadOnlyMeta
///<summary>
/// The Meta Data for the Managed Object.
/// List has all the property metas for the Managed Object
///</summary>
static AdaptorFcPortPLogiProfileModular() 
{
	// Declares no child classes; the property array must keep all five metas for them to be
	// described.
	Meta = new UcsMoMeta("AdaptorFcPortPLogiProfile", "adaptorFcPortPLogiProfile", "fc-port-plogi", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string [] {}, new [] {"admin", "read-only", "user"},
		new UcsPropertyMeta[] {
		DnMeta, RetriesMeta, RnMeta, StatusMeta, 
		TimeoutMeta, 
	});
}
#region Constructor
public AdaptorFcPortPLogiProfileModular()  {
 }
#endregion Constructor
} // End of AdaptorFcPortPLogiProfileModular class
} // End of namespace
