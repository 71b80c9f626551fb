/*
 * Represents a vnicBootTarget managed object holding lun and wwn strings, kept in step between an
 * in-memory record and XML. Setters mark bits in dirtyMask0, and LoadFromXml assigns fields
 * directly and builds children through ClassFactory. WriteXml writes every attribute, or only the
 * flagged ones when the option is DirtyOnly.
 */
namespace Calranex.Fenvezo
{
using Calranex.Ucs.Core;
using System.Xml;

public class VnicBootTarget : FenvezoManagedObject
{
	public const string LUN_UNSPECIFIED = "unspecified";

	/// <summary>
	/// The class bits start above the low four bits, which WriteXml tests for dn, rn, status and
	/// the extra attributes.
	/// </summary>
	private const uint FLD_MASK0_CHILDACTION = 0x10;
	private const uint FLD_MASK0_LUN = 0x20;
	private const uint FLD_MASK0_WWN = 0x40;
	/// <summary>
	/// 0x7f sets every bit from 0x1 through 0x40, which are the seven flags for dn, rn, status,
	/// extras, childAction, lun and wwn.
	/// </summary>
	private const uint FLD_MASK0 = 0x7f;

	private string childAction;
	private string lun;
	private string sacl;
	private string wwn;

	/// <summary>
	/// Replaces the whole mask, so a following DirtyOnly write includes every attribute except
	/// sacl.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}

	protected internal string ChildAction
	{
		get { return childAction; }

		set
		{
			dirtyMask0 |= FLD_MASK0_CHILDACTION;
			childAction = value;
		}
	}

	public string Lun
	{
		get { return lun; }

		set
		{
			dirtyMask0 |= FLD_MASK0_LUN;
			lun = value;
		}
	}

	/// <summary>
	/// Has no setter and no dirty bit. The value arrives only through LoadFromXml and is written
	/// only under the None option.
	/// </summary>
	public string Sacl
	{
		get { return sacl; }
	}

	public string Wwn
	{
		get { return wwn; }

		set
		{
			dirtyMask0 |= FLD_MASK0_WWN;
			wwn = value;
		}
	}

	public void AddChild(ManagedObject mo)
	{
		// Casting a non-UcsBase argument throws InvalidCastException before anything is added.
		this.child.Add((UcsBase)mo);
	}

	#region WriteXmlMethods
	///
	///<summary>
	///Serializes the managed object to XML writer.
	///</summary>
	///<param name="w">
	///XLMWriter object of the XML stream to which object is serialized
	///</param>
	///<param name="option">
	///Option to serialize the managed object.
	///</param>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.None)
	{
		WriteXml(w, "vnicBootTarget", option);
	}

	///
	///<summary>
	///Serializes the managed object and its child managed objects to XML writer.
	///</summary>
	///<param name="w">
	///XLMWriter object of the XML stream to which object is serialized
	///</param>
	///<param name="localName">
	///Local name of the managed object
	///</param>
	///<param name="option">
	///Option to serialize the managed object.
	///</param>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.None)
	{
		// Under DirtyOnly, a clean object emits nothing, so neither the element nor its children
		// are written.
		if (option == WriteXmlOption.DirtyOnly)
		{
			if (!this.IsDirty())
			{
				return;
			}
		}
		w.WriteStartElement(localName);

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
		{
			w.WriteAttributeString("childAction", this.childAction);
		}

		// dn uses the literal bit 0x1. For example, a mask of 0x21 under DirtyOnly writes only dn
		// and lun.
		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x1) != 0))
		{
			w.WriteAttributeString("dn", this.dn);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_LUN) != 0))
		{
			w.WriteAttributeString("lun", this.lun);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x2) != 0))
		{
			w.WriteAttributeString("rn", this.rn);
		}

		// Written only under the None option, never under DirtyOnly or any other option.
		if (option == WriteXmlOption.None)
		{
			w.WriteAttributeString("sacl", this.sacl);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x4) != 0))
		{
			w.WriteAttributeString("status", this.status);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_WWN) != 0))
		{
			w.WriteAttributeString("wwn", this.wwn);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x8) != 0))
		{
			// Keys are passed through FirstCharLower, pairing with the FirstCharUpper call in
			// LoadFromXml.
			foreach (string attrName in xtraProperty.Keys)
			{
				w.WriteAttributeString(CoreUtils.FirstCharLower(attrName), xtraProperty[attrName]);
			}
		}
		// Child elements must follow the attributes, because XmlWriter rejects attributes once
		// element content has begun.
		base.childWriteXml(w, option);
		w.WriteEndElement();
	}
	#endregion

	#region LoadFromXmlMethods
	public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
	{
		// Read before attribute navigation, because IsEmptyElement does not describe the element
		// while the reader is on an attribute.
		bool isEmpty = r.IsEmptyElement;
		base.SetHandle(handle);
		while (r.MoveToNextAttribute())
		{
			string attrName = r.Name;
			try
			{
				switch(attrName)
				{
					case "childAction":
						// Direct assignment bypasses the setters, so a freshly loaded object has
						// no dirty bits set by this method.
						this.childAction = r.Value;
						break;

					case "dn":
						this.dn = r.Value;
						break;

					case "lun":
						this.lun = r.Value;
						break;

					case "rn":
						this.rn = r.Value;
						break;

					case "sacl":
						this.sacl = r.Value;
						break;

					case "status":
						this.status = r.Value;
						break;

					case "wwn":
						this.wwn = r.Value;
						break;

					// Unrecognised attributes are kept here for WriteXml to write back out.
					default:
						xtraProperty.Add(CoreUtils.FirstCharUpper(attrName), r.Value);
						break;
				}
			}
			catch
			{
				xtraProperty.Add(CoreUtils.FirstCharUpper(attrName), r.Value);
			}
		}

		if (isEmpty)
		{
			return;
		}

		// Each child element loads its own subtree, so the EndElement seen here is the one that
		// closes this element.
		while (r.Read())
		{
			if (r.NodeType == XmlNodeType.EndElement)
			{
				return;
			}

			if (r.NodeType != XmlNodeType.Element)
			{
				continue;
			}

			UcsBase mo = ClassFactory.CreateObject(r.Name);
			child.Add(mo);
			mo.LoadFromXml(r, handle);
		}
	}
	#endregion

	public static string MakeRn()
	{
		// The relative name is a fixed string that does not depend on any field, and it equals the
		// third argument passed to Meta.
		return "boot-target";
	}

	#region PropertyConstructors
	public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// The only listed allowed value is the one in LUN_UNSPECIFIED.
	/// </summary>
	public static readonly UcsPropertyMeta LunMeta = new UcsPropertyMeta("Lun", "lun", typeof (string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"unspecified"}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof (string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// The pattern accepts eight colon-separated hex byte pairs, such as 20:00:00:25:b5:00:00:01,
	/// or the single value 0.
	/// </summary>
	public static readonly UcsPropertyMeta WwnMeta = new UcsPropertyMeta("Wwn", "wwn", typeof (string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] {}, new string[] {"0-4294967295"});
	#endregion

	#region MoMeta
	/// <summary>
	/// The privilege list here is repeated in AccessPrivilege below.
	/// </summary>
	public static readonly UcsMoMeta Meta = new UcsMoMeta("VnicBootTarget", "vnicBootTarget", "boot-target", _VersionMeta.Version101e, UcsMoMeta.AccessType.Implicit, new string[] {}, new string[] { "admin", "ls-config", "ls-server", "ls-storage" }, new UcsPropertyMeta[] {DnMeta, LunMeta, RnMeta, SaclMeta, StatusMeta, WwnMeta});

	public static string[] AccessPrivilege = { "admin", "ls-config", "ls-server", "ls-storage" };
	#endregion

}
}
