/*
 * Holds one stage entry as an XML-backed managed object. LoadFromXml fills the private fields from
 * the attributes of the current element and builds child objects from nested elements, and
 * WriteXml writes the same attribute set back out. The NAME_ and STAGE_STATUS_ constants are the
 * value lists carried by NameMeta and StageStatusMeta, and Meta gathers all property metadata with
 * the "stage-[Name]" naming pattern that MakeRn reproduces. Each public property has only a
 * getter, so the fields here change only through LoadFromXml; dn, rn, status, child and
 * xtraProperty come from the base class and are shared by both directions.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using Calranex.Ucs.Core;

public class ExtvmmProviderFsmStage : FenvezoManagedObject
{
public const string LAST_UPDATE_TIME_ = "";
public const string NAME_CONFIG_BEGIN = "configBegin";
public const string NAME_CONFIG_FAIL = "configFail";
public const string NAME_CONFIG_GET_VERSION = "configGetVersion";
public const string NAME_CONFIG_SET_LOCAL = "configSetLocal";
public const string NAME_CONFIG_SET_PEER = "configSetPeer";
public const string NAME_CONFIG_SUCCESS = "configSuccess";
public const string NAME_NOP = "nop";
public const string STAGE_STATUS_FAIL = "fail";
public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
public const string STAGE_STATUS_NOP = "nop";
public const string STAGE_STATUS_PENDING = "pending";
public const string STAGE_STATUS_SKIP = "skip";
public const string STAGE_STATUS_SUCCESS = "success";
public const string STAGE_STATUS_THROTTLED = "throttled";

/// <summary>
/// The pattern limits descr to at most 256 characters taken from letters, digits, space and the
/// listed punctuation.
/// </summary>
public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// The pattern expects a four-digit year, then two-digit month, day, hour, minute and second joined
/// by "-", "T" and ":", optionally followed by a dot and exactly three digits.
/// </summary>
public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {"" }, new string[] {"0-4294967295"});

/// <summary>
/// The allowed values are exactly the seven NAME_ constants, so a stage name outside that list does
/// not fit this metadata.
/// </summary>
public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {NAME_CONFIG_BEGIN, NAME_CONFIG_FAIL, NAME_CONFIG_GET_VERSION, NAME_CONFIG_SET_LOCAL, NAME_CONFIG_SET_PEER, NAME_CONFIG_SUCCESS, NAME_NOP}, new string[] {"0-4294967295"});

public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// Accepts a comma-separated list of up to five of none, del, mod, addchild and cascade, or an
/// empty string.
/// </summary>
public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED}, new string[] {"0-4294967295"});

/// <summary>
/// Same list shape as sacl but over removed, created, modified and deleted, with at most four
/// entries.
/// </summary>
public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// The "stage-[Name]" pattern builds the relative name from the Name property, which is the same
/// text MakeRn produces.
/// </summary>
public readonly static UcsMoMeta Meta = new UcsMoMeta("ExtvmmProviderFsmStage", "extvmmProviderFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });
public static string[] AccessPrivilege = new string[] {""};

private const uint FLD_MASK0 = 15;

/// <summary>
/// Assigns rather than ORs, so any bits already set in dirtyMask0 are replaced by this fixed mask.
/// </summary>
public override void MarkDirty() 
{
    dirtyMask0 = FLD_MASK0;
}

#region Properties
private string childAction;
protected internal string ChildAction
{
    get { return childAction; }
}

private string descr;
public string Descr
{
    get { return descr; }
}

private string lastUpdateTime;
public string LastUpdateTime
{
    get { return lastUpdateTime; }
}

private string name;
public string Name
{
    get { return name; }
}

private ushort order;
public ushort Order
{
    get { return order; }
}

private byte retry;
public byte Retry
{
    get { return retry; }
}

private string sacl;
public string Sacl
{
    get { return sacl; }
}

private string stageStatus;
public string StageStatus
{
    get { return stageStatus; }
}

#endregion

#region Constructors

public ExtvmmProviderFsmStage()
{
}

#endregion

#region ParentMethods

public void AddChild(ManagedObject mo)
{
    child.Add((UcsBase)mo);
}

#endregion

#region WriteXmlMethods

/// <summary>
/// Delegates to the overload below with "extvmmProviderFsmStage" as the element name.
/// </summary>
public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
{
    WriteXml(w, "extvmmProviderFsmStage", option);
}

public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
	// Under the Dirty option an object that is not dirty writes nothing, not even an empty
	// element.
	if ((option == WriteXmlOption.Dirty) && !IsDirty())
		return;

	w.WriteStartElement(localName);
    // Attributes are written only for All; under any other option the element start, end and
    // children are still written but carry no attributes.
    if (option == WriteXmlOption.All)
		w.WriteAttributeString("childAction", childAction);
    if (option == WriteXmlOption.All)
		w.WriteAttributeString("descr", descr);
    if (option == WriteXmlOption.All)
		w.WriteAttributeString("dn", dn);
    if (option == WriteXmlOption.All)
		w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
    if (option == WriteXmlOption.All)
		w.WriteAttributeString("name", name);
    // XmlConvert gives culture-independent text, matching the XmlConvert parsing in LoadFromXml so
    // the numbers round-trip.
    if (option == WriteXmlOption.All)
		w.WriteAttributeString("order", XmlConvert.ToString(order));
    if (option == WriteXmlOption.All)
		w.WriteAttributeString("retry", XmlConvert.ToString(retry));
    if (option == WriteXmlOption.All)
		w.WriteAttributeString("rn", rn);
    if (option == WriteXmlOption.All)
		w.WriteAttributeString("sacl", sacl);
    if (option == WriteXmlOption.All)
		w.WriteAttributeString("stageStatus", stageStatus);
    if (option == WriteXmlOption.All)
		w.WriteAttributeString("status", status);

    // Children are written with the same option, so a Dirty write also skips clean children.
    base.childWriteXml(w, option);

	w.WriteEndElement();
}

#endregion

#region LoadXmlMethods

public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
{
	// Read before moving onto attributes, because once the reader sits on an attribute node
	// IsEmptyElement reports false.
	bool isEmpty = r.IsEmptyElement;

    SetHandle(handle);

	while(r.MoveToNextAttribute())
	{
		try
		{
			switch(r.Name)
			{
                case "childAction":
                    this.childAction = r.Value;
                    break;

                case "descr":
                    this.descr = r.Value;
                    break;

                case "dn":
                    dn = r.Value;
                    break;

                case "lastUpdateTime":
                    this.lastUpdateTime = r.Value;
                    break;

                case "name":
                    this.name = r.Value;
                    break;

                case "order":
                    // XmlConvert.ToUInt16 only accepts 0 to 65535; for "70000" it throws, the
                    // catch below stores "70000" under "Order" in xtraProperty, and order keeps
                    // its previous value.
                    this.order = XmlConvert.ToUInt16(r.Value);
                    break;

                case "retry":
                    // Same as order but for a byte, so values above 255 or negative values end up
                    // in xtraProperty.
                    this.retry = XmlConvert.ToByte(r.Value);
                    break;

                case "rn":
                    rn = r.Value;
                    break;

                case "sacl":
                    this.sacl = r.Value;
                    break;

                case "stageStatus":
                    this.stageStatus = r.Value;
                    break;

                case "status":
                    status = r.Value;
                    break;

                default:
                    // Unknown attributes are kept by name with the first letter upper-cased, so
                    // "foo" is stored as "Foo".
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
			}
		}
		catch (Exception)
		{
			// Any attribute whose handling throws is kept as raw text instead of stopping the
			// load.
			xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
        }
	}

	if (isEmpty)
		return;

	// Reads until the closing tag of this element, skipping text, whitespace and other non-element
	// nodes.
	while(r.Read())
	{
		if (r.NodeType == XmlNodeType.EndElement) 
			break;

		if (r.NodeType != XmlNodeType.Element)
			continue;

		// Each nested element becomes an object chosen by its element name, is added to child
		// before loading, and loads itself from the reader at that position with the same handle.
		UcsBase ucsObject = ClassFactory.CreateObject(r.Name);
		child.Add(ucsObject);
		ucsObject.LoadFromXml(r, handle);
	}
}

#endregion

#region IUcsSsoMethods

#endregion

#region MORnUtilMethods

/// <summary>
/// MakeRn("configBegin") gives "stage-configBegin"; a null name formats as an empty string, giving
/// "stage-".
/// </summary>
public static string MakeRn(string name)
{
	return string.Format("stage-{0}", name);
}

#endregion
}
}
#pragma warning restore 1591
