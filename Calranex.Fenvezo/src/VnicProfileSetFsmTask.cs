/*
 * Represents a task object keyed by its item value, whose state comes only from XML. LoadFromXml
 * fills private fields from known attributes, keeps unknown or unparsable ones in xtraProperty,
 * and builds nested children through ClassFactory. WriteXml writes the same fields back as
 * attributes of a vnicProfileSetFsmTask element and then the children. The static constructor sets
 * up shared metadata whose rn pattern task-[Item] matches MakeRn.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using Calranex.Ucs.Core;

public class VnicProfileSetFsmTask : FenvezoManagedObject
{
	/// <summary>
	/// The cancelled constant
	/// </summary>
	public const string COMPLETION_CANCELLED = "cancelled";
	
	/// <summary>
	/// The completed constant
	/// </summary>
	public const string COMPLETION_COMPLETED = "completed";
	
	/// <summary>
	/// The processing constant
	/// </summary>
	public const string COMPLETION_PROCESSING = "processing";
	
	/// <summary>
	/// The scheduled constant
	/// </summary>
	public const string COMPLETION_SCHEDULED = "scheduled";
	
	/// <summary>
	/// The Deploy constant
	/// </summary>
	public const string ITEM_DEPLOY = "Deploy";
	
	/// <summary>
	/// The DeployAlias constant
	/// </summary>
	public const string ITEM_DEPLOY_ALIAS = "DeployAlias";
	
	/// <summary>
	/// The nop constant
	/// </summary>
	public const string ITEM_NOP = "nop";
	
	// End of constants
	private const uint FLD_MASK0 = (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3);
	
	public static readonly UcsPropertyMeta CompletionMeta;
	
	public static readonly UcsPropertyMeta DnMeta;
	
	public static readonly UcsPropertyMeta FlagsMeta;
	
	public static readonly UcsPropertyMeta ItemMeta;
	
	public static readonly UcsPropertyMeta RnMeta;
	
	public static readonly UcsPropertyMeta SaclMeta;
	
	public static readonly UcsPropertyMeta SeqIdMeta;
	
	public static readonly UcsPropertyMeta StatusMeta;
	
	public static readonly UcsMoMeta Meta;
	
	public static string[] AccessPrivilege = new string[] { "" };
	
	/// <summary>
	/// Sets bits 0 to 3 (1+2+4+8 = 15), replacing any earlier mask.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}
	

	public VnicProfileSetFsmTask()
	{
		//no-arg constructor
	}
	


	protected internal string ChildAction {
		get {
			return this.childAction;
		}
	}
	
	public string Completion {
		get {
			return this.completion;
		}
	}
	
	public string Flags {
		get {
			return this.flags;
		}
	}
	
	public string Item {
		get {
			return this.item;
		}
	}
	
	public string Sacl {
		get {
			return this.sacl;
		}
	}
	
	/// <summary>
	/// Stays 0 unless a seqId attribute parses as a uint; text such as "-1" throws and ends up in
	/// xtraProperty.
	/// </summary>
	public uint SeqId {
		get {
			return this.seqId;
		}
	}
	
	/// <summary>
	/// These fields are set only in LoadFromXml; a missing attribute leaves a string field null and
	/// seqId 0.
	/// </summary>
	private string childAction;
	private string completion;
	private string flags;
	private string item;
	private string sacl;
	private uint seqId;
	
	/// <summary>
	/// Throws InvalidCastException for any mo that is not a UcsBase.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		this.child.Add((UcsBase)mo);
	}
	
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
	{
		WriteXml(w,"vnicProfileSetFsmTask", option);
	}
	
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
	{
		// Dirty mode with nothing dirty writes no element at all.
		if (option == WriteXmlOption.Dirty && !IsDirty())
			return;

		w.WriteStartElement(localName);
		// Attributes appear only under the Default option; any other option yields an element
		// holding only its children.
		if (option == WriteXmlOption.Default)
			w.WriteAttributeString("childAction", this.childAction);
		if (option == WriteXmlOption.Default)
			w.WriteAttributeString("completion", this.completion);
		if (option == WriteXmlOption.Default)
			w.WriteAttributeString("dn", this.dn);
		if (option == WriteXmlOption.Default)
			w.WriteAttributeString("flags", this.flags);
		if (option == WriteXmlOption.Default)
			w.WriteAttributeString("item", this.item);
		if (option == WriteXmlOption.Default)
			w.WriteAttributeString("rn", this.rn);
		if (option == WriteXmlOption.Default)
			w.WriteAttributeString("sacl", this.sacl);
		// Culture-invariant text that XmlConvert.ToUInt32 in LoadFromXml reads back.
		if (option == WriteXmlOption.Default)
			w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));
		if (option == WriteXmlOption.Default)
			w.WriteAttributeString("status", this.status);
		childWriteXml(w, option);
		w.WriteEndElement();
	}
	
	public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
	{
		// Captured before the attribute walk, since IsEmptyElement is false once the reader is on
		// an attribute.
		bool isEmpty = r.IsEmptyElement;
		SetHandle(handle);
		// The try/catch is the loop body, so one failed attribute does not stop the others.
		while(r.MoveToNextAttribute())
			try
			{
				switch (r.Name)
				{
				case "childAction":
					this.childAction = r.Value;
					break;
				case "completion":
					this.completion = r.Value;
					break;
				case "dn":
					this.dn = r.Value;
					break;
				case "flags":
					this.flags = r.Value;
					break;
				case "item":
					this.item = r.Value;
					break;
				case "rn":
					this.rn = r.Value;
					break;
				case "sacl":
					this.sacl = r.Value;
					break;
				case "seqId":
					this.seqId = XmlConvert.ToUInt32(r.Value);
					break;
				case "status":
					this.status = r.Value;
					break;
				default:
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			}
			catch (Exception)
			{
				// A conversion failure keeps the raw text here, under the key made by
				// CoreUtils.FirstCharUpper.
				this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			}
		// Returning here avoids reading past an element that has no content or end tag.
		if (isEmpty) return;
		while (r.Read())
		{
			if (r.NodeType == XmlNodeType.EndElement)
				break;
			if (r.NodeType == XmlNodeType.Element)
			{
				// The element name picks the child type; the child reads its own subtree with the
				// same handle, and non-element nodes are skipped.
				UcsBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, handle);
			}
		}
	}
	
	/// <summary>
	/// MakeRn("DeployAlias") returns "task-DeployAlias"; the item is not checked against the ITEM_
	/// values.
	/// </summary>
	public static string MakeRn(string item)
	{
		return string.Format("task-{0}", item);
	}
	
	static VnicProfileSetFsmTask()
	{
		// The allowed values are exactly the four COMPLETION_ constants.
		CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"cancelled", "completed", "processing", "scheduled"}, new string[] {"0-4294967295"});
		DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		// Flags accepts only an empty value or the single word defaultValue.
		FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"});
		// Item is the Create-access naming property; its allowed values match the ITEM_ constants
		// and fill [Item] in the rn pattern.
		ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Create, null, null, null, new string[] {"Deploy", "DeployAlias", "nop"}, new string[] {"0-4294967295"});
		RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		// Sacl carries Version302a, while the other properties use Version111j.
		SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
		SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		// Registers the eight property metas in alphabetical order with the rn pattern
		// "task-[Item]".
		Meta = new UcsMoMeta("VnicProfileSetFsmTask", "vnicProfileSetFsmTask", "task-[Item]", _VersionMeta.Version111j, UcsMoMeta.AccessType.NamingProperty, new string[] {}, new[]{""}, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });
	}
}
}
