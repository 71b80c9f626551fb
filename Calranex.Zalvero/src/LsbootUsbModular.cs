using System;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero {
/// <summary>
/// Metadata-only managed object for a USB boot device entry. Type allows only "USB", and Subtype
/// narrows it to cd, fdd or hdd, or empty. Order is limited to 1 through 255.
/// </summary>
public class LsbootUsbModular : ZalveroManagedObject {


	/// <summary>
	/// This property (Dn) has min and max length constraint. The range should be between 0 and 255.
	/// </summary>
	public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});


	/// <summary>
	/// This property (Name) has a regular expression constraint. The regular expression constraint is (([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2})).
	/// </summary>
	public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, "(([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2}))", new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// This property (Order) has max and min value constraint. The range of this property is 1 to 255.
	/// </summary>
	public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-255"});


	/// <summary>
	/// This property (Rn) has min and max length constraint. The range should be between 0 and 255.
	/// </summary>
	public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});


	/// <summary>
	/// This property (State) has enumerated values defined.
	/// </summary>
	public static readonly UcsPropertyMeta StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});


	/// <summary>
	/// Status accepts an empty string or created, deleted, modified or removed. No other value is
	/// in the allowed list.
	/// </summary>
	public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});


	/// <summary>
	/// This property (Subtype) has enumerated values defined.
	/// </summary>
	public static readonly UcsPropertyMeta SubtypeMeta = new UcsPropertyMeta("Subtype", "subtype", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "usb-cd", "usb-fdd", "usb-hdd"}, new string[] {"0-4294967295"});


	/// <summary>
	/// This property (Type) has enumerated values defined.
	/// </summary>
	public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"USB"}, new string[] {"0-4294967295"});


	/// <summary>
	/// The relative name is built from Name, so a Name of "cd1" gives "usb-cd1". Name is read-only,
	/// which fixes the relative name once the object exists. The Name pattern allows 1 to 30
	/// characters, for example 1 + 28 + 1. The first and last characters must be letters or digits,
	/// and the inner characters may also be underscore or hyphen. State lists both capitalised and
	/// lower-case spellings, so both forms pass.
	/// </summary>
	public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootUsb", "lsbootUsb", "usb-[Name]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { DnMeta, NameMeta, OrderMeta, RnMeta, StateMeta, StatusMeta, SubtypeMeta, TypeMeta }
	);

	/// <summary>
	/// LsbootUsb constructor.
	/// </summary>
	public LsbootUsbModular() {
	}

}
}
