/*
 * Describes the chassis locator LED managed object purely as static metadata. Each property gets a
 * UcsPropertyMeta with its wire name, CLR type, access type and allowed values or range. The
 * static constructor then bundles them into Meta with the class id, the "chassis-locator-led" RN
 * and the privilege names. C# runs the static field initializers before the static constructor
 * body, so every property meta is already built when Meta collects them.
 */
using System;
using System.Collections.Generic;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
///<summary>
/// Chassis locator LED Modular Mo<br/>
/// Class Id: equipmentChassisLocatorLed<br/>
/// RN Format: chassis-locator-led<br/>
/// Managed Object Access Privileges:<br/>
/// admin: Read-only, read-only: Read-only, user: Read-only<br/>
/// Description: Chassis locator LED
///Naming Properties: ["rn"]<br/>
///</summary>
public class EquipmentChassisLocatorLedModular : ZalveroManagedObject {
///<summary>
/// Managed object meta info
///</summary>
public static readonly UcsMoMeta Meta;
#region ReadWriteMeta

#endregion ReadWriteMeta

#region ReadOnlyMeta
/// <summary>
/// AdminState is the one LED-specific property declared ReadWrite, and it accepts only "inactive",
/// "off" and "on".
/// </summary>
public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
	new string [] {"inactive", "off", "on"},
	new string [] {"0-4294967295"});
/// <summary>
/// Color is read-only and limited to five named values, one of which is "unknown".
/// </summary>
public static readonly UcsPropertyMeta ColorMeta = new UcsPropertyMeta("Color", "color", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
	new string [] {"amber", "blue", "green", "red", "unknown"},
	new string [] {"0-4294967295"});
public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null,
	new string [] {},
	new string [] {"0-4294967295"});
/// <summary>
/// Id is a read-only uint spanning the full 32-bit range 0-4294967295.
/// </summary>
public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
	new string [] {},
	new string [] {"0-4294967295"});
public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x200, null,
	new string [] {},
	new string [] {"0-4294967295"});
/// <summary>
/// OperState allows values AdminState does not, such as "blinking", "eth" and "fc", so a reported
/// state need not be one that can be set.
/// </summary>
public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
	new string [] {"blinking", "eth", "fc", "off", "on", "unknown"},
	new string [] {"0-4294967295"});
public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null,
	new string [] {},
	new string [] {"0-4294967295"});
public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), 
	_VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
	new string [] {"", "created", "deleted", "modified", "removed"},
	new string [] {"0-4294967295"});
#endregion ReadOnlyMeta
///<summary>
/// The Meta Data for the Managed Object.
/// List has all the property metas for the Managed Object
///</summary>
static EquipmentChassisLocatorLedModular() 
{
	// Lists every property meta declared above once, in alphabetical order; a meta left out of
	// this array is not part of Meta.
	Meta = new UcsMoMeta("EquipmentChassisLocatorLed", "equipmentChassisLocatorLed", "chassis-locator-led", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string [] {}, new [] {"admin", "read-only", "user"},
		new UcsPropertyMeta[] {
		AdminStateMeta, ColorMeta, DnMeta, IdMeta, 
		NameMeta, OperStateMeta, RnMeta, StatusMeta, 
	});
}
#region Constructor
/// <summary>
/// Does nothing beyond the base constructor, since all descriptive data is static.
/// </summary>
public EquipmentChassisLocatorLedModular()  {
 }
#endregion Constructor
} // End of EquipmentChassisLocatorLedModular class
} // End of namespace
