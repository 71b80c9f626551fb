using System;
using System.Collections.Generic;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
///<summary>
/// Bios VfOnboardNIC Modular Mo<br/>
/// Class Id: biosVfOnboardNIC<br/>
/// RN Format: Onboard-NIC<br/>
/// Managed Object Access Privileges:<br/>
/// admin: Read-only<br/>
/// Description: The Onboard NIC Virtual Presence setting controls whether the system OS BIOS presents the Ethernet ports embedded on the motherboard as available devices. If this parameter is disabled, the BIOS will not expose the device. If this parameter is enabled, the BIOS will expose the device. Platform Default refers to the enabled or disabled state currently operating on the device.
///Naming Properties: ["rn"]<br/>
///</summary>
public class BiosVfOnboardNICModular : ZalveroManagedObject {
///<summary>
/// Managed object meta info
///</summary>
public static readonly UcsMoMeta Meta;
#region ReadWriteMeta
public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null,
	new string [] {},
	new string [] {"0-4294967295"});
public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null,
	new string [] {},
	new string [] {"0-4294967295"});
public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
	new string [] {"", "created", "deleted", "modified", "removed"},
	new string [] {"0-4294967295"});
/// <summary>
/// Both case forms are accepted, so "Enabled" and "enabled" are separate allowed strings;
/// platform-default has only a lowercase form.
/// </summary>
public static readonly UcsPropertyMeta VpOnboard10GbitLOMMeta = new UcsPropertyMeta("VpOnboard10GbitLOM", "vpOnboard10GbitLOM", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
	new string [] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"},
	new string [] {"0-4294967295"});
/// <summary>
/// The same five values as the 10-gigabit setting, kept in step so both ports accept the same
/// input.
/// </summary>
public static readonly UcsPropertyMeta VpOnboardGbitLOMMeta = new UcsPropertyMeta("VpOnboardGbitLOM", "vpOnboardGbitLOM", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
	new string [] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"},
	new string [] {"0-4294967295"});
#endregion ReadWriteMeta

#region ReadOnlyMeta

#endregion ReadOnlyMeta
///<summary>
/// The Meta Data for the Managed Object.
/// List has all the property metas for the Managed Object
///</summary>
static BiosVfOnboardNICModular() 
{
	// Only the admin role is listed, unlike the other objects here, which also allow read-only and
	// user.
	Meta = new UcsMoMeta("BiosVfOnboardNIC", "biosVfOnboardNIC", "Onboard-NIC", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string [] {}, new [] {"admin"},
		new UcsPropertyMeta[] {
		DnMeta, RnMeta, StatusMeta, VpOnboard10GbitLOMMeta, 
		VpOnboardGbitLOMMeta, 
	});
}
#region Constructor
public BiosVfOnboardNICModular()  {
 }
#endregion Constructor
} // End of BiosVfOnboardNICModular class
} // End of namespace
