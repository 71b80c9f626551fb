/*
 * Represents one managed object as a set of string and numeric attributes that are read from an
 * XML element and written back as one. LoadFromXml copies each known attribute into its field,
 * keeps unknown or unparsable ones in xtraProperty, and then builds child objects from nested
 * elements through ClassFactory. WriteXml emits the same attributes under the element name dcxVIf.
 * It writes either all of them or, under the Dirty option, only those whose bit is set in
 * dirtyMask0. In this class only the ChildAction, Id and Name setters and MarkDirty set those
 * bits. The static constructor builds the per-property metadata and the class metadata, whose
 * naming pattern vif-[Id] matches what MakeRn returns.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
using System;
using System.Linq;
using System.Xml;

	public partial class DcxVIf : FenvezoManagedObject
	{
/// <summary> This property represents the AdminState Ucs Property. </summary>
public static readonly UcsPropertyMeta AdminStateMeta;
/// <summary>
/// Permitted values for AdminState; these two constants form the value list of AdminStateMeta in
/// the static constructor.
/// </summary>
public const string ADMIN_STATE_DISABLED = "disabled";
public const string ADMIN_STATE_ENABLED = "enabled";
 
		/// <summary>
		/// Backing field for the getter-only AdminState; it is set only by LoadFromXml and written
		/// out only under the All option.
		/// </summary>
		private string adminState;
				
		/// <summary>
		/// Has no public getter; the protected internal ChildAction setter sets bit
		/// FLD_MASK0_CHILDACTION, so the value appears in a Dirty write.
		/// </summary>
		private string childAction;
				
/// <summary> This property represents the Cookie Ucs Property. </summary>
public static readonly UcsPropertyMeta CookieMeta;
 
		/// <summary>
		/// Parsed with XmlConvert.ToUInt64 on load, so it holds the full 64-bit range even though
		/// CookieMeta lists the range 0-4294967295 like every other property here.
		/// </summary>
		private ulong cookie;
				
/// <summary> This property represents the Dn Ucs Property. </summary>
public static readonly UcsPropertyMeta DnMeta;
 
				
/// <summary> This property represents the EpDn Ucs Property. </summary>
public static readonly UcsPropertyMeta EpDnMeta;
 
		private string epDn;
				
/// <summary> This property represents the Id Ucs Property. </summary>
public static readonly UcsPropertyMeta IdMeta;
 
		/// <summary>
		/// Naming value of this object: MakeRn turns it into the rn, and IdMeta is the only
		/// property built with AccessType.Naming.
		/// </summary>
		private uint id;
				
/// <summary> This property represents the IfRole Ucs Property. </summary>
public static readonly UcsPropertyMeta IfRoleMeta;
/// <summary>
/// Permitted values for IfRole, passed in this order as the value list of IfRoleMeta.
/// </summary>
public const string IF_ROLE_DIAG = "diag";
public const string IF_ROLE_FCOE_NAS_STORAGE = "fcoe-nas-storage";
public const string IF_ROLE_FCOE_STORAGE = "fcoe-storage";
public const string IF_ROLE_FCOE_UPLINK = "fcoe-uplink";
public const string IF_ROLE_MGMT = "mgmt";
public const string IF_ROLE_MONITOR = "monitor";
public const string IF_ROLE_NAS_STORAGE = "nas-storage";
public const string IF_ROLE_NETWORK = "network";
public const string IF_ROLE_NETWORK_FCOE_UPLINK = "network-fcoe-uplink";
public const string IF_ROLE_SERVER = "server";
public const string IF_ROLE_SERVICE = "service";
public const string IF_ROLE_STORAGE = "storage";
public const string IF_ROLE_UNKNOWN = "unknown";
 
		private string ifRole;
				
/// <summary> This property represents the IfType Ucs Property. </summary>
public static readonly UcsPropertyMeta IfTypeMeta;
public const string IF_TYPE_AGGREGATION = "aggregation";
public const string IF_TYPE_PHYSICAL = "physical";
public const string IF_TYPE_UNKNOWN = "unknown";
public const string IF_TYPE_VIRTUAL = "virtual";
 
		private string ifType;
				
/// <summary> This property represents the InstType Ucs Property. </summary>
public static readonly UcsPropertyMeta InstTypeMeta;
public const string INST_TYPE_DEFAULT = "default";
public const string INST_TYPE_DYNAMIC = "dynamic";
public const string INST_TYPE_DYNAMIC_VF = "dynamic-vf";
public const string INST_TYPE_MANUAL = "manual";
 
		private string instType;
				
/// <summary> This property represents the Lc Ucs Property. </summary>
public static readonly UcsPropertyMeta LcMeta;
public const string LC_ALLOCATED = "allocated";
public const string LC_AVAILABLE = "available";
public const string LC_DEALLOCATED = "deallocated";
public const string LC_REPURPOSED = "repurposed";
 
		private string lc;
				
/// <summary> This property represents the LinkState Ucs Property. </summary>
public static readonly UcsPropertyMeta LinkStateMeta;
public const string LINK_STATE_ADMIN_DOWN = "admin-down";
public const string LINK_STATE_DOWN = "down";
public const string LINK_STATE_ERROR = "error";
public const string LINK_STATE_OFFLINE = "offline";
public const string LINK_STATE_UNALLOCATED = "unallocated";
public const string LINK_STATE_UNAVAILABLE = "unavailable";
public const string LINK_STATE_UNKNOWN = "unknown";
public const string LINK_STATE_UP = "up";
 
		private string linkState;
				
/// <summary> This property represents the Locale Ucs Property. </summary>
public static readonly UcsPropertyMeta LocaleMeta;
 
		private string locale;
				
/// <summary> This property represents the Name Ucs Property. </summary>
public static readonly UcsPropertyMeta NameMeta;
 
		/// <summary>
		/// One of the three fields with a setter; NameMeta marks it ReadWrite and gives it a
		/// pattern of at most 16 characters.
		/// </summary>
		private string name;
				
/// <summary> This property represents the OperState Ucs Property. </summary>
public static readonly UcsPropertyMeta OperStateMeta;
public const string OPER_STATE_ACTIVE = "active";
public const string OPER_STATE_ADMIN_DOWN = "admin-down";
public const string OPER_STATE_ERROR = "error";
public const string OPER_STATE_LINK_DOWN = "link-down";
public const string OPER_STATE_PASSIVE = "passive";
public const string OPER_STATE_UNKNOWN = "unknown";
 
		private string operState;
				
/// <summary> This property represents the PeerDn Ucs Property. </summary>
public static readonly UcsPropertyMeta PeerDnMeta;
 
		private string peerDn;
				
/// <summary> This property represents the ProtPeerId Ucs Property. </summary>
public static readonly UcsPropertyMeta ProtPeerIdMeta;
 
		/// <summary>
		/// Parsed with XmlConvert.ToUInt32; a value outside 0-4294967295 throws on load and falls
		/// into the catch, which leaves this field unchanged.
		/// </summary>
		private uint protPeerId;
				
/// <summary> This property represents the ProtRole Ucs Property. </summary>
public static readonly UcsPropertyMeta ProtRoleMeta;
public const string PROT_ROLE_BACKUP = "backup";
public const string PROT_ROLE_PRIMARY = "primary";
public const string PROT_ROLE_UNPROTECTED = "unprotected";
 
		private string protRole;
				
/// <summary> This property represents the ProtState Ucs Property. </summary>
public static readonly UcsPropertyMeta ProtStateMeta;
public const string PROT_STATE_ACTIVE = "active";
public const string PROT_STATE_NO_PROTECTION = "no-protection";
public const string PROT_STATE_PASSIVE = "passive";
 
		private string protState;
				
/// <summary> This property represents the QosControl Ucs Property. </summary>
public static readonly UcsPropertyMeta QosControlMeta;
public const string QOS_CONTROL_FULL = "full";
public const string QOS_CONTROL_FULL_WITH_EXCEPTION = "full-with-exception";
public const string QOS_CONTROL_NONE = "none";
 
		private string qosControl;
				
/// <summary> This property represents the Rn Ucs Property. </summary>
public static readonly UcsPropertyMeta RnMeta;
 
				
/// <summary> This property represents the Sacl Ucs Property. </summary>
public static readonly UcsPropertyMeta SaclMeta;
 
		private string sacl;
				
/// <summary> This property represents the State Ucs Property. </summary>
public static readonly UcsPropertyMeta StateMeta;
/// <summary>
/// Unlike the other value sets here these constants are capitalized, so an ordinal comparison
/// against State must match case exactly.
/// </summary>
public const string STATE_CREATE_PEND = "CreatePend";
public const string STATE_CREATING = "Creating";
public const string STATE_DESTROY_PEND = "DestroyPend";
public const string STATE_DESTROYING = "Destroying";
public const string STATE_MODIFY_PEND = "ModifyPend";
public const string STATE_MODIFYING = "Modifying";
public const string STATE_PRESENT = "Present";
public const string STATE_UNKNOWN = "Unknown";
 
		private string state;
				
/// <summary> This property represents the Status Ucs Property. </summary>
public static readonly UcsPropertyMeta StatusMeta;
 
				
/// <summary> This property represents the SwitchId Ucs Property. </summary>
public static readonly UcsPropertyMeta SwitchIdMeta;
/// <summary>
/// Permitted values for SwitchId; SwitchIdMeta lists the first two as the literals "A" and "B",
/// which equal these constants.
/// </summary>
public const string SWITCH_ID_A = "A";
public const string SWITCH_ID_B = "B";
public const string SWITCH_ID_NONE = "NONE";
 
		private string switchId;
				
/// <summary> This property represents the Tag Ucs Property. </summary>
public static readonly UcsPropertyMeta TagMeta;
 
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so a tag above 65535 is not loaded into this field and
		/// is kept as raw text in xtraProperty instead.
		/// </summary>
		private ushort tag;
				
/// <summary> This property represents the Transport Ucs Property. </summary>
public static readonly UcsPropertyMeta TransportMeta;
 
		private string transport;
				
/// <summary> This property represents the Type Ucs Property. </summary>
public static readonly UcsPropertyMeta TypeMeta;
 
		private string type;
				
		/// <summary>
		/// Bits 0 to 3 of dirtyMask0 are tested by literal masks in WriteXml (0x1 dn, 0x2 rn, 0x4
		/// status, 0x08 extra attributes), so the named bits of this class start at bit 4.
		/// </summary>
		const uint FLD_MASK0_CHILDACTION = 1U << 4;
		const uint FLD_MASK0_ID = 1U << 5;
		const uint FLD_MASK0_NAME = 1U << 6;
		/// <summary>
		/// 127 is binary 1111111, which is bits 0 through 6: the four shared bits plus childAction,
		/// id and name.
		/// </summary>
		const uint FLD_MASK0 = 127U;
		
		/// <summary>
		/// Flags every tracked field, so a later Dirty write emits every attribute that any option
		/// other than All can emit.
		/// </summary>
		public override void MarkDirty()
		{
			// Assigns rather than ORs; because FLD_MASK0 already covers every bit used in this
			// class, the result is the same as setting each bit in turn.
			dirtyMask0 = FLD_MASK0;
		}
		
	public static readonly UcsMoMeta Meta;

	/// <summary>
	/// Holds the same single privilege that the static constructor passes to Meta.
	/// </summary>
	public static string[] AccessPrivilege = new string[] {
"read-only",
			};
/// <summary>
/// Has only a getter, like every property here except ChildAction, Id and Name, so this value
/// changes only through LoadFromXml.
/// </summary>
public string AdminState
{
	get
	{
		return this.adminState;
	}
}
		
/// <summary>
/// Protected internal, so only this assembly and subclasses can set it; the setter marks the field
/// dirty before storing the value.
/// </summary>
protected internal string ChildAction
{
	get
	{
		return this.childAction;
	}
			set
		{
			// The bit is set even when the new value equals the old one, so any assignment makes
			// the attribute part of the next Dirty write.
			this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
			this.childAction = value;
		}
			}
			
public ulong Cookie
{
	get
	{
		return this.cookie;
	}
}
public string EpDn
{
	get
	{
		return this.epDn;
	}
}
/// <summary>
/// Public setter on the naming property; setting it changes only the id attribute, because the rn
/// held in the base is not rebuilt from it.
/// </summary>
public uint Id
{
	get
	{
		return this.id;
	}
			set
		{
			// Bit 5 makes the id attribute appear in a Dirty write.
			this.dirtyMask0 |= FLD_MASK0_ID;
			this.id = value;
		}
			}
			
public string IfRole
{
	get
	{
		return this.ifRole;
	}
}
public string IfType
{
	get
	{
		return this.ifType;
	}
}
public string InstType
{
	get
	{
		return this.instType;
	}
}
public string Lc
{
	get
	{
		return this.lc;
	}
}
public string LinkState
{
	get
	{
		return this.linkState;
	}
}
public string Locale
{
	get
	{
		return this.locale;
	}
}
		
public string Name
{
	get
	{
		return this.name;
	}
			set
		{
			// Bit 6; as with Id, it is set on every assignment, including an assignment of null.
			this.dirtyMask0 |= FLD_MASK0_NAME;
			this.name = value;
		}
			}
			
public string OperState
{
	get
	{
		return this.operState;
	}
}
public string PeerDn
{
	get
	{
		return this.peerDn;
	}
}
public uint ProtPeerId
{
	get
	{
		return this.protPeerId;
	}
}
public string ProtRole
{
	get
	{
		return this.protRole;
	}
}
public string ProtState
{
	get
	{
		return this.protState;
	}
}
public string QosControl
{
	get
	{
		return this.qosControl;
	}
}
public string Sacl
{
	get
	{
		return this.sacl;
	}
}
public string State
{
	get
	{
		return this.state;
	}
}
public string SwitchId
{
	get
	{
		return this.switchId;
	}
}
public ushort Tag
{
	get
	{
		return this.tag;
	}
}
public string Transport
{
	get
	{
		return this.transport;
	}
}
public string Type
{
	get
	{
		return this.type;
	}
}
		/// <summary>
		/// The cast throws InvalidCastException when mo is not a UcsBase, so only UcsBase objects
		/// reach the child list.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}
		#region fenvezoBase implementation
		#region XML read and write
		
		/// <summary>
		/// Uses the element name dcxVIf, which is the same XML name the static constructor gives
		/// Meta.
		/// </summary>
		public  override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
 			WriteXml(w,"dcxVIf", option);
		}

		/// <summary>
		/// Writes one element named localName. All writes every attribute, and Dirty writes only
		/// attributes whose dirtyMask0 bit is set. Any other option writes only the seven groups
		/// guarded by option != Dirty: childAction, dn, id, name, rn, status and the extra
		/// attributes. Children follow through childWriteXml.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// When Dirty is requested and IsDirty() returns false, nothing is written, not even an
			// empty element, and childWriteXml is skipped for this subtree.
			if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
			{
				return;
			}
			w.WriteStartElement(localName);
			
			// Getter-only attributes are guarded by option == All, so a Dirty write never sends
			// them, even if their values changed through LoadFromXml.
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("adminState", this.adminState);
			}
			
			// Attributes with a setter or a shared bit use option != Dirty: they are written under
			// All and any other non-Dirty option, and under Dirty only when their bit is set.
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & DcxVIf.FLD_MASK0_CHILDACTION) != 0))
			{
				//WriteAttribute 
				w.WriteAttributeString("childAction", this.childAction);
			}
			
			// XmlConvert.ToString formats numbers independently of culture, matching the
			// XmlConvert.ToUInt64 call used when loading.
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("cookie", System.Xml.XmlConvert.ToString(this.cookie));
			}
			
			// Bit 0x1 of the shared mask governs dn; within this class only MarkDirty sets it.
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x1) != 0))
			{
				//WriteAttribute 
				w.WriteAttributeString("dn", this.dn);
			}
			
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("epDn", this.epDn);
			}
			
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_ID) != 0))
			{
				//WriteAttribute 
				w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
			}
			
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("ifRole", this.ifRole);
			}
			
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("ifType", this.ifType);
			}
			
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("instType", this.instType);
			}
			
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("lc", this.lc);
			}
			
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("linkState", this.linkState);
			}
			
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("locale", this.locale);
			}
			
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))
			{
				//WriteAttribute 
				w.WriteAttributeString("name", this.name);
			}
			
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("operState", this.operState);
			}
			
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("peerDn", this.peerDn);
			}
			
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("protPeerId", System.Xml.XmlConvert.ToString(this.protPeerId));
			}
			
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("protRole", this.protRole);
			}
			
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("protState", this.protState);
			}
			
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("qosControl", this.qosControl);
			}
			
			// Bit 0x2 governs rn; MarkDirty is the only code here that sets it.
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x2) != 0))
			{
				//WriteAttribute 
				w.WriteAttributeString("rn", this.rn);
			}
			
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("sacl", this.sacl);
			}
			
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("state", this.state);
			}
			
			// Bit 0x4 governs status, which is the other ReadWrite property besides name.
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x4) != 0))
			{
				//WriteAttribute 
				w.WriteAttributeString("status", this.status);
			}
			
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("switchId", this.switchId);
			}
			
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("tag", System.Xml.XmlConvert.ToString(this.tag));
			}
			
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("transport", this.transport);
			}
			
			if (option == WriteXmlOption.All)
			{
				//WriteAttribute 
				w.WriteAttributeString("type", this.type);
			}
			
			// Bit 0x08 covers all extra attributes as a group: either every entry of xtraProperty
			// is written or none is.
			if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 0x08) != 0))
			{
				// LoadFromXml stored keys with the first character upper-cased, so lowering it
				// restores the name; for example, an unknown attribute fooBar is kept as FooBar
				// and written back as fooBar.
				foreach (string key in xtraProperty.Keys)
				{
					//WriteAttribute 
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			
			// Children are written after all attributes because XmlWriter rejects an attribute
			// once element content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Fills this object from the element the reader is positioned on: first every attribute,
		/// then, unless the element is empty, each nested element as a child object. For an empty
		/// element the reader is left on its last attribute, or on the element itself if it has
		/// none.
		/// </summary>
		public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
 		{
			// Read before moving onto the attributes, because IsEmptyElement is false on attribute
			// nodes and would no longer describe the element.
			bool isEmpty = r.IsEmptyElement;
			// The same handle is set here and passed on to every child in the loop below.
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
					// Each attribute is handled on its own, so one bad value does not stop the
					// rest from loading.
					try
				{
					switch (r.Name)
					{
						case "adminState":
						this.adminState = r.Value;
						break;

						case "childAction":
						this.childAction = r.Value;
						break;

						// XmlConvert.ToUInt64 throws on text such as "12a" or a negative number;
						// the catch below then keeps the raw text instead.
						case "cookie":
						this.cookie = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;

						case "dn":
						this.dn = r.Value;
						break;

						case "epDn":
						this.epDn = r.Value;
						break;

						case "id":
						// A value such as "4294967296" overflows uint and throws
						// OverflowException, which leaves id unchanged.
						this.id = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;

						case "ifRole":
						this.ifRole = r.Value;
						break;

						case "ifType":
						this.ifType = r.Value;
						break;

						case "instType":
						this.instType = r.Value;
						break;

						case "lc":
						this.lc = r.Value;
						break;

						case "linkState":
						this.linkState = r.Value;
						break;

						case "locale":
						this.locale = r.Value;
						break;

						case "name":
						this.name = r.Value;
						break;

						case "operState":
						this.operState = r.Value;
						break;

						case "peerDn":
						this.peerDn = r.Value;
						break;

						case "protPeerId":
						this.protPeerId = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;

						case "protRole":
						this.protRole = r.Value;
						break;

						case "protState":
						this.protState = r.Value;
						break;

						case "qosControl":
						this.qosControl = r.Value;
						break;

						case "rn":
						this.rn = r.Value;
						break;

						case "sacl":
						this.sacl = r.Value;
						break;

						case "state":
						this.state = r.Value;
						break;

						case "status":
						this.status = r.Value;
						break;

						case "switchId":
						this.switchId = r.Value;
						break;

						case "tag":
						this.tag = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;

						case "transport":
						this.transport = r.Value;
						break;

						case "type":
						this.type = r.Value;
						break;

						default:
						// Attributes with no field are kept with the first character of their name
						// upper-cased, which WriteXml reverses.
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
						break;
					}
				}
				catch (Exception)
				{
				    // Reached only when a conversion throws; the field keeps its earlier value and
				    // the raw text goes into xtraProperty under the upper-cased name, for example
				    // "Cookie".
				    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// An element written as a single tag has no content or end tag, so reading further
			// would consume the parent's following nodes.
			if (isEmpty)
			{
				return;
			}
			// Text, whitespace and other non-element nodes are skipped.
			while (r.Read())
			{
				// This EndElement is taken as the end of this element, which holds only if each
				// child's LoadFromXml has consumed everything up to its own end tag.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					// The element name picks the concrete type; the child is added before it
					// loads, so it stays in the list even if its own loading throws.
					UcsBase obj = ClassFactory.CreateObject(r.Name);
					child.Add(obj);
					obj.LoadFromXml(r, handle);
				}
			}
		}

		#endregion
		
		/// <summary>
		/// Builds the rn for a given id following the vif-[Id] pattern in Meta; for id 7 this
		/// returns "vif-7".
		/// </summary>
		public static string MakeRn(uint id )
		{
			string Rn = string.Format("vif-{0}", id.ToString());

			return Rn; 
		}
		#endregion
		    /// <summary>
		    /// Runs once before the class is first used and assigns every static readonly metadata
		    /// field. The property metas must exist before Meta, whose array lists them in the same
		    /// order as WriteXml, with no entry for childAction.
		    /// </summary>
		    static DcxVIf()
		    {
			AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED}, new string[] {"0-4294967295"});
CookieMeta = new UcsPropertyMeta("Cookie", "cookie", typeof(ulong), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
// IdMeta is the only Naming property, matching the [Id] placeholder in the rn pattern.
IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
IfRoleMeta = new UcsPropertyMeta("IfRole", "ifRole", typeof(string), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {IF_ROLE_DIAG,IF_ROLE_FCOE_NAS_STORAGE,IF_ROLE_FCOE_STORAGE,IF_ROLE_FCOE_UPLINK,IF_ROLE_MGMT,IF_ROLE_MONITOR,IF_ROLE_NAS_STORAGE,IF_ROLE_NETWORK,IF_ROLE_NETWORK_FCOE_UPLINK,IF_ROLE_SERVER,IF_ROLE_SERVICE,IF_ROLE_STORAGE,IF_ROLE_UNKNOWN}, new string[] {"0-4294967295"});
IfTypeMeta = new UcsPropertyMeta("IfType", "ifType", typeof(string), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {IF_TYPE_AGGREGATION,IF_TYPE_PHYSICAL,IF_TYPE_UNKNOWN,IF_TYPE_VIRTUAL}, new string[] {"0-4294967295"});
InstTypeMeta = new UcsPropertyMeta("InstType", "instType", typeof(string), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {INST_TYPE_DEFAULT,INST_TYPE_DYNAMIC,INST_TYPE_DYNAMIC_VF,INST_TYPE_MANUAL}, new string[] {"0-4294967295"});
LcMeta = new UcsPropertyMeta("Lc", "lc", typeof(string), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {LC_ALLOCATED,LC_AVAILABLE,LC_DEALLOCATED,LC_REPURPOSED}, new string[] {"0-4294967295"});
LinkStateMeta = new UcsPropertyMeta("LinkState", "linkState", typeof(string), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {LINK_STATE_ADMIN_DOWN,LINK_STATE_DOWN,LINK_STATE_ERROR,LINK_STATE_OFFLINE,LINK_STATE_UNALLOCATED,LINK_STATE_UNAVAILABLE,LINK_STATE_UNKNOWN,LINK_STATE_UP}, new string[] {"0-4294967295"});
// The pattern accepts up to six tokens from the set, separated by commas, for example
// server,chassis; the empty string also fits.
LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {}, new string[] {"0-4294967295"});
// Name is ReadWrite, and its pattern allows up to 16 characters from letters, digits and - . : _;
// for example, eth0:1 fits.
NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {OPER_STATE_ACTIVE,OPER_STATE_ADMIN_DOWN,OPER_STATE_ERROR,OPER_STATE_LINK_DOWN,OPER_STATE_PASSIVE,OPER_STATE_UNKNOWN}, new string[] {"0-4294967295"});
PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
ProtPeerIdMeta = new UcsPropertyMeta("ProtPeerId", "protPeerId", typeof(uint), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
ProtRoleMeta = new UcsPropertyMeta("ProtRole", "protRole", typeof(string), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {PROT_ROLE_BACKUP,PROT_ROLE_PRIMARY,PROT_ROLE_UNPROTECTED}, new string[] {"0-4294967295"});
ProtStateMeta = new UcsPropertyMeta("ProtState", "protState", typeof(string), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {PROT_STATE_ACTIVE,PROT_STATE_NO_PROTECTION,PROT_STATE_PASSIVE}, new string[] {"0-4294967295"});
// QosControl and Sacl are given different version constants from the rest, which all use
// Version101e.
QosControlMeta = new UcsPropertyMeta("QosControl", "qosControl", typeof(string), ((UcsVersion)_VersionMeta.Version111j), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {QOS_CONTROL_FULL,QOS_CONTROL_FULL_WITH_EXCEPTION,QOS_CONTROL_NONE}, new string[] {"0-4294967295"});
RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), ((UcsVersion)_VersionMeta.Version302a), UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
StateMeta = new UcsPropertyMeta("State", "state", typeof(string), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {STATE_CREATE_PEND,STATE_CREATING,STATE_DESTROY_PEND,STATE_DESTROYING,STATE_MODIFY_PEND,STATE_MODIFYING,STATE_PRESENT,STATE_UNKNOWN}, new string[] {"0-4294967295"});
// Status is ReadWrite like Name, and its pattern allows combinations such as created,modified.
StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"A","B",SWITCH_ID_NONE}, new string[] {"0-4294967295"});
TagMeta = new UcsPropertyMeta("Tag", "tag", typeof(ushort), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {}, new string[] {"0-4294967295"});
TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), ((UcsVersion)_VersionMeta.Version101e), UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {}, new string[] {"0-4294967295"});

			// Ties together the element name dcxVIf, the rn pattern vif-[Id] that MakeRn follows,
			// the same read-only privilege as AccessPrivilege, and all 26 property metas.
			Meta = new UcsMoMeta("DcxVIf", "dcxVIf", "vif-[Id]", (UcsVersion)_VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[]{"FaultInst"}, new string[]{"read-only"},	new UcsPropertyMeta[]{AdminStateMeta,CookieMeta,DnMeta,EpDnMeta,IdMeta,IfRoleMeta,IfTypeMeta,InstTypeMeta,LcMeta,LinkStateMeta,LocaleMeta,NameMeta,OperStateMeta,PeerDnMeta,ProtPeerIdMeta,ProtRoleMeta,ProtStateMeta,QosControlMeta,RnMeta,SaclMeta,StateMeta,StatusMeta,SwitchIdMeta,TagMeta,TransportMeta,TypeMeta});

		}		
	}

}
