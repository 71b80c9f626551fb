/*
 * Holds SSH authentication data as an XML-serializable managed object. Its rn takes no naming
 * properties and is always "sshauth". Setters for ChildAction, Data and StrType record changes in
 * the inherited dirtyMask0, and MarkDirty sets every bit. WriteXml uses that mask to limit Dirty
 * output, while LoadFromXml assigns fields straight from attributes and builds child objects from
 * nested elements.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using Calranex.Ucs.Core;


[ConcreteClassAttribute()]
public class AaaSshAuth : FenvezoManagedObject
{

	/// <summary>
	/// Constant that represents "key" in OldStrType
	/// </summary>
	public const string OLD_STR_TYPE_KEY = "key";

	/// <summary>
	/// Constant that represents "none" in OldStrType
	/// </summary>
	public const string OLD_STR_TYPE_NONE = "none";

	/// <summary>
	/// Constant that represents "key" in StrType
	/// </summary>
	public const string STR_TYPE_KEY = "key";

	/// <summary>
	/// Constant that represents "none" in StrType
	/// </summary>
	public const string STR_TYPE_NONE = "none";

	/// <summary>
	/// Bits 0x1 to 0x8 belong to dn, rn, status and the extra properties, as WriteXml shows. The
	/// three class bits follow them, so 0xf | 0x10 | 0x20 | 0x40 = 0x7f.
	/// </summary>
	private const uint FLD_MASK0_CHILDACTION = 0x10;
	private const uint FLD_MASK0_DATA = 0x20;
	private const uint FLD_MASK0_STRTYPE = 0x40;
	private const uint FLD_MASK0 = 0x7f;

	/// <summary>
	/// Marks every field dirty, so Dirty-mode output equals the output of any non-All option.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}

	/// <summary>
	/// The allowed characters include newline and carriage return, so multi-line text of up to
	/// 16384 characters passes the pattern.
	/// </summary>
	public static readonly UcsPropertyMeta DataMeta = new UcsPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\n\r \+\-\./=@_a-zA-Z0-9]{0,16384}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly UcsPropertyMeta OldStrTypeMeta = new UcsPropertyMeta("OldStrType", "oldStrType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"key","none"}, new string[] {"0-4294967295"});

	public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// The allowed values match the STR_TYPE_* constants. OldStrType shares the same two values.
	/// </summary>
	public static readonly UcsPropertyMeta StrTypeMeta = new UcsPropertyMeta("StrType", "strType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"key","none"}, new string[] {"0-4294967295"});

	/// <summary>
	/// The rn here is the fixed "sshauth", with no bracketed naming properties, which matches
	/// MakeRn.
	/// </summary>
	public static readonly UcsMoMeta Meta = new UcsMoMeta("AaaSshAuth", "aaaSshAuth", "sshauth", _VersionMeta.Version101e, UcsMoMeta.AccessType.Naming, new string[] {}, new string[] {"aaa","admin"}, new UcsPropertyMeta[] { DataMeta, DnMeta, OldStrTypeMeta, RnMeta, SaclMeta, StatusMeta, StrTypeMeta, });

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

	public string Data
	{
		get
		{
		return data;
		}

		set
		{
			dirtyMask0 |= FLD_MASK0_DATA;
			data = value;
		}
	}
	string data;

	/// <summary>
	/// Read-only, with no setter and no dirty bit. It is assigned only by LoadFromXml and written
	/// only with the All option.
	/// </summary>
	public string OldStrType
	{
		get
		{
		return oldStrType;
		}
	}
	string oldStrType;

	public string Sacl
	{
		get
		{
		return sacl;
		}
	}
	string sacl;

	public string StrType
	{
		get
		{
		return strType;
		}

		set
		{
			dirtyMask0 |= FLD_MASK0_STRTYPE;
			strType = value;
		}
	}
	string strType;

	/// <summary>
	/// Hides the base AddChild. A non-UcsBase argument makes the cast throw.
	/// </summary>
	new public void AddChild(ManagedObject mo)
	{
		child.Add((UcsBase)mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "aaaSshAuth", option);
	}

	/// <summary>
	/// Dirty writes only the flagged attributes and returns nothing at all for a clean object. All
	/// writes everything. Any other option skips the read-only oldStrType and sacl.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		if (option == WriteXmlOption.Dirty && !IsDirty())
		{
			return;
		}
		w.WriteStartElement(localName);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
		{
			w.WriteAttributeString("childAction", childAction);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DATA) != 0)
		{
			w.WriteAttributeString("data", data);
		}
		// dn, rn and status are guarded by the literal bits 0x1, 0x2 and 0x4.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
		{
			w.WriteAttributeString("dn", dn);
		}
		// oldStrType is read-only, so it carries no dirty bit and is tied to the All option alone.
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("oldStrType", oldStrType);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
		{
			w.WriteAttributeString("rn", rn);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("sacl", sacl);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
		{
			w.WriteAttributeString("status", status);
		}
		// strType is written after status, following the alphabetical attribute order used
		// throughout this method.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STRTYPE) != 0)
		{
			w.WriteAttributeString("strType", strType);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
		{
			foreach (string key in xtraProperty.Keys)
			{
				w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
			}
		}
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	/// <summary>
	/// Fields are set directly, so loading does not mark anything dirty. IsEmptyElement is saved
	/// first because it stops describing the element once the reader moves onto an attribute.
	/// </summary>
	public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
	{
		bool isEmptyElement = r.IsEmptyElement;
		SetHandle(handle);

		// Every case only copies a string, and unknown names fall through to xtraProperty with
		// their first letter upper-cased.
		while (r.MoveToNextAttribute())
			try
			{
				switch (r.Name)
				{
					case "childAction":
						childAction = r.Value;
						break;
					case "data":
						data = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "oldStrType":
						oldStrType = r.Value;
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
					case "strType":
						strType = r.Value;
						break;
					default:
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch (Exception)
			{
				// Keeps the raw value under the upper-cased name if handling a known attribute
				// throws.
				xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			}

		if (isEmptyElement)
		{
			return;
		}

		// Each child element is created through ClassFactory, added, and loaded recursively. The
		// loop ends at this element's own end tag.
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
	public static string MakeRn()
	{
		// Matches the fixed rn in Meta and takes no arguments, so every AaaSshAuth gets the same
		// rn under its parent.
		return "sshauth";
	}


	/// <summary>
	/// Access Privileges to modify this Unmanaged Object
	/// </summary>
	public static string[] AccessPrivilege = {"aaa","admin"};
}
}
