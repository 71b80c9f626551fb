/*
 * Holds a read-only snapshot of a firmware update: the image version, the overall status, and the
 * start, end and current times, all kept as strings. Only LoadFromXml fills these fields, first
 * from attributes and then from child elements built through ClassFactory; the metadata names
 * HuuUpdateComponentStatus as the allowed child class. WriteXml emits attributes only in All mode,
 * so any other mode writes a bare element that holds just the serialized children. There are no
 * setters, so MarkDirty is the only code in this class that sets dirty bits.
 */
namespace Calranex.Zalvero { using System.Collections.Generic; using
System.ComponentModel; using System; using System.Xml; using
Calranex.Ucs.Core; public class
HuuFirmwareUpdateStatus : ZalveroManagedObject { public static readonly
UcsPropertyMeta CurrentTimeMeta; public static readonly UcsPropertyMeta DnMeta;
public static readonly UcsPropertyMeta HuuImageVersionMeta; public static
readonly UcsPropertyMeta OverallStatusMeta; public static readonly
UcsPropertyMeta RnMeta; public static readonly UcsPropertyMeta StatusMeta;
public static readonly UcsPropertyMeta UpdateEndTimeMeta; public static readonly
UcsPropertyMeta UpdateStartTimeMeta; public static readonly UcsMoMeta Meta;
public static readonly UcsMoMeta ModularMeta; private string childAction;
private string currentTime; private string huuImageVersion; private string
overallStatus; private string updateEndTime; private string updateStartTime;
public static string[] AccessPrivilege = new string[] {"admin", "user",
"read-only"};
#region Constructor
static HuuFirmwareUpdateStatus()
{
	// Text fields are bounded to 0–510 characters and Dn and Rn to 0–255; every property is
	// ReadOnly and shares the same version entry.
	CurrentTimeMeta = new UcsPropertyMeta("CurrentTime", "currentTime", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {@"0-4294967295"});
	DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {@"0-4294967295"});
	HuuImageVersionMeta = new UcsPropertyMeta("HuuImageVersion", "huuImageVersion", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {@"0-4294967295"});
	OverallStatusMeta = new UcsPropertyMeta("OverallStatus", "overallStatus", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {@"0-4294967295"});
	RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {@"0-4294967295"});
	StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {@"0-4294967295"});
	UpdateEndTimeMeta = new UcsPropertyMeta("UpdateEndTime", "updateEndTime", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {@"0-4294967295"});
	UpdateStartTimeMeta = new UcsPropertyMeta("UpdateStartTime", "updateStartTime", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {@"0-4294967295"});
	// AccessType.Read and the single allowed child class set this object apart from the writable
	// ones, and the third argument is the same "updateStatus" that MakeRn returns.
	Meta = new UcsMoMeta("HuuFirmwareUpdateStatus", "huuFirmwareUpdateStatus", "updateStatus", _VersionMeta.Version151f, UcsMoMeta.AccessType.Read, new string[] {"HuuUpdateComponentStatus"}, new string[]{"admin", "read-only", "user"}, new UcsPropertyMeta[] {CurrentTimeMeta, DnMeta, HuuImageVersionMeta, OverallStatusMeta, RnMeta, StatusMeta, UpdateEndTimeMeta, UpdateStartTimeMeta});
	ModularMeta = HuuFirmwareUpdateStatusModular.Meta;
}


#endregion
/// <summary>
/// FLD_MASK0 is 15, which sets the 1, 2, 4 and 8 bits; WriteXml here tests none of them, so in
/// Dirty mode it can only pass the IsDirty check and write a bare element.
/// </summary>
public
override
void MarkDirty() { dirtyMask0 = FLD_MASK0; }

#region Property methods

protected internal
string ChildAction
{
	get
	{
		return childAction;
	}
}


public
string CurrentTime
{
	get
	{
		return currentTime;
	}
}


public
string HuuImageVersion
{
	get
	{
		return huuImageVersion;
	}
}


public
string OverallStatus
{
	get
	{
		return overallStatus;
	}
}


public
string UpdateEndTime
{
	get
	{
		return updateEndTime;
	}
}


public
string UpdateStartTime
{
	get
	{
		return updateStartTime;
	}
}


#endregion
/// <summary>
/// Covers only the four bits 1 through 8, with no higher bit, since no property here has a setter.
/// </summary>
private const uint FLD_MASK0 = 15;

public
void AddChild(ManagedObject mo)
{
	child.Add((UcsBase)mo);
}

public

override
void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
	WriteXml(w, "huuFirmwareUpdateStatus", option);
}


public override
void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
// A Dirty write of an object whose mask is clear returns before the element is opened, so its
// children are skipped too.
if (option == WriteXmlOption.Dirty && !this.IsDirty())
return;

w.WriteStartElement(localName);
// Every attribute, childAction included, depends on All; with Dirty or any other option the
// element is written with no attributes.
if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
if (option == WriteXmlOption.All) { w.WriteAttributeString("currentTime", currentTime); }
if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
if (option == WriteXmlOption.All) { w.WriteAttributeString("huuImageVersion", huuImageVersion); }
if (option == WriteXmlOption.All) { w.WriteAttributeString("overallStatus", overallStatus); }
if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", rn); }
if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
if (option == WriteXmlOption.All) { w.WriteAttributeString("updateEndTime", updateEndTime); }
if (option == WriteXmlOption.All) { w.WriteAttributeString("updateStartTime", updateStartTime); }
childWriteXml(w, option);
w.WriteEndElement();
}
public override
void LoadFromXml(XmlReader r, BaseHandle handle = null)
{
	// Captured before the attribute loop moves the reader off the element node, where
	// IsEmptyElement would read false.
	bool empty = r.IsEmptyElement;
SetHandle(handle);

while (r.MoveToNextAttribute())
{
	try
	{
		switch (r.Name)
		{
			case  "childAction":
			childAction = r.Value;
			break;
			case  "currentTime":
			currentTime = r.Value;
			break;
			case  "dn":
			dn = r.Value;
			break;
			case  "huuImageVersion":
			huuImageVersion = r.Value;
			break;
			case  "overallStatus":
			overallStatus = r.Value;
			break;
			case  "rn":
			rn = r.Value;
			break;
			case  "status":
			status = r.Value;
			break;
			case  "updateEndTime":
			updateEndTime = r.Value;
			break;
			case  "updateStartTime":
			updateStartTime = r.Value;
			break;
			default:
			xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			break;
		}
	}
	catch(Exception)
	{
		xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
	}
}

// A self-closing element has no children and no end tag, so the method stops after reading the
// attributes.
if (empty)
	return;

while (r.Read())
{
	// Stops at this element's end tag; each child is expected to read its own subtree, so nested
	// end tags are consumed before control returns here.
	if (r.NodeType == XmlNodeType.EndElement)
		break;

	if (r.NodeType != XmlNodeType.Element)
		continue;

	// Children are created by element name for the handle's model, or for Zalvero when there is no
	// handle, and each one reads its own subtree.
	UcsBase ch = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.Zalvero);
	child.Add(ch);
	ch.LoadFromXml(r, handle);
}
}

public
static
string MakeRn()
{
	// Matches the rn given to Meta in the static constructor; no instance data goes into it.
	string rn = "updateStatus";
	return rn;
}

}



}
