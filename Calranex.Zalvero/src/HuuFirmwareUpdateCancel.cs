/*
 * Represents a log-type managed object and moves it to and from XML; its only writable field,
 * AdminState, takes "trigger" or "triggered". The static constructor builds the property metadata
 * and the class Meta once. Setting AdminState flags bit 16 of dirtyMask0, which WriteXml checks in
 * Dirty mode to decide which attributes to emit. LoadFromXml fills the fields and the
 * extra-property map from attributes, then builds child objects through ClassFactory, which
 * WriteXml writes back through childWriteXml.
 */
namespace Calranex.Zalvero { using System.Collections.Generic; using
System.ComponentModel; using System; using System.Xml; using
Calranex.Ucs.Core; public class
HuuFirmwareUpdateCancel : ZalveroManagedObject { public const string
ADMIN_STATE_TRIGGER = "trigger"; public const string ADMIN_STATE_TRIGGERED =
"triggered"; public static readonly UcsPropertyMeta AdminStateMeta; public
static readonly UcsPropertyMeta DnMeta; public static readonly
UcsPropertyMeta RnMeta; public static readonly UcsPropertyMeta StatusMeta;
public static readonly UcsMoMeta Meta; public static readonly UcsMoMeta
ModularMeta; private string adminState; private string childAction; public
static string[] AccessPrivilege = new string[] {"admin", "user", "read-only"};
#region Constructor
static HuuFirmwareUpdateCancel()
{
	// The allowed values are the two ADMIN_STATE constants, and the length bounds are null, while
	// Dn and Rn are limited to 0–255.
	AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version152, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {ADMIN_STATE_TRIGGER, ADMIN_STATE_TRIGGERED}, new string[] {@"0-4294967295"});
	DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version152, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {@"0-4294967295"});
	RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version152, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {@"0-4294967295"});
	StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version152, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {@"0-4294967295"});
	Meta = new UcsMoMeta("HuuFirmwareUpdateCancel", "huuFirmwareUpdateCancel", "firmwareUpdateCancel", _VersionMeta.Version152, UcsMoMeta.AccessType.Log, new string[] {}, new string[]{"admin", "read-only", "user"}, new UcsPropertyMeta[] {AdminStateMeta, DnMeta, RnMeta, StatusMeta});
	ModularMeta = HuuFirmwareUpdateCancelModular.Meta;
}


#endregion
/// <summary>
/// FLD_MASK0 is 31, which is 1+2+4+8+16, so this one call flags dn, rn, status, the extra
/// properties and adminState together.
/// </summary>
public
override
void MarkDirty() { dirtyMask0 = FLD_MASK0; }

#region Property methods

/// <summary>
/// Bit 16 sits above the 1, 2, 4 and 8 bits that WriteXml tests for dn, rn, status and the extra
/// properties.
/// </summary>
private const uint FLD_MASK0_ADMINSTATE = 16;

public string AdminState
{
	get
	{
		return adminState;
	}

	set
	{
		// The flag is set even when the value does not change, so any assignment makes adminState
		// part of a Dirty write.
		dirtyMask0 |= FLD_MASK0_ADMINSTATE;
		adminState = value;
	}
}

protected internal
string ChildAction
{
	get
	{
		return childAction;
	}
}


#endregion
private const uint FLD_MASK0 = 31;

public
void AddChild(ManagedObject mo)
{
	child.Add((UcsBase)mo);
}

public

override
void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
	WriteXml(w, "huuFirmwareUpdateCancel", option);
}


public override
void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
// In Dirty mode an object with no flagged fields writes nothing at all, and its children are
// skipped too.
if (option == WriteXmlOption.Dirty && !this.IsDirty())
return;

w.WriteStartElement(localName);
if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0) { w.WriteAttributeString("adminState", adminState); }
// childAction is written only for All; any other option that is not Dirty writes every attribute
// except this one.
if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1)!=0 ) { w.WriteAttributeString("dn", dn); }
if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2)!=0 ) { w.WriteAttributeString("rn", rn); }
if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4)!=0 ) { w.WriteAttributeString("status", status); }
if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
	foreach (string xa in xtraProperty.Keys) {
		w.WriteAttributeString(CoreUtils.FirstCharLower(xa), xtraProperty[xa]);
	}
}
childWriteXml(w, option);
w.WriteEndElement();
}
public override
void LoadFromXml(XmlReader r, BaseHandle handle = null)
{
	// IsEmptyElement must be read here, because MoveToNextAttribute moves the reader onto an
	// attribute, where IsEmptyElement no longer reports the element's state.
	bool empty = r.IsEmptyElement;
SetHandle(handle);

{
	while (r.MoveToNextAttribute())
	{
		try {
		switch (r.Name) {
			case  "adminState":
			adminState = r.Value;
			break;
			case  "childAction":
			childAction = r.Value;
			break;
			case  "dn":
			dn = r.Value;
			break;
			case  "rn":
			rn = r.Value;
			break;
			case  "status":
			status = r.Value;
			break;
			default:
			// Unknown attribute names are kept with an upper-case first letter, so "fooBar"
			// becomes "FooBar", and WriteXml lowers the first letter again on output.
			xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			break;
		}
		}
                catch(Exception) {
		    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
	        }
	}

	// A self-closing element has no children and no end tag, so reading on would consume the
	// parent's nodes.
	if (empty)
		return;
}

while (r.Read())
{
	// The first end tag reached is taken as this element's own, so each child's LoadFromXml is
	// expected to stop at its own end tag.
	if (r.NodeType == XmlNodeType.EndElement)
		break;

	if (r.NodeType != XmlNodeType.Element)
		continue;

	// When no handle is given, the Zalvero model is used.
	UcsBase ch = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.Zalvero);
	child.Add(ch);
	ch.LoadFromXml(r, handle);
}
}

public
static
string MakeRn()
{
	string rn = "firmwareUpdateCancel";
	return rn;
}

}

}
