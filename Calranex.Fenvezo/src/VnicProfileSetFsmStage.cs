/*
 * Represents a stage object whose state comes only from XML. LoadFromXml copies known attributes
 * into private fields, keeps unknown or unparsable ones in xtraProperty, and builds nested
 * children through ClassFactory; read-only properties expose the fields. WriteXml turns the same
 * fields back into attributes of a vnicProfileSetFsmStage element and then writes the children
 * inside it. The static constructor fills the shared property and class metadata once, and MakeRn
 * builds the relative name that the metadata's stage-[Name] pattern describes.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using Calranex.Ucs.Core;

public class VnicProfileSetFsmStage : FenvezoManagedObject
{
	/// <summary>
	/// The LastUpdateTime property constant
	/// </summary>
	public const string LAST_UPDATE_TIME_ = "";
	
	/// <summary>
	/// The DeployAliasBegin constant
	/// </summary>
	public const string NAME_DEPLOY_ALIAS_BEGIN = "DeployAliasBegin";
	
	/// <summary>
	/// The DeployAliasFail constant
	/// </summary>
	public const string NAME_DEPLOY_ALIAS_FAIL = "DeployAliasFail";
	
	/// <summary>
	/// The DeployAliasLocal constant
	/// </summary>
	public const string NAME_DEPLOY_ALIAS_LOCAL = "DeployAliasLocal";
	
	/// <summary>
	/// The DeployAliasPeer constant
	/// </summary>
	public const string NAME_DEPLOY_ALIAS_PEER = "DeployAliasPeer";
	
	/// <summary>
	/// The DeployAliasSuccess constant
	/// </summary>
	public const string NAME_DEPLOY_ALIAS_SUCCESS = "DeployAliasSuccess";
	
	/// <summary>
	/// The DeployBegin constant
	/// </summary>
	public const string NAME_DEPLOY_BEGIN = "DeployBegin";
	
	/// <summary>
	/// The DeployFail constant
	/// </summary>
	public const string NAME_DEPLOY_FAIL = "DeployFail";
	
	/// <summary>
	/// The DeployLocal constant
	/// </summary>
	public const string NAME_DEPLOY_LOCAL = "DeployLocal";
	
	/// <summary>
	/// The DeployPeer constant
	/// </summary>
	public const string NAME_DEPLOY_PEER = "DeployPeer";
	
	/// <summary>
	/// The DeploySuccess constant
	/// </summary>
	public const string NAME_DEPLOY_SUCCESS = "DeploySuccess";
	
	/// <summary>
	/// The nop constant
	/// </summary>
	public const string NAME_NOP = "nop";
	
	/// <summary>
	/// The fail constant
	/// </summary>
	public const string STAGE_STATUS_FAIL = "fail";
	
	/// <summary>
	/// The inProgress constant
	/// </summary>
	public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
	
	/// <summary>
	/// The nop constant
	/// </summary>
	public const string STAGE_STATUS_NOP = "nop";
	
	/// <summary>
	/// The pending constant
	/// </summary>
	public const string STAGE_STATUS_PENDING = "pending";
	
	/// <summary>
	/// The skip constant
	/// </summary>
	public const string STAGE_STATUS_SKIP = "skip";
	
	/// <summary>
	/// The success constant
	/// </summary>
	public const string STAGE_STATUS_SUCCESS = "success";
	
	/// <summary>
	/// The throttled constant
	/// </summary>
	public const string STAGE_STATUS_THROTTLED = "throttled";
	
	// End of constants
	private const uint FLD_MASK0 = (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3);
	
	/// <summary>
	/// Each static Meta field is assigned only in the static constructor, which the runtime runs
	/// before the type's first use, so outside readers never see these fields unassigned.
	/// </summary>
	public static readonly UcsPropertyMeta DescrMeta;
	
	public static readonly UcsPropertyMeta DnMeta;
	
	public static readonly UcsPropertyMeta LastUpdateTimeMeta;
	
	public static readonly UcsPropertyMeta NameMeta;
	
	public static readonly UcsPropertyMeta OrderMeta;
	
	public static readonly UcsPropertyMeta RetryMeta;
	
	public static readonly UcsPropertyMeta RnMeta;
	
	public static readonly UcsPropertyMeta SaclMeta;
	
	public static readonly UcsPropertyMeta StageStatusMeta;
	
	public static readonly UcsPropertyMeta StatusMeta;
	
	public static readonly UcsMoMeta Meta;
	
	public static string[] AccessPrivilege = new string[] { "" };
	
	/// <summary>
	/// FLD_MASK0 is 1+2+4+8 = 15, so bits 0 to 3 are set; the mask is replaced outright rather than
	/// OR-ed into what was there.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}
	

	public VnicProfileSetFsmStage()
	{
		//no-arg constructor
	}
	


	protected internal string ChildAction {
		get {
			return this.childAction;
		}
	}
	
	public string Descr {
		get {
			return this.descr;
		}
	}
	
	public string LastUpdateTime {
		get {
			return this.lastUpdateTime;
		}
	}
	
	public string Name {
		get {
			return this.name;
		}
	}
	
	/// <summary>
	/// Stays 0 unless LoadFromXml finds an order attribute that parses as a ushort (0 to 65535).
	/// </summary>
	public ushort Order {
		get {
			return this.order;
		}
	}
	
	public byte Retry {
		get {
			return this.retry;
		}
	}
	
	public string Sacl {
		get {
			return this.sacl;
		}
	}
	
	public string StageStatus {
		get {
			return this.stageStatus;
		}
	}
	
	/// <summary>
	/// These fields are assigned only by LoadFromXml; an attribute absent from the XML leaves its
	/// string field null and its numeric field 0.
	/// </summary>
	private string childAction;
	private string descr;
	private string lastUpdateTime;
	private string name;
	private ushort order;
	private byte retry;
	private string sacl;
	private string stageStatus;
	
	/// <summary>
	/// The cast throws InvalidCastException when mo is not a UcsBase, so only UcsBase objects reach
	/// the child list.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		this.child.Add((UcsBase)mo);
	}
	
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
	{
		// Uses the same element name that Meta registers, so output read back through ClassFactory
		// maps to this type.
		WriteXml(w,"vnicProfileSetFsmStage", option);
	}
	
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
	{
		// In Dirty mode an object that is not dirty writes nothing at all, not even an empty
		// element.
		if (option == WriteXmlOption.Dirty && !IsDirty())
			return;

		w.WriteStartElement(localName);
		// Every attribute is guarded by the Default option, so any other option writes a bare
		// element that holds only its children.
		if (option == WriteXmlOption.Default)
			w.WriteAttributeString("childAction", this.childAction);
		if (option == WriteXmlOption.Default)
			w.WriteAttributeString("descr", this.descr);
		if (option == WriteXmlOption.Default)
			w.WriteAttributeString("dn", this.dn);
		if (option == WriteXmlOption.Default)
			w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
		if (option == WriteXmlOption.Default)
			w.WriteAttributeString("name", this.name);
		// XmlConvert.ToString gives culture-invariant text, which LoadFromXml reads back with
		// XmlConvert.ToUInt16 and ToByte.
		if (option == WriteXmlOption.Default)
			w.WriteAttributeString("order", XmlConvert.ToString(this.order));
		if (option == WriteXmlOption.Default)
			w.WriteAttributeString("retry", XmlConvert.ToString(this.retry));
		if (option == WriteXmlOption.Default)
			w.WriteAttributeString("rn", this.rn);
		if (option == WriteXmlOption.Default)
			w.WriteAttributeString("sacl", this.sacl);
		if (option == WriteXmlOption.Default)
			w.WriteAttributeString("stageStatus", this.stageStatus);
		if (option == WriteXmlOption.Default)
			w.WriteAttributeString("status", this.status);
		// Children are written before WriteEndElement so that they nest inside this element.
		childWriteXml(w, option);
		w.WriteEndElement();
	}
	
	public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
	{
		// Read before moving to the attributes, because once the reader sits on an attribute
		// IsEmptyElement reports false.
		bool isEmpty = r.IsEmptyElement;
		SetHandle(handle);
		// The try/catch below is the whole loop body, so a bad value stops only its own attribute,
		// not the rest.
		while(r.MoveToNextAttribute())
			try
			{
				switch (r.Name)
				{
				case "childAction":
					this.childAction = r.Value;
					break;
				case "descr":
					this.descr = r.Value;
					break;
				case "dn":
					this.dn = r.Value;
					break;
				case "lastUpdateTime":
					this.lastUpdateTime = r.Value;
					break;
				case "name":
					this.name = r.Value;
					break;
				case "order":
					// Non-numeric or out-of-range text throws here; for example retry="300" or
					// order="70000" lands in the catch, the field keeps its previous value and the
					// raw text goes to xtraProperty.
					this.order = XmlConvert.ToUInt16(r.Value);
					break;
				case "retry":
					this.retry = XmlConvert.ToByte(r.Value);
					break;
				case "rn":
					this.rn = r.Value;
					break;
				case "sacl":
					this.sacl = r.Value;
					break;
				case "stageStatus":
					this.stageStatus = r.Value;
					break;
				case "status":
					this.status = r.Value;
					break;
				default:
					// Unknown attributes are kept under the key that CoreUtils.FirstCharUpper
					// makes from the attribute name rather than being dropped.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			}
			catch (Exception)
			{
				this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			}
		// An empty element has no content or end tag, so reading on would consume the following
		// sibling nodes.
		if (isEmpty) return;
		while (r.Read())
		{
			// Each child's LoadFromXml, following this same pattern, stops on its own end tag, so
			// the EndElement met here is this element's.
			if (r.NodeType == XmlNodeType.EndElement)
				break;
			if (r.NodeType == XmlNodeType.Element)
			{
				// The concrete type comes from the element name; text and whitespace nodes are
				// skipped, and each child gets the same handle.
				UcsBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, handle);
			}
		}
	}
	
	/// <summary>
	/// MakeRn("DeployBegin") returns "stage-DeployBegin"; the name is not checked against the
	/// allowed NAME_ values.
	/// </summary>
	public static string MakeRn(string name)
	{
		return string.Format("stage-{0}", name);
	}
	
	static VnicProfileSetFsmStage()
	{
		// Descr allows 0 to 256 characters drawn from letters, digits, space and the listed
		// punctuation.
		DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
		DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		// Accepts four digits, dash, two digits, dash, two digits, T, then hh:mm:ss and an
		// optional dot with three more digits.
		LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});
		// Name is the only Create-access property, and its allowed values are exactly the NAME_
		// constants; it also supplies the [Name] part of the rn pattern.
		NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Create, null, null, null, new string[] {"DeployAliasBegin", "DeployAliasFail", "DeployAliasLocal", "DeployAliasPeer", "DeployAliasSuccess", "DeployBegin", "DeployFail", "DeployLocal", "DeployPeer", "DeploySuccess", "nop"}, new string[] {"0-4294967295"});
		OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		// Sacl carries Version302a, while the other properties carry Version211a; the pattern
		// allows up to four "token," groups and an optional last token, so "del,mod" matches.
		SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
		StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"fail", "inProgress", "nop", "pending", "skip", "success", "throttled"}, new string[] {"0-4294967295"});
		// Status is the only Internal-access property here; its pattern takes up to four of
		// removed, created, modified and deleted, separated by commas.
		StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		// Lists the ten property metas in alphabetical order, with "stage-[Name]" as the rn
		// pattern that MakeRn produces.
		Meta = new UcsMoMeta("VnicProfileSetFsmStage", "vnicProfileSetFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.NamingProperty, new string[] {}, new[]{""}, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });
	}
}
}
