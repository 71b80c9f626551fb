/*
 * Models a read-only managed object whose attributes report cluster state, input and output power
 * state, operational state, qualifiers and redundancy, plus a few writable fields. LoadFromXml
 * fills the private fields from the attributes of one XML element, keeps unrecognised or
 * unparsable attributes in xtraProperty, and loads nested elements as child objects built by
 * ClassFactory. WriteXml turns the same fields back into attributes. Setters on the writable
 * fields set bits in the inherited dirtyMask0, so the DirtyOnly option emits only what changed.
 * The static metadata records each property's XML name, type, access, first version, allowed
 * values and pattern.
 */
namespace Calranex.Fenvezo
{
using System;
using Calranex.Ucs;
using Calranex.Ucs.Core;
using System.Xml;

public class ComputePsuControl : FenvezoManagedObject
{
	//<summary>
	//Definations for ClusterState
	//</summary>
	public const string CLUSTER_STATE_N_A = "N/A";
	public const string CLUSTER_STATE_NOT_CLUSTERED = "not-clustered";
	public const string CLUSTER_STATE_SLOT_1_MASTER = "slot-1-master";
	public const string CLUSTER_STATE_SLOT_2_MASTER = "slot-2-master";
	public const string CLUSTER_STATE_UNKNOWN = "unknown";

	//<summary>
	//Definations for InputPowerState
	//</summary>
	public const string INPUT_POWER_STATE_LOWER_CRITICAL = "lower-critical";
	public const string INPUT_POWER_STATE_LOWER_NON_CRITICAL = "lower-non-critical";
	public const string INPUT_POWER_STATE_LOWER_NON_RECOVERABLE = "lower-non-recoverable";
	public const string INPUT_POWER_STATE_NOT_SUPPORTED = "not-supported";
	public const string INPUT_POWER_STATE_OK = "ok";
	public const string INPUT_POWER_STATE_UNKNOWN = "unknown";
	public const string INPUT_POWER_STATE_UPPER_CRITICAL = "upper-critical";
	public const string INPUT_POWER_STATE_UPPER_NON_CRITICAL = "upper-non-critical";
	public const string INPUT_POWER_STATE_UPPER_NON_RECOVERABLE = "upper-non-recoverable";

	//<summary>
	//Definations for IntId
	//</summary>
	public const string INT_ID_NONE = "none";

	//<summary>
	//Definations for OperState
	//</summary>
	public const string OPER_STATE_DEGRADED = "degraded";
	public const string OPER_STATE_FAILED = "failed";
	public const string OPER_STATE_OK = "ok";
	public const string OPER_STATE_UNKNOWN = "unknown";

	//<summary>
	//Definations for OutputPowerState
	//</summary>
	public const string OUTPUT_POWER_STATE_LOWER_CRITICAL = "lower-critical";
	public const string OUTPUT_POWER_STATE_LOWER_NON_CRITICAL = "lower-non-critical";
	public const string OUTPUT_POWER_STATE_LOWER_NON_RECOVERABLE = "lower-non-recoverable";
	public const string OUTPUT_POWER_STATE_NOT_SUPPORTED = "not-supported";
	public const string OUTPUT_POWER_STATE_OK = "ok";
	public const string OUTPUT_POWER_STATE_UNKNOWN = "unknown";
	public const string OUTPUT_POWER_STATE_UPPER_CRITICAL = "upper-critical";
	public const string OUTPUT_POWER_STATE_UPPER_NON_CRITICAL = "upper-non-critical";
	public const string OUTPUT_POWER_STATE_UPPER_NON_RECOVERABLE = "upper-non-recoverable";

	//<summary>
	//Definations for PolicyOwner
	//</summary>
	public const string POLICY_OWNER_LOCAL = "local";
	public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
	public const string POLICY_OWNER_POLICY = "policy";

	//<summary>
	//Definations for Redundancy
	//</summary>
	public const string REDUNDANCY_GRID = "grid";
	public const string REDUNDANCY_N__1 = "n+1";
	public const string REDUNDANCY_NON_REDUNDANT = "non-redundant";
	public const string REDUNDANCY_UNKNOWN = "unknown";

	//<summary>
	//Property metadata
	//</summary>

	public static readonly UcsPropertyMeta ClusterStateMeta = new UcsPropertyMeta("ClusterState", "clusterState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {CLUSTER_STATE_N_A, "not-clustered", "slot-1-master", "slot-2-master", "unknown"}, new string[] {"0-4294967295"});
	/// <summary>
	/// The only free-text writable property; its pattern allows 0 to 256 characters from the listed
	/// punctuation, letters and digits.
	/// </summary>
	public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta InputPowerStateMeta = new UcsPropertyMeta("InputPowerState", "inputPowerState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable"}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// Typed string[] because the wire form is comma-separated; the pattern allows up to six
	/// entries, for example "ok,redundancy-lost", which LoadFromXml splits and WriteXml joins
	/// again.
	/// </summary>
	public static readonly UcsPropertyMeta OperQualifierMeta = new UcsPropertyMeta("OperQualifier", "operQualifier", typeof(string[]), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|ok|redundancy-lost|redundancy-degraded|non-redundant-sufficient-resources|non-redundant-insufficient-resources),){0,5}(defaultValue|ok|redundancy-lost|redundancy-degraded|non-redundant-sufficient-resources|non-redundant-insufficient-resources){0,1}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"degraded", "failed", "ok", "unknown"}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta OutputPowerStateMeta = new UcsPropertyMeta("OutputPowerState", "outputPowerState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable"}, new string[] {"0-4294967295"});
	/// <summary>
	/// PolicyLevel and PolicyOwner are tagged with Version211a and Sacl with Version302a, while the
	/// other properties use Version101e.
	/// </summary>
	public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta RedundancyMeta = new UcsPropertyMeta("Redundancy", "redundancy", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"grid", "n+1", "non-redundant", "unknown"}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// Like Status below, a comma-separated flag list: up to five entries from none, del, mod,
	/// addchild and cascade.
	/// </summary>
	public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

	//<summary>
	//Mo meta
	//</summary>
	public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputePsuControl", "computePsuControl", "psu-contr", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"read-only"}
		, new UcsPropertyMeta[] { ClusterStateMeta, DescrMeta, DnMeta, InputPowerStateMeta, NameMeta, OperQualifierMeta, OperStateMeta, OutputPowerStateMeta, PolicyLevelMeta, PolicyOwnerMeta, RedundancyMeta, RnMeta, SaclMeta, StatusMeta
 });


	/// <summary>
	/// Only class-specific state is declared here; dn, rn, status, dirtyMask0, child and
	/// xtraProperty are inherited, since this class uses them without declaring them.
	/// </summary>
	private string childAction;
	private string clusterState;
	private string descr;
	private string inputPowerState;
	/// <summary>
	/// Neither intId nor childAction has an entry in the Meta property list, yet LoadFromXml reads
	/// both and WriteXml writes both.
	/// </summary>
	private string intId;
	private string name;
	private string[] operQualifier;
	private string operState;
	private string outputPowerState;
	/// <summary>
	/// Stays 0 when the element has no policyLevel attribute or its value fails to parse.
	/// </summary>
	private uint policyLevel;
	private string policyOwner;
	private string redundancy;
	private string sacl;

	public static string[] AccessPrivilege = { "read-only" };

	/// <summary>
	/// Bits 0x01 to 0x08 are used by WriteXml for dn, rn, status and extra properties; bits 4 to 6
	/// mark the three fields this class lets callers change.
	/// </summary>
	private const uint FLD_MASK0_CHILDACTION = (1 << 4);
	private const uint FLD_MASK0_DESCR = (1 << 5);
	private const uint FLD_MASK0_POLICYOWNER = (1 << 6);
	/// <summary>
	/// Evaluates to 0x7F: the four low bits plus 0x10, 0x20 and 0x40.
	/// </summary>
	private const uint FLD_MASK0 = 0x0F | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_POLICYOWNER;

	public override void MarkDirty() 
	{
		// Assigns rather than ORs, so afterwards every one of the seven bits is set and a
		// DirtyOnly write emits dn, rn, status, extra properties, childAction, descr and
		// policyOwner.
		dirtyMask0 = FLD_MASK0;
	}


	//<summary>
	///Constructor for ComputePsuControl class.
	///</summary>
	public ComputePsuControl()
	{
	}

	protected internal string ChildAction
	{
		get
		{
			return this.childAction;
		}
		set
		{
			// Setting the bit is what makes a DirtyOnly write include childAction; assigning the
			// field directly, as LoadFromXml does, leaves the mask untouched.
			this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
			this.childAction = value;
		}
	}

	/// <summary>
	/// Read-only to callers; the only assignment is in LoadFromXml, so it stays null until an
	/// element with clusterState is loaded.
	/// </summary>
	public string ClusterState
	{
		get
		{
			return this.clusterState;
		}
	}

	public string Descr
	{
		get
		{
			return this.descr;
		}
		set
		{
			// The value is stored as given; nothing here checks it against the DescrMeta pattern.
			this.dirtyMask0 |= FLD_MASK0_DESCR;
			this.descr = value;
		}
	}

	public string InputPowerState
	{
		get
		{
			return this.inputPowerState;
		}
	}

	/// <summary>
	/// No setter, so the value only ever comes from the intId attribute in LoadFromXml.
	/// </summary>
	protected internal string IntId
	{
		get
		{
			return this.intId;
		}
	}

	public string Name
	{
		get
		{
			return this.name;
		}
	}

	/// <summary>
	/// Returns the stored array itself, so a caller that changes its elements changes what WriteXml
	/// later joins.
	/// </summary>
	public string[] OperQualifier
	{
		get
		{
			return this.operQualifier;
		}
	}

	public string OperState
	{
		get
		{
			return this.operState;
		}
	}

	public string OutputPowerState
	{
		get
		{
			return this.outputPowerState;
		}
	}

	public uint PolicyLevel
	{
		get
		{
			return this.policyLevel;
		}
	}

	public string PolicyOwner
	{
		get
		{
			return this.policyOwner;
		}
		set
		{
			// Marks bit 0x40, the only route by which policyOwner enters a DirtyOnly write.
			this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
			this.policyOwner = value;
		}
	}

	public string Redundancy
	{
		get
		{
			return this.redundancy;
		}
	}

	public string Sacl
	{
		get
		{
			return this.sacl;
		}
	}

	//<summary>
	//Methods
	//</summary>
	public void AddChild(ManagedObject mo)
	{
		// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
		child.Add((UcsBase)mo);
	}

	public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
	{
		// Uses "computePsuControl", the same XML name given as the second argument of Meta.
		WriteXml(w, "computePsuControl", option);
	}

	public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
	{
		// With DirtyOnly and nothing dirty, not even an empty element is written.
		if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
			return;

		w.WriteStartElement(localName);

		// Three tiers follow: Normal writes every attribute; DirtyOnly writes only flagged ones;
		// any other option writes this identity-and-writable group but skips the Normal-only
		// read-only attributes.
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			w.WriteAttributeString("childAction", this.childAction);
		if (option == WriteXmlOption.Normal) 
			w.WriteAttributeString("clusterState", this.clusterState);
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
			w.WriteAttributeString("descr", this.descr);
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x01) != 0)
			w.WriteAttributeString("dn", this.dn);
		if (option == WriteXmlOption.Normal) 
			w.WriteAttributeString("inputPowerState", this.inputPowerState);
		if (option == WriteXmlOption.Normal) 
			w.WriteAttributeString("intId", this.intId);
		if (option == WriteXmlOption.Normal) 
			w.WriteAttributeString("name", this.name);
		// A null array is written as an empty string; {"ok","redundancy-lost"} becomes
		// "ok,redundancy-lost".
		if (option == WriteXmlOption.Normal) 
			w.WriteAttributeString("operQualifier", string.Join(",", this.operQualifier ?? new string[0]));
		if (option == WriteXmlOption.Normal) 
			w.WriteAttributeString("operState", this.operState);
		if (option == WriteXmlOption.Normal) 
			w.WriteAttributeString("outputPowerState", this.outputPowerState);
		// XmlConvert gives culture-independent decimal text, so 0 is written as "0".
		if (option == WriteXmlOption.Normal) 
			w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(this.policyLevel));
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
			w.WriteAttributeString("policyOwner", this.policyOwner);
		if (option == WriteXmlOption.Normal) 
			w.WriteAttributeString("redundancy", this.redundancy);
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x02) != 0)
			w.WriteAttributeString("rn", this.rn);
		if (option == WriteXmlOption.Normal) 
			w.WriteAttributeString("sacl", this.sacl);
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x04) != 0)
			w.WriteAttributeString("status", this.status);
		// Bit 0x08 gates all extra properties together; their keys were stored with
		// CoreUtils.FirstCharUpper in LoadFromXml and pass through CoreUtils.FirstCharLower here.
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x08) != 0)
		{
			foreach (string key in this.xtraProperty.Keys)
				w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
		}

		// Children are written only after every attribute, because an XmlWriter cannot take
		// attributes once element content has started.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
	{
		// Read before the attribute loop because once the reader sits on an attribute node
		// IsEmptyElement reports false, which would hide a self-closing element.
		var isEmpty = r.IsEmptyElement;
		
		// The same handle is passed on to every child in the loop below.
		SetHandle(handle);

		UcsBase mo;
		while (r.MoveToNextAttribute())
		{
			try
			{
                switch (r.Name) { 
                case "childAction":
                    this.childAction = r.Value;  break; 
                case "clusterState":
                    this.clusterState = r.Value;  break; 
                case "descr":
                    this.descr = r.Value;  break; 
                case "dn":
                    this.dn = r.Value;  break; 
                case "inputPowerState":
                    this.inputPowerState = r.Value;  break; 
                case "intId":
                    this.intId = r.Value;  break; 
                case "name":
                    this.name = r.Value;  break; 
                case "operQualifier":
                    // An empty attribute yields a one-element array holding an empty string, not
                    // an empty array.
                    this.operQualifier = r.Value.Split(',');  break; 
                case "operState":
                    this.operState = r.Value;  break; 
                case "outputPowerState":
                    this.outputPowerState = r.Value;  break; 
                case "policyLevel":
                    // A non-numeric or out-of-range value such as "-1" or "4294967296" throws,
                    // leaving policyLevel unchanged and sending the raw text to the catch block.
                    this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);  break; 
                case "policyOwner":
                    this.policyOwner = r.Value;  break; 
                case "redundancy":
                    this.redundancy = r.Value;  break; 
                case "rn":
                    this.rn = r.Value;  break; 
                case "sacl":
                    this.sacl = r.Value;  break; 
                case "status":
                    this.status = r.Value;  break; 
                default:
                    // Attributes this class does not know are kept, not dropped, so WriteXml can
                    // echo them back.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                }
			}
			catch (Exception)
			{
				// Any attribute whose conversion throws is kept as raw text under its
				// upper-first-char name, so the value is not lost.
				this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			}
		}

		// A self-closing element has no content or end tag, so reading on would consume nodes
		// belonging to siblings or the parent.
		if (isEmpty) return;

		//Reading child nodes
		while (r.Read())
		{
			// Children are each loaded by their own LoadFromXml before this loop continues, so the
			// EndElement reached here closes this element; text and whitespace nodes are skipped.
			if (r.NodeType == System.Xml.XmlNodeType.EndElement)
				break;

			if (r.NodeType == System.Xml.XmlNodeType.Element)
			{
				// The element name picks the concrete class, and the child is added to the list
				// before its own attributes and children are read.
				mo = ClassFactory.CreateObject(r.Name);
				child.Add(mo);
				mo.LoadFromXml(r, handle);
			}
		}
	}

	public static string MakeRn()
	{
		// The same fixed relative name passed as the third argument of Meta.
		return "psu-contr";
	}
}
}
