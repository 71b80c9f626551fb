/*
 * Holds one task entry, identified by its item value, as an XML-backed managed object. LoadFromXml
 * copies element attributes into the private fields and creates child objects from nested
 * elements, and WriteXml writes those attributes back with the children. CompletionMeta and
 * ItemMeta carry the COMPLETION_ and ITEM_ constants as their value lists, and Meta's
 * "task-[Item]" pattern matches what MakeRn builds.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using Calranex.Ucs.Core;

public class ExtvmmProviderFsmTask : FenvezoManagedObject
{
public const string COMPLETION_CANCELLED = "cancelled";
public const string COMPLETION_COMPLETED = "completed";
public const string COMPLETION_PROCESSING = "processing";
public const string COMPLETION_SCHEDULED = "scheduled";
public const string ITEM_CONFIG = "config";
public const string ITEM_NOP = "nop";

public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED}, new string[] {"0-4294967295"});

public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// The pattern allows flags to be empty or the single word defaultValue.
/// </summary>
public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"});

public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {ITEM_CONFIG, ITEM_NOP}, new string[] {"0-4294967295"});

public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// seqId is parsed and written as an unsigned 32-bit number.
/// </summary>
public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

public readonly static UcsMoMeta Meta = new UcsMoMeta("ExtvmmProviderFsmTask", "extvmmProviderFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });
public static string[] AccessPrivilege = new string[] {""};

private const uint FLD_MASK0 = 15;

/// <summary>
/// Replaces dirtyMask0 with the fixed mask instead of adding to the bits already set.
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

private string completion;
public string Completion
{
    get { return completion; }
}

private string flags;
public string Flags
{
    get { return flags; }
}

private string item;
public string Item
{
    get { return item; }
}

private string sacl;
public string Sacl
{
    get { return sacl; }
}

private uint seqId;
public uint SeqId
{
    get { return seqId; }
}

#endregion

#region Constructors

public ExtvmmProviderFsmTask()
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

public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
{
    WriteXml(w, "extvmmProviderFsmTask", option);
}

public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
	// With Dirty and nothing marked dirty, the element is omitted entirely.
	if ((option == WriteXmlOption.Dirty) && !IsDirty())
		return;

	w.WriteStartElement(localName);
    // Only the All option writes attributes; other options write a bare element with its children.
    if (option == WriteXmlOption.All)
		w.WriteAttributeString("childAction", childAction);
    if (option == WriteXmlOption.All)
		w.WriteAttributeString("completion", completion);
    if (option == WriteXmlOption.All)
		w.WriteAttributeString("dn", dn);
    if (option == WriteXmlOption.All)
		w.WriteAttributeString("flags", flags);
    if (option == WriteXmlOption.All)
		w.WriteAttributeString("item", item);
    if (option == WriteXmlOption.All)
		w.WriteAttributeString("rn", rn);
    if (option == WriteXmlOption.All)
		w.WriteAttributeString("sacl", sacl);
    // Written with XmlConvert so it reads back through XmlConvert.ToUInt32 unchanged.
    if (option == WriteXmlOption.All)
		w.WriteAttributeString("seqId", XmlConvert.ToString(seqId));
    if (option == WriteXmlOption.All)
		w.WriteAttributeString("status", status);

    // Passes the same option down, so children apply the same dirty filtering.
    base.childWriteXml(w, option);

	w.WriteEndElement();
}

#endregion

#region LoadXmlMethods

public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
{
	// Captured first because IsEmptyElement is false once the reader has moved onto an attribute.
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

                case "completion":
                    this.completion = r.Value;
                    break;

                case "dn":
                    dn = r.Value;
                    break;

                case "flags":
                    this.flags = r.Value;
                    break;

                case "item":
                    this.item = r.Value;
                    break;

                case "rn":
                    rn = r.Value;
                    break;

                case "sacl":
                    this.sacl = r.Value;
                    break;

                case "seqId":
                    // A negative or non-numeric value such as "-1" makes ToUInt32 throw; the catch
                    // then keeps "-1" under "SeqId" in xtraProperty and seqId stays unchanged.
                    this.seqId = XmlConvert.ToUInt32(r.Value);
                    break;

                case "status":
                    status = r.Value;
                    break;

                default:
                    // Attributes not named above are stored with an upper-cased first letter, so
                    // "abc" becomes "Abc".
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
			}
		}
		catch (Exception)
		{
			// A failed conversion keeps the raw text in xtraProperty rather than aborting the
			// load.
			xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
        }
	}

	if (isEmpty)
		return;

	// Stops at this element's end tag; only element nodes create children.
	while(r.Read())
	{
		if (r.NodeType == XmlNodeType.EndElement) 
			break;

		if (r.NodeType != XmlNodeType.Element)
			continue;

		// The factory picks the child type from the element name, and the child is added to child
		// before it loads itself with the same handle.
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
/// MakeRn("config") gives "task-config"; a null item formats as empty text, giving "task-".
/// </summary>
public static string MakeRn(string item)
{
	return string.Format("task-{0}", item);
}

#endregion
}
}
#pragma warning restore 1591
