using System;
using System.Collections.Generic;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
///<summary>
/// Huu Firmware Upgrade Status Modular Mo<br/>
/// Class Id: huuFirmwareUpdateStatus<br/>
/// RN Format: updateStatus<br/>
/// Managed Object Access Privileges:<br/>
/// admin: Read-only, read-only: Read-only, user: Read-only<br/>
/// Description: The update status of the Host Upgrade Utility.
///Naming Properties: ["rn"]<br/>
///</summary>
public class HuuFirmwareUpdateStatusModular : ZalveroManagedObject {
///<summary>
/// Managed object meta info
///</summary>
public static readonly UcsMoMeta Meta;
#region ReadWriteMeta

#endregion

#region ReadOnlyMeta
/// <summary>
/// Read-only like every property here; the 0x0 and 0x1fe bounds are passed as the fourth and fifth
/// arguments, the same pair used for the version, status and time strings below.
/// </summary>
public static readonly UcsPropertyMeta CurrentTimeMeta = new UcsPropertyMeta("CurrentTime", "currentTime", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null,
	new string [] {},
	new string [] {"0-4294967295"});
public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0xff, null,
	new string [] {},
	new string [] {"0-4294967295"});
public static readonly UcsPropertyMeta HuuImageVersionMeta = new UcsPropertyMeta("HuuImageVersion", "huuImageVersion", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null,
	new string [] {},
	new string [] {"0-4294967295"});
public static readonly UcsPropertyMeta OverallStatusMeta = new UcsPropertyMeta("OverallStatus", "overallStatus", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null,
	new string [] {},
	new string [] {"0-4294967295"});
/// <summary>
/// Rn and Dn take 0x0 and 0xff as bounds, narrower than the 0x1fe used for the status and time
/// strings.
/// </summary>
public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0xff, null,
	new string [] {},
	new string [] {"0-4294967295"});
/// <summary>
/// The empty string is one of the allowed values, so an unset status still validates.
/// </summary>
public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
	new string [] {"", "created", "deleted", "modified", "removed"},
	new string [] {"0-4294967295"});
public static readonly UcsPropertyMeta UpdateEndTimeMeta = new UcsPropertyMeta("UpdateEndTime", "updateEndTime", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null,
	new string [] {},
	new string [] {"0-4294967295"});
public static readonly UcsPropertyMeta UpdateStartTimeMeta = new UcsPropertyMeta("UpdateStartTime", "updateStartTime", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null,
	new string [] {},
	new string [] {"0-4294967295"});
#endregion ReadOnlyMeta
///<summary>
/// The Meta Data for the Managed Object.
/// List has all the property metas for the Managed Object
///</summary>
static HuuFirmwareUpdateStatusModular() 
{
	// The object is read-only and lists HuuUpdateComponentStatus as its only child class; the
	// property array must name every meta above or that property is left out of the object's
	// description.
	Meta = new UcsMoMeta("HuuFirmwareUpdateStatus", "huuFirmwareUpdateStatus", "updateStatus", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new [] {"HuuUpdateComponentStatus"}, new [] {"admin", "read-only", "user"},
		new UcsPropertyMeta[] {
		CurrentTimeMeta, DnMeta, HuuImageVersionMeta, OverallStatusMeta, RnMeta, StatusMeta, UpdateEndTimeMeta, 
		UpdateStartTimeMeta, 
	});
}
#region Constructor
public HuuFirmwareUpdateStatusModular()  {
 }
#endregion Constructor
} // End of HuuFirmwareUpdateStatusModular class
} // End of namespace
