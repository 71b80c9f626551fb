/*
 * Represents a vnicBootIpPolicy managed object as an in-memory record that is read from and
 * written back to XML. LoadFromXml fills the private fields straight from element attributes and
 * builds child objects recursively through ClassFactory. The public setters record each change as
 * a bit in dirtyMask0. WriteXml with DirtyOnly uses those bits to emit only the changed
 * attributes, while the None option writes every attribute, including the read-only ones. The
 * static meta fields describe each property's XML name, type, access and allowed values.
 */
namespace Calranex.Fenvezo
{
using Calranex.Ucs.Core;
using System.Xml;

public class VnicBootIpPolicy : FenvezoManagedObject
{
	public const string INT_ID_NONE = "none";
	public const string POLICY_OWNER_LOCAL = "local";
	public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
	public const string POLICY_OWNER_POLICY = "policy";

	/// <summary>
	/// Per-attribute dirty bits for this class start at 0x10. WriteXml tests the low bits 0x1, 0x2,
	/// 0x4 and 0x8 for dn, rn, status and the extra attributes.
	/// </summary>
	private const uint FLD_MASK0_CHILDACTION = 0x10;
	private const uint FLD_MASK0_DESCR = 0x20;
	private const uint FLD_MASK0_NAME = 0x40;
	private const uint FLD_MASK0_POLICYOWNER = 0x80;
	private const uint FLD_MASK0_POOLNAME = 0x100;
	/// <summary>
	/// This is the union of every bit from 0x1 through 0x100, so it covers nine flags: dn, rn,
	/// status, the extras and the five settable fields.
	/// </summary>
	private const uint FLD_MASK0 = 0x1ff;

	private string childAction;
	private string descr;
	private string intId;
	private string name;
	private uint policyLevel;
	private string policyOwner;
	private string poolName;
	private string sacl;

	public override void MarkDirty()
	{
		// Overwrites the mask rather than ORing into it. A following DirtyOnly write then emits
		// the same settable attributes as a full write, but still omits intId, policyLevel and
		// sacl.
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

	public string Descr
	{
		get { return descr; }

		set
		{
			dirtyMask0 |= FLD_MASK0_DESCR;
			descr = value;
		}
	}

	/// <summary>
	/// Read-only, with no setter and no dirty bit. The value comes only from LoadFromXml and is
	/// written only when WriteXml runs with the None option.
	/// </summary>
	protected internal string IntId
	{
		get { return intId; }
	}

	public string Name
	{
		get { return name; }

		set
		{
			dirtyMask0 |= FLD_MASK0_NAME;
			name = value;
		}
	}

	/// <summary>
	/// Like IntId, this has no dirty bit, and LoadFromXml is the only place the shown code assigns
	/// it.
	/// </summary>
	public uint PolicyLevel
	{
		get { return policyLevel; }
	}

	public string PolicyOwner
	{
		get { return policyOwner; }

		set
		{
			dirtyMask0 |= FLD_MASK0_POLICYOWNER;
			policyOwner = value;
		}
	}

	public string PoolName
	{
		get { return poolName; }

		set
		{
			dirtyMask0 |= FLD_MASK0_POOLNAME;
			poolName = value;
		}
	}

	public string Sacl
	{
		get { return sacl; }
	}

	public void AddChild(ManagedObject mo)
	{
		// Casts to UcsBase before adding, so an argument that is not a UcsBase throws
		// InvalidCastException here.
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
		WriteXml(w, "vnicBootIpPolicy", option);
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
		// In DirtyOnly mode, an object for which IsDirty is false writes nothing: neither its
		// element nor any of its children appear.
		if (option == WriteXmlOption.DirtyOnly)
		{
			if (!this.IsDirty())
			{
				return;
			}
		}
		w.WriteStartElement(localName);

		// Each attribute passes this test in every mode except DirtyOnly. Under DirtyOnly it
		// passes only when its bit is set; for example, with dirtyMask0 equal to 0x40, only name
		// is written.
		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
		{
			w.WriteAttributeString("childAction", this.childAction);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
		{
			w.WriteAttributeString("descr", this.descr);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x1) != 0))
		{
			w.WriteAttributeString("dn", this.dn);
		}

		// Written only under the None option, so it is never written under DirtyOnly, since it has
		// no dirty bit to test.
		if (option == WriteXmlOption.None)
		{
			w.WriteAttributeString("intId", this.intId);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
		{
			w.WriteAttributeString("name", this.name);
		}

		if (option == WriteXmlOption.None)
		{
			// XmlConvert gives the invariant decimal form, so a level of 7 is written as "7".
			w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
		}

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
		{
			w.WriteAttributeString("policyOwner", this.policyOwner);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_POOLNAME) != 0))
		{
			w.WriteAttributeString("poolName", this.poolName);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x2) != 0))
		{
			w.WriteAttributeString("rn", this.rn);
		}

		if (option == WriteXmlOption.None)
		{
			w.WriteAttributeString("sacl", this.sacl);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x4) != 0))
		{
			w.WriteAttributeString("status", this.status);
		}

		if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x8) != 0))
		{
			// Extra attributes collected on load are re-emitted with CoreUtils.FirstCharLower
			// applied to the key, which pairs with the FirstCharUpper call in LoadFromXml.
			foreach (string attrName in xtraProperty.Keys)
			{
				w.WriteAttributeString(CoreUtils.FirstCharLower(attrName), xtraProperty[attrName]);
			}
		}
		// Children come after all attributes because XmlWriter cannot add attributes once element
		// content has started.
		base.childWriteXml(w, option);
		w.WriteEndElement();
	}
	#endregion

	#region LoadFromXmlMethods
	public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
	{
		// Captured before moving to the attributes, because once the reader sits on an attribute,
		// IsEmptyElement no longer describes the element.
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
						// Fields are assigned directly rather than through the setters, so loading
						// sets no dirty bits.
						this.childAction = r.Value;
						break;

					case "descr":
						this.descr = r.Value;
						break;

					case "dn":
						this.dn = r.Value;
						break;

					case "intId":
						this.intId = r.Value;
						break;

					case "name":
						this.name = r.Value;
						break;

					case "policyLevel":
						// Parses as an unsigned 32-bit number. A value such as "-1" or "abc"
						// throws, and the catch below then keeps the raw text as an extra
						// attribute instead.
						this.policyLevel = XmlConvert.ToUInt32(r.Value);
						break;

					case "policyOwner":
						this.policyOwner = r.Value;
						break;

					case "poolName":
						this.poolName = r.Value;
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

					default:
						// Attributes this class has no field for are kept here so that WriteXml
						// can write them back out.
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

		// Read moves the reader off the attributes. Each child element is created from its name
		// and loads its own subtree, so the first EndElement reached in this loop closes this
		// element.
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
		return "";
	}

	#region PropertyConstructors
	/// <summary>
	/// Each entry gives the property name, the XML name, the CLR type, a version tag, the access
	/// type, and a pattern or list of allowed values. Here the pattern allows 0 to 256 characters
	/// from the listed set.
	/// </summary>
	public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof (string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// The pattern allows 0 to 16 letters, digits, hyphens, dots, colons or underscores.
	/// </summary>
	public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof (uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// The allowed values repeat the three POLICY_OWNER_* constants.
	/// </summary>
	public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof (string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta PoolNameMeta = new UcsPropertyMeta("PoolName", "poolName", typeof (string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof (string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
	#endregion

	#region MoMeta
	/// <summary>
	/// The third argument equals what MakeRn returns, and the privilege list matches
	/// AccessPrivilege below.
	/// </summary>
	public static readonly UcsMoMeta Meta = new UcsMoMeta("VnicBootIpPolicy", "vnicBootIpPolicy", "", _VersionMeta.Version141i, UcsMoMeta.AccessType.Implicit, new string[] {}, new string[] { "admin", "ls-config", "ls-network", "ls-server" }, new UcsPropertyMeta[] {DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, PoolNameMeta, RnMeta, SaclMeta, StatusMeta});

	public static string[] AccessPrivilege = { "admin", "ls-config", "ls-network", "ls-server" };
	#endregion

}
}
