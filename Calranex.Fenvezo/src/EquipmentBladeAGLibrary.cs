/*
 * Represents a named library entry as a managed object that is read from and written back to XML.
 * LoadFromXml fills the fields from attributes, keeps unknown ones in xtraProperty and builds
 * children through ClassFactory. WriteXml writes them back, and in Dirty mode it writes only the
 * attributes whose dirtyMask0 bits the setters or MarkDirty have set. The rn is "library-"
 * followed by Name, as built by MakeRn and described by Meta's rn pattern.
 */
using Calranex.Ucs.Core;
using Calranex.Fenvezo;
using System;
using System.Xml;
namespace Calranex.Fenvezo
{
/// <summary>
/// dn, rn, status, dirtyMask0, xtraProperty and child come from the base class chain; this class
/// adds the library fields and their XML mapping.
/// </summary>
public class EquipmentBladeAGLibrary : FenvezoManagedObject
{
	public const string INT_ID_NONE = "none";

	public const string POLICY_OWNER_LOCAL = "local";

	public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

	public const string POLICY_OWNER_POLICY = "policy";

	public static string[] AccessPrivilege;

	/// <summary>
	/// Bits 16 to 128 mark the writable fields, and WriteXml uses bits 1, 2, 4 and 8 for dn, rn,
	/// status and the extra attributes, so FLD_MASK0 (255) spans all eight.
	/// </summary>
	private const uint FLD_MASK0_CHILDACTION = 16u;

	private const uint FLD_MASK0_DESCR = 32u;

	private const uint FLD_MASK0_NAME = 64u;

	private const uint FLD_MASK0_POLICYOWNER = 128u;

	private const uint FLD_MASK0 = 255u;

	private string childAction;

	private string descr;

	private string intId;

	private string name;

	private uint policyLevel;

	private string policyOwner;

	private string sacl;

	public static readonly UcsPropertyMeta DescrMeta;

	public static readonly UcsPropertyMeta DnMeta;

	public static readonly UcsPropertyMeta NameMeta;

	public static readonly UcsPropertyMeta PolicyLevelMeta;

	public static readonly UcsPropertyMeta PolicyOwnerMeta;

	public static readonly UcsPropertyMeta RnMeta;

	public static readonly UcsPropertyMeta SaclMeta;

	public static readonly UcsPropertyMeta StatusMeta;

	public static readonly UcsMoMeta Meta;

	/// <summary>
	/// Sets all eight bits, so a Dirty-mode write emits every writable attribute as if each had
	/// been assigned.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = 255u;
	}

	protected internal string ChildAction
	{
		get
		{
			return childAction;
		}
		// Setters OR their bit into dirtyMask0 before storing the value; this class never clears
		// those bits.
		set
		{
			dirtyMask0 |= 16u;
			childAction = value;
		}
	}

	public string Descr
	{
		get
		{
			return descr;
		}
		set
		{
			dirtyMask0 |= 32u;
			descr = value;
		}
	}

	/// <summary>
	/// Read-only values have no setter or dirty bit: they are filled only by LoadFromXml and
	/// written only in Default mode.
	/// </summary>
	protected internal string IntId
	{
		get
		{
			return intId;
		}
	}

	public string Name
	{
		get
		{
			return name;
		}
		set
		{
			dirtyMask0 |= 64u;
			name = value;
		}
	}

	public uint PolicyLevel
	{
		get
		{
			return policyLevel;
		}
	}

	public string PolicyOwner
	{
		get
		{
			return policyOwner;
		}
		set
		{
			dirtyMask0 |= 128u;
			policyOwner = value;
		}
	}

	public string Sacl
	{
		get
		{
			return sacl;
		}
	}

	/// <summary>
	/// The cast throws InvalidCastException if mo is not a UcsBase.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		child.Add((UcsBase)mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
	{
		WriteXml(w, "equipmentBladeAGLibrary", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
	{
		// In Dirty mode an unchanged object writes no element at all.
		if (option == WriteXmlOption.Dirty && !IsDirty())
		{
			return;
		}
		w.WriteStartElement(localName);
		// Written in every mode except Dirty, and in Dirty mode only if the field's bit is set.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x10) != 0)
		{
			w.WriteAttributeString("childAction", childAction);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x20) != 0)
		{
			w.WriteAttributeString("descr", descr);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
		{
			w.WriteAttributeString("dn", dn);
		}
		// Read-only attributes depend on Default alone.
		if (option == WriteXmlOption.Default)
		{
			w.WriteAttributeString("intId", intId);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x40) != 0)
		{
			w.WriteAttributeString("name", name);
		}
		if (option == WriteXmlOption.Default)
		{
			w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x80) != 0)
		{
			w.WriteAttributeString("policyOwner", policyOwner);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
		{
			w.WriteAttributeString("rn", rn);
		}
		if (option == WriteXmlOption.Default)
		{
			w.WriteAttributeString("sacl", sacl);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
		{
			w.WriteAttributeString("status", status);
		}
		// Extra attributes are written with their first letter lowered again, reversing the
		// FirstCharUpper applied when they were stored.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
		{
			foreach (string key in xtraProperty.Keys)
			{
				w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
			}
		}
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
	{
		// Captured before the reader moves onto attributes, where IsEmptyElement no longer refers
		// to the element.
		bool isEmptyElement = r.IsEmptyElement;
		SetHandle(handle);
		while (r.MoveToNextAttribute())
		{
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
				case "intId":
					intId = r.Value;
					break;
				case "name":
					name = r.Value;
					break;
				case "policyLevel":
					// Text that is not a valid uint makes ToUInt32 throw, and the catch then keeps
					// that text in xtraProperty under PolicyLevel.
					policyLevel = XmlConvert.ToUInt32(r.Value);
					break;
				case "policyOwner":
					policyOwner = r.Value;
					break;
				case "rn":
					rn = r.Value;
					break;
				case "sacl":
					sacl = r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				default:
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			}
			catch (Exception)
			{
				xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			}
		}
		// A self-closing element has no children or end tag to read past.
		if (isEmptyElement)
		{
			return;
		}
		while (r.Read())
		{
			if (r.NodeType == XmlNodeType.EndElement)
			{
				break;
			}
			if (r.NodeType == XmlNodeType.Element)
			{
				// ClassFactory picks the child's class from the element name; the child shares
				// this object's handle and must consume its own subtree.
				UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
				child.Add(ucsBase);
				ucsBase.LoadFromXml(r, handle);
			}
		}
	}

	/// <summary>
	/// For example, MakeRn("lib1") returns "library-lib1"; a null name gives "library-", because
	/// String.Format renders a null argument as empty.
	/// </summary>
	public static string MakeRn(string name)
	{
		string format = String.Format("library-{0}", name);
		return format;
	}

	public EquipmentBladeAGLibrary()
	{
	}

	static EquipmentBladeAGLibrary()
	{
		DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[1]
		{
			"0-4294967295"
		});
		DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[0], new string[1]
		{
			"0-4294967295"
		});
		// Name is marked with Creation access, and Meta's rn pattern library-[Name] embeds it.
		NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Creation, 1u, 256u, null, new string[0], new string[1]
		{
			"0-4294967295"
		});
		PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[1]
		{
			"0-4294967295"
		});
		PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[3]
		{
			"local",
			"pending-policy",
			"policy"
		}, new string[1]
		{
			"0-4294967295"
		});
		RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[0], new string[1]
		{
			"0-4294967295"
		});
		SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[1]
		{
			"0-4294967295"
		});
		StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[1]
		{
			"0-4294967295"
		});
		// Ties the class and XML names and the rn pattern library-[Name] to the eight property
		// metas above.
		Meta = new UcsMoMeta("EquipmentBladeAGLibrary", "equipmentBladeAGLibrary", "library-[Name]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Naming, new string[0], new string[1]
		{
			""
		}, new UcsPropertyMeta[8]
		{
			DescrMeta,
			DnMeta,
			NameMeta,
			PolicyLevelMeta,
			PolicyOwnerMeta,
			RnMeta,
			SaclMeta,
			StatusMeta
		});
		AccessPrivilege = new string[1]
		{
			""
		};
	}
}
}
