/*
 * Represents one BIOS definition record as a managed object that is read from and written back to
 * XML. LoadFromXml fills the fields from the element's attributes, keeps unknown attributes in
 * xtraProperty and builds child objects through ClassFactory. WriteXml writes the same attributes
 * back. In Dirty mode it writes only those whose bit in dirtyMask0 was set by a writable property
 * setter or by MarkDirty. Read-only values come only from parsing and are written only in Default
 * mode. The static constructor builds the property and class metadata once, including the fixed rn
 * "bios-def" that MakeRn also returns.
 */
using Calranex.Ucs.Core;
using Calranex.Fenvezo;
using System;
using System.Xml;
namespace Calranex.Fenvezo
{
/// <summary>
/// dn, rn, status, dirtyMask0, xtraProperty and child are not declared here and come from the base
/// class chain; this class adds the BIOS-specific fields and their XML mapping.
/// </summary>
public class EquipmentBiosDef : FenvezoManagedObject
{
	public const string INT_ID_NONE = "none";

	/// <summary>
	/// The value strings in the groups below match the allowed-value lists passed to the matching
	/// UcsPropertyMeta in the static constructor; for example, the three RESET_ON_* values equal
	/// ResetOnMeta's three entries.
	/// </summary>
	public const string POLICY_OWNER_LOCAL = "local";

	public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

	public const string POLICY_OWNER_POLICY = "policy";

	public const string RESET_ON_ACTIVATE = "Activate";

	public const string RESET_ON_UNKNOWN = "Unknown";

	public const string RESET_ON_UPDATE = "Update";

	public const string SECURE_BIOS_NOT__SUPPORTED = "Not supported";

	public const string SECURE_BIOS_SUPPORTED = "Supported";

	public const string SECURE_BIOS_UNKNOWN = "Unknown";

	public const string STORAGE_METHOD_DUAL_FLASH = "Dual Flash";

	public const string STORAGE_METHOD_SINGLE_FLASH = "Single Flash";

	public const string STORAGE_METHOD_UNKNOWN = "Unknown";

	public const string TPM_CONFIG_SUPPORT_SUPPORTED = "Supported";

	public const string TPM_CONFIG_SUPPORT_UNSUPPORTED = "Unsupported";

	public const string UPDATE_METHOD_MANAGEMENT_CONTROLLER = "Management Controller";

	public const string UPDATE_METHOD_PNUOS = "Pnuos";

	public const string UPDATE_METHOD_UNKNOWN = "Unknown";

	public static string[] AccessPrivilege;

	/// <summary>
	/// Bits 16 to 128 mark this class's writable fields, while WriteXml tests bits 1, 2, 4 and 8
	/// for dn, rn, status and the extra attributes, so FLD_MASK0 (255) covers all eight.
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

	private string resetOn;

	private string sacl;

	private string secureBios;

	private string storageMethod;

	private string tpmConfigSupport;

	private string updateMethod;

	public static readonly UcsPropertyMeta DescrMeta;

	public static readonly UcsPropertyMeta DnMeta;

	public static readonly UcsPropertyMeta NameMeta;

	public static readonly UcsPropertyMeta PolicyLevelMeta;

	public static readonly UcsPropertyMeta PolicyOwnerMeta;

	public static readonly UcsPropertyMeta ResetOnMeta;

	public static readonly UcsPropertyMeta RnMeta;

	public static readonly UcsPropertyMeta SaclMeta;

	public static readonly UcsPropertyMeta SecureBiosMeta;

	public static readonly UcsPropertyMeta StatusMeta;

	public static readonly UcsPropertyMeta StorageMethodMeta;

	public static readonly UcsPropertyMeta TpmConfigSupportMeta;

	public static readonly UcsPropertyMeta UpdateMethodMeta;

	public static readonly UcsMoMeta Meta;

	/// <summary>
	/// Setting all eight bits makes a later Dirty-mode WriteXml emit every writable attribute plus
	/// dn, rn, status and the extra attributes, as if each had been assigned.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = 255u;
	}

	/// <summary>
	/// Each setter ORs its own bit into dirtyMask0 before storing the value, so later Dirty writes
	/// include this attribute; nothing in this class clears the bit again.
	/// </summary>
	protected internal string ChildAction
	{
		get
		{
			return childAction;
		}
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
	/// Read-only properties like this one have no setter and no dirty bit: their values arrive only
	/// through LoadFromXml and are written only in Default mode.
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

	public string ResetOn
	{
		get
		{
			return resetOn;
		}
	}

	public string Sacl
	{
		get
		{
			return sacl;
		}
	}

	public string SecureBios
	{
		get
		{
			return secureBios;
		}
	}

	public string StorageMethod
	{
		get
		{
			return storageMethod;
		}
	}

	public string TpmConfigSupport
	{
		get
		{
			return tpmConfigSupport;
		}
	}

	public string UpdateMethod
	{
		get
		{
			return updateMethod;
		}
	}

	/// <summary>
	/// The cast throws InvalidCastException if mo is not a UcsBase.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		child.Add((UcsBase)mo);
	}

	/// <summary>
	/// Uses the element name equipmentBiosDef, which is also the XML name given to Meta.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
	{
		WriteXml(w, "equipmentBiosDef", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
	{
		// In Dirty mode an unchanged object writes nothing at all, not even an empty element.
		if (option == WriteXmlOption.Dirty && !IsDirty())
		{
			return;
		}
		w.WriteStartElement(localName);
		// Writable and naming attributes are written in every mode except Dirty, and in Dirty mode
		// only when their bit is set. For example, if only Descr has been assigned, bit 32 is set,
		// so descr is written and childAction, name and policyOwner are skipped.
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
		// Read-only attributes are gated on Default alone, so Dirty mode and any other option
		// leave them out.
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
		if (option == WriteXmlOption.Default)
		{
			w.WriteAttributeString("resetOn", resetOn);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
		{
			w.WriteAttributeString("rn", rn);
		}
		if (option == WriteXmlOption.Default)
		{
			w.WriteAttributeString("sacl", sacl);
		}
		if (option == WriteXmlOption.Default)
		{
			w.WriteAttributeString("secureBios", secureBios);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
		{
			w.WriteAttributeString("status", status);
		}
		if (option == WriteXmlOption.Default)
		{
			w.WriteAttributeString("storageMethod", storageMethod);
		}
		if (option == WriteXmlOption.Default)
		{
			w.WriteAttributeString("tpmConfigSupport", tpmConfigSupport);
		}
		if (option == WriteXmlOption.Default)
		{
			w.WriteAttributeString("updateMethod", updateMethod);
		}
		// Bit 8 gates the extra attributes kept from parsing. FirstCharLower undoes the
		// FirstCharUpper applied on load, so an unknown attribute fooBar is stored as FooBar and
		// written back as fooBar.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
		{
			foreach (string key in xtraProperty.Keys)
			{
				w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
			}
		}
		// Children are written inside this element with the same option, before the end tag closes
		// it.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
	{
		// Read before the attribute loop, because once the reader sits on an attribute,
		// IsEmptyElement no longer describes the element itself.
		bool isEmptyElement = r.IsEmptyElement;
		SetHandle(handle);
		while (r.MoveToNextAttribute())
		{
			try
			{
				// Known names go into fields; any other attribute is kept in xtraProperty so that
				// a later WriteXml sends it back.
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
					// A value that is not a valid uint, such as "abc" or "4294967296", makes
					// ToUInt32 throw. The catch below then stores the raw text under PolicyLevel
					// in xtraProperty, and policyLevel keeps its earlier value.
					policyLevel = XmlConvert.ToUInt32(r.Value);
					break;
				case "policyOwner":
					policyOwner = r.Value;
					break;
				case "resetOn":
					resetOn = r.Value;
					break;
				case "rn":
					rn = r.Value;
					break;
				case "sacl":
					sacl = r.Value;
					break;
				case "secureBios":
					secureBios = r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				case "storageMethod":
					storageMethod = r.Value;
					break;
				case "tpmConfigSupport":
					tpmConfigSupport = r.Value;
					break;
				case "updateMethod":
					updateMethod = r.Value;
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
		// A self-closing element has no children and no end tag, so reading on here would consume
		// the parent's following content.
		if (isEmptyElement)
		{
			return;
		}
		// Relies on each child's LoadFromXml consuming its own subtree through its end tag, so the
		// first EndElement seen here belongs to this element.
		while (r.Read())
		{
			if (r.NodeType == XmlNodeType.EndElement)
			{
				break;
			}
			if (r.NodeType == XmlNodeType.Element)
			{
				// The element name selects the concrete class through ClassFactory. The child is
				// added to the list before it loads, and it receives the same handle as this
				// object.
				UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
				child.Add(ucsBase);
				ucsBase.LoadFromXml(r, handle);
			}
		}
	}

	/// <summary>
	/// Returns the fixed rn "bios-def", the same value given to Meta, so no property takes part in
	/// naming.
	/// </summary>
	public static string MakeRn()
	{
		string format = "bios-def";
		return format;
	}

	public EquipmentBiosDef()
	{
	}

	static EquipmentBiosDef()
	{
		// Descr accepts up to 256 characters from the listed set; NameMeta below is narrower,
		// allowing up to 16 letters, digits or the characters '-', '.', ':' and '_'.
		DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[1]
		{
			"0-4294967295"
		});
		DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[0], new string[1]
		{
			"0-4294967295"
		});
		NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[0], new string[1]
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
		ResetOnMeta = new UcsPropertyMeta("ResetOn", "resetOn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[3]
		{
			"Activate",
			"Unknown",
			"Update"
		}, new string[1]
		{
			"0-4294967295"
		});
		RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[0], new string[1]
		{
			"0-4294967295"
		});
		// Sacl is a comma-separated list of up to five words from none, del, mod, addchild and
		// cascade; StatusMeta below has the same shape, with up to four of removed, created,
		// modified and deleted.
		SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[1]
		{
			"0-4294967295"
		});
		SecureBiosMeta = new UcsPropertyMeta("SecureBios", "secureBios", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[3]
		{
			"Not supported",
			"Supported",
			"Unknown"
		}, new string[1]
		{
			"0-4294967295"
		});
		StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[1]
		{
			"0-4294967295"
		});
		StorageMethodMeta = new UcsPropertyMeta("StorageMethod", "storageMethod", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[3]
		{
			"Dual Flash",
			"Single Flash",
			"Unknown"
		}, new string[1]
		{
			"0-4294967295"
		});
		TpmConfigSupportMeta = new UcsPropertyMeta("TpmConfigSupport", "tpmConfigSupport", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[2]
		{
			"Supported",
			"Unsupported"
		}, new string[1]
		{
			"0-4294967295"
		});
		UpdateMethodMeta = new UcsPropertyMeta("UpdateMethod", "updateMethod", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[3]
		{
			"Management Controller",
			"Pnuos",
			"Unknown"
		}, new string[1]
		{
			"0-4294967295"
		});
		// Ties the class name, the XML element name and the rn "bios-def" to the thirteen property
		// metas built above.
		Meta = new UcsMoMeta("EquipmentBiosDef", "equipmentBiosDef", "bios-def", _VersionMeta.Version202m, UcsMoMeta.AccessType.Naming, new string[0], new string[1]
		{
			""
		}, new UcsPropertyMeta[13]
		{
			DescrMeta,
			DnMeta,
			NameMeta,
			PolicyLevelMeta,
			PolicyOwnerMeta,
			ResetOnMeta,
			RnMeta,
			SaclMeta,
			SecureBiosMeta,
			StatusMeta,
			StorageMethodMeta,
			TpmConfigSupportMeta,
			UpdateMethodMeta
		});
		AccessPrivilege = new string[1]
		{
			""
		};
	}
}
}
