using System;
using System.Collections.Generic;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
///<summary>
/// Ip blocking config Modular Mo<br/>
/// Class Id: ipBlocking<br/>
/// RN Format: ip-block<br/>
/// Managed Object Access Privileges:<br/>
/// admin: Read-only, read-only: Read-only, user: Read-only<br/>
/// Description: Virtual Console blocking IP configuration
///Naming Properties: ["rn"]<br/>
///</summary>
public class IpBlockingModular : ZalveroManagedObject {
///<summary>
/// Managed object meta info
///</summary>
public static readonly UcsMoMeta Meta;
#region ReadWriteMeta
/// <summary>
/// Listed in the read-write region but declared ReadOnly, so the access type comes from this
/// argument, not from the region.
/// </summary>
public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
	new string [] {},
	new string [] {"0-4294967295"});
public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null,
	new string [] {},
	new string [] {"0-4294967295"});
public static readonly UcsPropertyMeta EnableMeta = new UcsPropertyMeta("Enable", "enable", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
	new string [] {"No", "Yes", "no", "yes"},
	new string [] {"0-4294967295"});
/// <summary>
/// Unsigned and limited to 3 through 10; 2 or 11 falls outside the range.
/// </summary>
public static readonly UcsPropertyMeta FailCountMeta = new UcsPropertyMeta("FailCount", "failCount", typeof(uint), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
	new string [] {},
	new string [] {"3-10"});
/// <summary>
/// Limited to 60 through 120, the span in which the FailCount failures are counted.
/// </summary>
public static readonly UcsPropertyMeta FailWindowMeta = new UcsPropertyMeta("FailWindow", "failWindow", typeof(uint), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
	new string [] {},
	new string [] {"60-120"});
/// <summary>
/// Limited to 300 through 900, a penalty at least five times the shortest FailWindow of 60.
/// </summary>
public static readonly UcsPropertyMeta PenaltyTimeMeta = new UcsPropertyMeta("PenaltyTime", "penaltyTime", typeof(uint), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
	new string [] {},
	new string [] {"300-900"});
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
static IpBlockingModular() 
{
	// The class is read-write though every role in the header is read-only; the empty array means
	// it declares no child classes.
	Meta = new UcsMoMeta("IpBlocking", "ipBlocking", "ip-block", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string [] {}, new [] {"admin", "read-only", "user"},
		new UcsPropertyMeta[] {
		DescriptionMeta, DnMeta, EnableMeta, FailCountMeta, 
		FailWindowMeta, PenaltyTimeMeta, RnMeta, StatusMeta, 
	});
}
#region Constructor
public IpBlockingModular()  {
 }
#endregion Constructor
} // End of IpBlockingModular class
} // End of namespace
