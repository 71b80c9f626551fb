/*
 * Represents one shell login session as an XML-serializable managed object. It tracks which
 * writable fields were changed in a bitmask so that only those fields are sent back. Property
 * setters OR their bit into the inherited dirtyMask0, and MarkDirty sets every bit. WriteXml reads
 * that mask to choose attributes, and LoadFromXml fills the backing fields straight from the
 * reader without touching it. The rn is built from Name and Id, as MakeRn and the Meta pattern
 * "sh-login-[Name]-[Id]" show.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using Calranex.Ucs.Core;


[ConcreteClassAttribute()]
public class AaaShellLogin : FenvezoManagedObject
{

	/// <summary>
	/// Constant that represents "none" in intId
	/// </summary>
	public const string INT_ID_NONE = "none";

	/// <summary>
	/// Constant that represents "local" in PolicyOwner
	/// </summary>
	public const string POLICY_OWNER_LOCAL = "local";

	/// <summary>
	/// Constant that represents "pending-policy" in PolicyOwner
	/// </summary>
	public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

	/// <summary>
	/// Constant that represents "policy" in PolicyOwner
	/// </summary>
	public const string POLICY_OWNER_POLICY = "policy";

	/// <summary>
	/// Constant that represents "ipmi" in Session
	/// </summary>
	public const string SESSION_IPMI = "ipmi";

	/// <summary>
	/// Constant that represents "local" in Session
	/// </summary>
	public const string SESSION_LOCAL = "local";

	/// <summary>
	/// Constant that represents "remote" in Session
	/// </summary>
	public const string SESSION_REMOTE = "remote";

	/// <summary>
	/// Constant that represents "A" in SwitchId
	/// </summary>
	public const string SWITCH_ID_A = "A";

	/// <summary>
	/// Constant that represents "B" in SwitchId
	/// </summary>
	public const string SWITCH_ID_B = "B";

	/// <summary>
	/// Constant that represents "NONE" in SwitchId
	/// </summary>
	public const string SWITCH_ID_NONE = "NONE";

	/// <summary>
	/// Class-specific dirty bits start at 0x10, because WriteXml uses 0x1, 0x2, 0x4 and 0x8 for dn,
	/// rn, status and the extra properties. FLD_MASK0 is the OR of all nine bits: 0xf | 0x10 | 0x20
	/// | 0x40 | 0x80 | 0x100 = 0x1ff.
	/// </summary>
	private const uint FLD_MASK0_CHILDACTION = 0x10;
	private const uint FLD_MASK0_DESCR = 0x20;
	private const uint FLD_MASK0_ID = 0x40;
	private const uint FLD_MASK0_NAME = 0x80;
	private const uint FLD_MASK0_POLICYOWNER = 0x100;
	private const uint FLD_MASK0 = 0x1ff;

	/// <summary>
	/// Sets every dirty bit, so a later WriteXml with the Dirty option emits every mask-guarded
	/// attribute, including dn, rn, status and the extra properties.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}

	/// <summary>
	/// The pattern allows 0 to 256 characters from a fixed set of letters, digits, space and
	/// punctuation.
	/// </summary>
	public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, 0x01, FLD_MASK0_DESCR, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly UcsPropertyMeta LocalHostMeta = new UcsPropertyMeta("LocalHost", "localHost", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// A name must start with a letter followed by at most 31 more characters, so "a1_x" matches
	/// and "1abc" does not.
	/// </summary>
	public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, @"[a-zA-Z][a-zA-Z0-9_.@-]{0,31}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// The allowed values listed here match the POLICY_OWNER_* constants above.
	/// </summary>
	public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local","pending-policy","policy"}, new string[] {"0-4294967295"});

	public static readonly UcsPropertyMeta RemoteHostMeta = new UcsPropertyMeta("RemoteHost", "remoteHost", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly UcsPropertyMeta SessionMeta = new UcsPropertyMeta("Session", "session", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ipmi","local","remote"}, new string[] {"0-4294967295"});

	public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"A","B","NONE"}, new string[] {"0-4294967295"});

	/// <summary>
	/// The rn pattern names Name and Id, which is what MakeRn fills in. The property list ties each
	/// meta above to this class.
	/// </summary>
	public static readonly UcsMoMeta Meta = new UcsMoMeta("AaaShellLogin", "aaaShellLogin", "sh-login-[Name]-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Naming, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] { DescrMeta, DnMeta, IdMeta, LocalHostMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RemoteHostMeta, RnMeta, SaclMeta, SessionMeta, StatusMeta, SwitchIdMeta, });

	/// <summary>
	/// The setter flags this field dirty, so a Dirty write will include childAction.
	/// </summary>
	[ChildPropertyMetaAttribute()]
	protected internal string ChildAction
	{
		get
		{
		return childAction;
		}

		set
		{
			dirtyMask0 |= FLD_MASK0_CHILDACTION;
			childAction = value;
		}
	}
	string childAction;

	public string Descr
	{
		get
		{
		return descr;
		}

		set
		{
			dirtyMask0 |= FLD_MASK0_DESCR;
			descr = value;
		}
	}
	string descr;

	public string Id
	{
		get
		{
		return id;
		}

		set
		{
			dirtyMask0 |= FLD_MASK0_ID;
			id = value;
		}
	}
	string id;

	/// <summary>
	/// 
	/// A system-generated local id unique to the managed object.
	/// 
	/// </summary>
	protected internal string IntId
	{
		// Has no setter, so intId is only assigned by LoadFromXml. WriteXml emits it only with the
		// All option.
		get
		{
		return intId;
		}
	}
	string intId;

	/// <summary>
	/// 
	/// The hostname for local authentication.
	/// 
	/// </summary>
	public string LocalHost
	{
		get
		{
		return localHost;
		}
	}
	string localHost;

	public string Name
	{
		get
		{
		return name;
		}

		set
		{
			dirtyMask0 |= FLD_MASK0_NAME;
			name = value;
		}
	}
	string name;

	/// <summary>
	/// Held as uint. LoadFromXml parses it with XmlConvert.ToUInt32 and WriteXml formats it back
	/// with XmlConvert.ToString, so "7" round-trips as 7.
	/// </summary>
	public uint PolicyLevel
	{
		get
		{
		return policyLevel;
		}
	}
	uint policyLevel;

	public string PolicyOwner
	{
		get
		{
		return policyOwner;
		}

		set
		{
			dirtyMask0 |= FLD_MASK0_POLICYOWNER;
			policyOwner = value;
		}
	}
	string policyOwner;

	/// <summary>
	/// 
	/// The hostname for remote authentication.
	/// 
	/// </summary>
	public string RemoteHost
	{
		get
		{
		return remoteHost;
		}
	}
	string remoteHost;

	public string Sacl
	{
		get
		{
		return sacl;
		}
	}
	string sacl;

	/// <summary>
	/// 
	/// The ssh connection type. It indicates whether
	///       the session was a local login from core, or a remote
	///       ssh connection, or an IPMI connection
	/// 
	/// </summary>
	public string Session
	{
		get
		{
		return session;
		}
	}
	string session;

	public string SwitchId
	{
		get
		{
		return switchId;
		}
	}
	string switchId;

	/// <summary>
	/// Hides the base AddChild. The cast throws InvalidCastException if mo is not a UcsBase.
	/// </summary>
	new public void AddChild(ManagedObject mo)
	{
		child.Add((UcsBase)mo);
	}

	/// <summary>
	/// Writes using this class's own element name, "aaaShellLogin".
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "aaaShellLogin", option);
	}

	/// <summary>
	/// Emits one element for this object, then its children. With the Dirty option, each writable
	/// attribute is written only if its mask bit is set. With All, every attribute is written. With
	/// any other option, the setter-backed attributes are written but the read-only ones (intId,
	/// localHost, policyLevel, remoteHost, sacl, session, switchId) are left out.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// A clean object writes nothing at all in Dirty mode, not even an empty element.
		if (option == WriteXmlOption.Dirty && !IsDirty())
		{
			return;
		}
		w.WriteStartElement(localName);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
		{
			w.WriteAttributeString("childAction", childAction);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
		{
			w.WriteAttributeString("descr", descr);
		}
		// dn, rn and status use the literal low bits 0x1, 0x2 and 0x4, which this class has no
		// named constants for.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
		{
			w.WriteAttributeString("dn", dn);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0)
		{
			w.WriteAttributeString("id", id);
		}
		// Read-only attributes carry no dirty bit, so they are tied to the All option alone.
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("intId", intId);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("localHost", localHost);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
		{
			w.WriteAttributeString("name", name);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
		{
			w.WriteAttributeString("policyOwner", policyOwner);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("remoteHost", remoteHost);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
		{
			w.WriteAttributeString("rn", rn);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("sacl", sacl);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("session", session);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
		{
			w.WriteAttributeString("status", status);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("switchId", switchId);
		}

		// Attributes loaded under unknown names are written back with their first letter lowered
		// again, undoing the upper-casing done in LoadFromXml.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
		{
			foreach (string key in xtraProperty.Keys)
			{
				w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
			}
		}
		// Children are written after every attribute and before the end tag, since attributes must
		// precede child content in XML.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	/// <summary>
	/// Assigns the backing fields directly rather than through the setters, so loading leaves
	/// dirtyMask0 unchanged. Then it reads nested elements as children until this element's end
	/// tag.
	/// </summary>
	public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
	{
		// Captured before moving to the attributes, because once the reader sits on an attribute
		// node IsEmptyElement no longer describes the element.
		bool isEmptyElement = r.IsEmptyElement;
		SetHandle(handle);

		while (r.MoveToNextAttribute())
			try
			{
				switch (r.Name)
				{
					case "childAction":
						childAction = r.Value;
						break;
					case "descr":
						descr = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "id":
						id = r.Value;
						break;
					case "intId":
						intId = r.Value;
						break;
					case "localHost":
						localHost = r.Value;
						break;
					case "name":
						name = r.Value;
						break;
					// This is the only case that parses. If the text is not a valid uint, for
					// example "abc", the catch below stores it as an extra property instead.
					case "policyLevel":
						policyLevel = XmlConvert.ToUInt32(r.Value);
						break;
					case "policyOwner":
						policyOwner = r.Value;
						break;
					case "remoteHost":
						remoteHost = r.Value;
						break;
					case "rn":
						rn = r.Value;
						break;
					case "sacl":
						sacl = r.Value;
						break;
					case "session":
						session = r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "switchId":
						switchId = r.Value;
						break;
					// Unknown attribute names are kept with their first letter upper-cased, so
					// "fooBar" becomes key "FooBar".
					default:
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch (Exception)
			{
				// Reached when a known attribute fails to convert. The raw text is kept under the
				// upper-cased name so the value is not lost.
				xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			}

		// A self-closing element has no children and no end tag to read up to, so the method stops
		// here.
		if (isEmptyElement)
		{
			return;
		}

		// Each nested element is created by name through ClassFactory and added before it loads
		// itself recursively with the same handle. The child's own load consumes up to its end
		// tag, so the next EndElement seen here belongs to this element.
		while (r.Read())
		{
			if (r.NodeType == XmlNodeType.EndElement)
			{
				return;
			}
			if (r.NodeType == XmlNodeType.Element)
			{
				UcsBase managedObject = ClassFactory.CreateObject(r.Name);
				child.Add(managedObject);
				managedObject.LoadFromXml(r, handle);
			}
		}
	}

	/// <summary>
	///  Generate the RN for this class
	/// </summary>
	public static string MakeRn(string name, string id)
	{
		// For example, name "admin" and id "12" give "sh-login-admin-12".
		return string.Format("sh-login-{0}-{1}",name,id);

	}


	/// <summary>
	/// Access Privileges to modify this Unmanaged Object
	/// </summary>
	public static string[] AccessPrivilege = {"read-only"};
}
}
