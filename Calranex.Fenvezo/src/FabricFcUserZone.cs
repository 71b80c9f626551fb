/*
 * Represents one fabric FC user zone as a managed object, with static metadata that describes each
 * property and a field that holds each value. Setters on the writable properties set bits in the
 * inherited dirtyMask0. LoadFromXml fills the fields straight from an element's attributes and
 * then loads each child element recursively, and it sets no dirty bits while doing so. WriteXml
 * turns the object back into an element, and with the Dirty option it emits only the attributes
 * whose bit is set. AddChild and the child-loading loop fill the same inherited child list, and
 * childWriteXml writes that list inside the element.
 */
namespace Calranex.Fenvezo {
using System;
using System.Text.RegularExpressions;
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;


/// <summary>
/// This is FabricFcUserZone class.
/// </summary> 
/// <remarks>
/// 
/// Type:  MO
/// Namespace:  Calranex.Fenvezo
/// Central Method: ManagedObject.AddChild(Calranex.Ucs.Core.ManagedObject mo)
/// </remarks>
public class FabricFcUserZone : FenvezoManagedObject {

#region Properties

	/// <summary>
	/// These are the ConfigState values passed to ConfigStateMeta as its value list; the field is
	/// only assigned from XML, so nothing here checks it against them.
	/// </summary>
	public const string CONFIG_STATE_APPLIED = "applied";

	public const string CONFIG_STATE_APPLYING = "applying";

	public const string CONFIG_STATE_FAILED_TO_APPLY = "failed-to-apply";

	public const string CONFIG_STATE_NOT_APPLIED = "not-applied";

	/// <summary>
	/// These are the OperState values listed in OperStateMeta.
	/// </summary>
	public const string OPER_STATE_ACTIVE = "active";

	public const string OPER_STATE_CREATE_FAILED = "create-failed";

	public const string OPER_STATE_CREATED = "created";

	public const string OPER_STATE_DELETED = "deleted";

	public const string OPER_STATE_NOT_ACTIVE = "not-active";

	public const string OPER_STATE_ZONE_MERGE_FAILURE = "zone-merge-failure";

	/// <summary>
	/// These are the Path values; PathMeta lists the same "A" and "B" text as literals alongside
	/// PATH_NONE.
	/// </summary>
	public const string PATH_A = "A";

	public const string PATH_B = "B";

	public const string PATH_NONE = "NONE";

	/// <summary>
	/// These are dirty bits for this class's own writable fields; WriteXml uses the lower bits 1,
	/// 2, 4 and 8 for dn, rn, status and the extra properties.
	/// </summary>
	private const uint FLD_MASK0_CHILDACTION = 16U;

	private const uint FLD_MASK0_NAME = 32U;

	private const uint FLD_MASK0_PATH = 64U;

	/// <summary>
	/// All seven bits from 1 to 64 are set here (1+2+4+8+16+32+64 = 127), the same value MarkDirty
	/// assigns.
	/// </summary>
	private const uint FLD_MASK0 = 127U;

	public static readonly UcsPropertyMeta ConfigQualifierMeta;

	public static readonly UcsPropertyMeta ConfigStateMeta;

	public static readonly UcsPropertyMeta DnMeta;

	public static readonly UcsPropertyMeta IdMeta;

	public static readonly UcsPropertyMeta NameMeta;

	public static readonly UcsPropertyMeta OperStateMeta;

	public static readonly UcsPropertyMeta PathMeta;

	public static readonly UcsPropertyMeta PeerDnMeta;

	public static readonly UcsPropertyMeta RnMeta;

	public static readonly UcsPropertyMeta SaclMeta;

	public static readonly UcsPropertyMeta StatusMeta;

	public static readonly UcsPropertyMeta ZoneNameMeta;

	public static readonly UcsMoMeta Meta;

	/// <summary>
	/// These are the same privilege names that are handed to Meta, but the array is public and not
	/// readonly, so callers can replace it.
	/// </summary>
	public static string[] AccessPrivilege;

	private string childAction;

	private string configQualifier;

	private string configState;

	private uint id;

	private string name;

	private string operState;

	private string path;

	private string peerDn;

	private string sacl;

	private string zoneName;

protected internal string ChildAction {
	// Setting this property records the change by OR-ing in bit 16, so a Dirty-mode WriteXml emits
	// childAction.
	get { return this.childAction; }

	set { 
		this.childAction = value;
		this.dirtyMask0 |= FabricFcUserZone.FLD_MASK0_CHILDACTION;
	}
}

///<summary>
/// Category: Unclassified
///
/// <para>
/// Constraints:
/// <para>
/// None
/// </para>
/// 
/// Following Qualifiers are available in conjunction with These property.
/// <para>
/// <list type="bullet">
/// <item>
/// 	<description>
/// 		defaultValue (Default).
/// 	</description>
/// </item>
/// <item>
/// 	<description>
/// 		none.
/// 	</description>
/// </item>
/// <item>
/// 	<description>
/// 		zone-limit.
/// 	</description>
/// </item>
/// </list>
/// </para>
/// </para>
///</summary>
public string ConfigQualifier {
	// This property has no setter, like the other read-only properties; its value arrives only
	// through LoadFromXml.
	get { return this.configQualifier; }
}

///<summary>
/// Category: Unclassified
/// </summary>
public string ConfigState {
	get { return this.configState; }
}

///<summary>
/// Category: Unclassified
/// </summary>
public uint Id {
	// LoadFromXml parses this with XmlConvert.ToUInt32; text that fails to parse leaves id
	// unchanged and is kept as the extra property "Id" instead.
	get { return this.id; }
}

///<summary>
/// Category: Unclassified
///
/// <para>
/// Constraints:
/// <para>
/// Regex:	[\-\.:_a-zA-Z0-9]{2,16}
/// <para>
/// <list type="bullet">
/// <item>
/// 	<description>
/// 		min Length: 2.
/// 	</description>
/// </item>
/// <item>
/// 	<description>
/// 		max Length: 16.
/// 	</description>
/// </item>
/// <item>
/// 	<description>
/// 		MOVE response: SILENT_REACT.
/// 	</description>
/// </item>
/// </list>
/// </para>
/// </para>
/// </para>
///</summary>
public string Name {
	get { return this.name; }

	set { 
		// The setter does not check the value against the 2 to 16 character pattern; only the
		// field and bit 32 change.
		this.name = value;
		this.dirtyMask0 |= FabricFcUserZone.FLD_MASK0_NAME;
	}
}

///<summary>
/// Category: Unclassified
/// </summary>
public string OperState {
	get { return this.operState; }
}

///<summary>
/// Category: Unclassified
///
/// <para>
/// Constraints:
/// <para>
/// None
/// <para>
/// <list type="bullet">
/// <item>
/// 	<description>
/// 		MOVE response: NO_RESPONSE.
/// 	</description>
/// </item>
/// </list>
/// </para>
/// </para>
/// </para>
///</summary>
public string Path {
	get { return this.path; }

	set { 
		// The setter sets bit 64 and does not check the value against the PATH_ constants.
		this.path = value;
		this.dirtyMask0 |= FabricFcUserZone.FLD_MASK0_PATH;
	}
}

///<summary>
/// Category: Unclassified
/// </summary>
public string PeerDn {
	get { return this.peerDn; }
}

///<summary>
/// Category: Unclassified
///
/// <para>
/// Constraints:
/// <para>
/// Regex:	((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}
/// <para>
/// <list type="bullet">
/// <item>
/// 	<description>
/// 		This is an automatically generated property and is not supposed to be changed.
/// 	</description>
/// </item>
/// </list>
/// </para>
/// </para>
/// </para>
///</summary>
public string Sacl {
	get { return this.sacl; }
}

///<summary>
/// Category: Unclassified
///
/// <para>
/// Constraints:
/// <para>
/// Regex:	[\-\.:_a-zA-Z0-9]{1,64}
/// <para>
/// <list type="bullet">
/// <item>
/// 	<description>
/// 		min Length: 1.
/// 	</description>
/// </item>
/// <item>
/// 	<description>
/// 		max Length: 64.
/// 	</description>
/// </item>
/// <item>
/// 	<description>
/// 		MOVE response: NO_RESPONSE.
/// 	</description>
/// </item>
/// </list>
/// </para>
/// </para>
/// </para>
///</summary>
public string ZoneName {
	get { return this.zoneName; }
}

#endregion

#region Constructors
///<summary>
/// Method to mark the current managed object to be Dirty.
///</summary>
public override void MarkDirty() {
	// This sets the bits for dn, rn, status, the extra properties, childAction, name and path, so
	// the next Dirty write sends all of them; the read-only attributes have no bits.
	this.dirtyMask0 = 127U;
}

public FabricFcUserZone () {}

static FabricFcUserZone () {
	// The metadata is built once per type; each entry pairs a property name with its XML attribute
	// name, type, access kind, length bounds, pattern and allowed values.
	ConfigQualifierMeta = new UcsPropertyMeta ("ConfigQualifier", "configQualifier", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|zone-limit),){0,2}(defaultValue|none|zone-limit){0,1}", new string[] {}, new string[] {"0-4294967295"});    
	ConfigStateMeta = new UcsPropertyMeta ("ConfigState", "configState", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {CONFIG_STATE_APPLIED, CONFIG_STATE_APPLYING, CONFIG_STATE_FAILED_TO_APPLY, CONFIG_STATE_NOT_APPLIED}, new string[] {"0-4294967295"});    
	DnMeta = new UcsPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});    
	IdMeta = new UcsPropertyMeta ("Id", "id", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});    
	NameMeta = new UcsPropertyMeta ("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{2,16}", new string[] {}, new string[] {"0-4294967295"});    
	OperStateMeta = new UcsPropertyMeta ("OperState", "operState", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {OPER_STATE_ACTIVE, OPER_STATE_CREATE_FAILED, OPER_STATE_CREATED, OPER_STATE_DELETED, OPER_STATE_NOT_ACTIVE, OPER_STATE_ZONE_MERGE_FAILURE}, new string[] {"0-4294967295"});    
	PathMeta = new UcsPropertyMeta ("Path", "path", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"A", "B", PATH_NONE}, new string[] {"0-4294967295"});    
	PeerDnMeta = new UcsPropertyMeta ("PeerDn", "peerDn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});    
	RnMeta = new UcsPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});    
	SaclMeta = new UcsPropertyMeta ("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});    
	StatusMeta = new UcsPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});    
	ZoneNameMeta = new UcsPropertyMeta ("ZoneName", "zoneName", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});    

	// The pattern "zone-[Name]" matches what MakeRn builds; the array lists all twelve property
	// metas, among them the inherited dn, rn and status.
	Meta = new UcsMoMeta("FabricFcUserZone", "fabricFcUserZone", "zone-[Name]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[] {"FabricFcEndpoint", "FaultInst", "StorageVsanRef"}, new string[] {"admin", "ext-san-config", "ext-san-policy"}, new UcsPropertyMeta[] {ConfigQualifierMeta, ConfigStateMeta, DnMeta, IdMeta, NameMeta, OperStateMeta, PathMeta, PeerDnMeta, RnMeta, SaclMeta, StatusMeta, ZoneNameMeta});    
	AccessPrivilege = new string[] {"admin", "ext-san-config", "ext-san-policy"};    
}

#endregion

#region Methods

public void AddChild (Calranex.Ucs.Core.ManagedObject mo) {
	// The object is appended with no check on its type or on duplicates.
	this.child.Add(mo);
}

public static string MakeRn (string name)  {
	// For example, "fc1" gives "zone-fc1"; the name is not validated, and a null name yields
	// "zone-".
	return string.Format ("zone-{0}", name);
}

public override void WriteXml (System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)  {
	// The element name here is the same as the XML class name in Meta.
	WriteXml (w, "fabricFcUserZone", option);
}

public override void WriteXml (System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)  {

	// In Dirty mode an unchanged object writes nothing at all, not even an empty element, so its
	// children are skipped too.
	if ((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) && (!IsDirty())) {
		return;
	}

	w.WriteStartElement (localName);
	// A writable attribute is written in every mode except Dirty, where its bit must be set;
	// read-only attributes are written only in All mode, so any other option leaves them out.
	if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FabricFcUserZone.FLD_MASK0_CHILDACTION) != 0)) {
		w.WriteAttributeString("childAction",  this.childAction);
	}
	if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
		w.WriteAttributeString("configQualifier",  this.configQualifier);
	}
	if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
		w.WriteAttributeString("configState",  this.configState);
	}
	// Bits 1, 2, 4 and 8 have no named constants here; they cover the inherited dn, rn and status
	// fields and the extra properties.
	if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1U) != 0)) {
		w.WriteAttributeString("dn",  this.dn);
	}
	if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
		// XmlConvert formats the number culture-independently, for example 4294967295.
		w.WriteAttributeString("id",  System.Xml.XmlConvert.ToString (this.id));
	}
	if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FabricFcUserZone.FLD_MASK0_NAME) != 0)) {
		w.WriteAttributeString("name",  this.name);
	}
	if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
		w.WriteAttributeString("operState",  this.operState);
	}
	if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FabricFcUserZone.FLD_MASK0_PATH) != 0)) {
		w.WriteAttributeString("path",  this.path);
	}
	if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
		w.WriteAttributeString("peerDn",  this.peerDn);
	}
	if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2U) != 0)) {
		w.WriteAttributeString("rn",  this.rn);
	}
	if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
		w.WriteAttributeString("sacl",  this.sacl);
	}
	if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4U) != 0)) {
		w.WriteAttributeString("status",  this.status);
	}
	if (option == Calranex.Ucs.Core.WriteXmlOption.All) {
		w.WriteAttributeString("zoneName",  this.zoneName);
	}
	if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8U) != 0)) {
		// Extra property keys get their first letter lowered, which undoes the raising done on
		// load: an attribute "foo" is stored as "Foo" and written back as "foo".
		foreach (string key in this.xtraProperty.Keys) {
			 w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
		}
	}
	// Children are written inside this element, with the same option, before the end tag.
	childWriteXml (w, option);
	w.WriteEndElement ();
}

public override void LoadFromXml (XmlReader r, BaseHandle handle = null) {


// This is read before moving onto the attributes, because once the reader is on an attribute node
// IsEmptyElement no longer describes the element.
bool mPresent = r.IsEmptyElement;
// The handle is stored here and is also passed to every child loaded below.
this.SetHandle(handle);

// Each attribute is assigned straight to its field, not through a setter, so loading leaves
// dirtyMask0 as it was.
while (r.MoveToNextAttribute()) {
  try {
    switch (r.Name) {
			case "childAction" : 
			this.childAction = r.Value;
			 break;

			case "configQualifier" : 
			this.configQualifier = r.Value;
			 break;

			case "configState" : 
			this.configState = r.Value;
			 break;

			case "dn" : 
			this.dn = r.Value;
			 break;

			case "id" : 
			// Text that is not an unsigned 32-bit number makes this call throw, and the catch
			// below handles it.
			this.id = System.Xml.XmlConvert.ToUInt32 (r.Value);
			 break;

			case "name" : 
			this.name = r.Value;
			 break;

			case "operState" : 
			this.operState = r.Value;
			 break;

			case "path" : 
			this.path = r.Value;
			 break;

			case "peerDn" : 
			this.peerDn = r.Value;
			 break;

			case "rn" : 
			this.rn = r.Value;
			 break;

			case "sacl" : 
			this.sacl = r.Value;
			 break;

			case "status" : 
			this.status = r.Value;
			 break;

			case "zoneName" : 
			this.zoneName = r.Value;
			 break;

			default: 
                // An attribute with an unknown name is kept with its first letter raised, for
                // example "foo" becomes "Foo", so WriteXml can emit it again.
                this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
			  break;
	}
  } catch {
    // Any exception from the switch, such as a bad id, stores the raw text as an extra property
    // instead of failing the load.
    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
  }

}
// A self-closing element has no children and no end tag, so the loop is skipped.
if (!mPresent)
{
// Each child's LoadFromXml consumes its own subtree, so the first EndElement seen here closes this
// element; text and other node types are ignored.
while (r.Read())
{
if (r.NodeType == XmlNodeType.EndElement)
{
break;
}

if (r.NodeType == XmlNodeType.Element) {
// The factory picks the object type from the element name; the child joins the list before it
// loads, so it stays there even if its load throws.
Calranex.Ucs.Core.UcsBase child1 = ClassFactory.CreateObject(r.Name);
    this.child.Add(child1);
	child1.LoadFromXml (r, handle);
}
}
}


}

#endregion

}
}
