/*
 * Models a chassis autoconfiguration policy object that can be loaded from XML and written back to
 * XML. Each public setter records the field it changed by setting a bit in dirtyMask0. WriteXml
 * reads that mask when it is asked to write only dirty fields, and MarkDirty sets every bit at
 * once. LoadFromXml assigns fields directly rather than through the setters, sends unknown or
 * unparseable attributes into xtraProperty, and then builds child objects through ClassFactory.
 * The static metadata describes each property's XML name, access type and allowed values.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

/// <summary>
/// <p>This is a managed object class, with given below characteristics.</p> 
/// <ul>
/// <li>
/// Distinguished name (Dn) of the object is <b>chassis-autoconfig-{Name}</b>
/// </li>
/// <li> Managed object access privileges are,
///  <ul>
///   <li> Read privileges required: </li>
///   <ul>
///   <li>
/// admin
/// <br />
///   </li>
///   <li>
/// pn-policy
/// <br />
///   </li>
///   </ul>
///  </ul>
/// </li>
/// </ul>
/// </summary>
namespace Calranex.Fenvezo
{
public class EquipmentAutoconfigPolicy : FenvezoManagedObject 
{
	/// <summary>
	/// These flags are bits of dirtyMask0 and start at 0x10. WriteXml uses the lower bits 0x1, 0x2,
	/// 0x4 and 0x8 for dn, rn, status and the extra properties.
	/// </summary>
	private const uint FLD_MASK0_CHILDACTION = 0x10u;
	private const uint FLD_MASK0_DESCR = 0x20u;
	private const uint FLD_MASK0_DSTDN = 0x40u;
	private const uint FLD_MASK0_NAME = 0x80u;
	private const uint FLD_MASK0_POLICYOWNER = 0x100u;
	private const uint FLD_MASK0_QUALIFIER = 0x200u;
	private const uint FLD_MASK0_SRCTEMPLNAME = 0x400u;
	/// <summary>
	/// 0x7ff has bits 0x1 through 0x400 set, so it covers every flag that WriteXml checks.
	/// </summary>
	private const uint FLD_MASK0 = 0x7ffu;

	/// <summary>
	/// Descr accepts from 0 to 256 characters drawn from the set in the pattern, so an empty string
	/// matches.
	/// </summary>
	public new static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"  });
	
	public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"  });
	
	public new static readonly UcsPropertyMeta DstDnMeta = new UcsPropertyMeta("DstDn", "dstDn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"  });
	
	/// <summary>
	/// Name is the naming property and takes 1 to 16 letters, digits or the characters - . : _. Its
	/// value becomes the suffix of the relative name built by MakeRn.
	/// </summary>
	public new static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"  });
	
	public new static readonly UcsPropertyMeta OperQualifierMeta = new UcsPropertyMeta("OperQualifier", "operQualifier", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"  });
	
	public new static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"  });
	
	public const string POLICY_OWNER_LOCAL = "local";
	public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
	public const string POLICY_OWNER_POLICY = "policy";
	/// <summary>
	/// PolicyOwner is limited to the three constants declared just above it.
	/// </summary>
	public new static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] {"0-4294967295"  });
	
	/// <summary>
	/// Unlike Name, Qualifier allows an empty value, taking 0 to 16 characters.
	/// </summary>
	public new static readonly UcsPropertyMeta QualifierMeta = new UcsPropertyMeta("Qualifier", "qualifier", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"  });
	
	public new static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"  });
	
	/// <summary>
	/// Sacl matches up to five comma-separated tokens from none, del, mod, addchild and cascade.
	/// </summary>
	public new static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"  });
	
	public new static readonly UcsPropertyMeta SrcTemplNameMeta = new UcsPropertyMeta("SrcTemplName", "srcTemplName", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"  });
	
	/// <summary>
	/// Status matches up to four comma-separated tokens from removed, created, modified and
	/// deleted.
	/// </summary>
	public new static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"  });
	
	public const string INT_ID_NONE = "none";

	/// <summary>
	/// Ties together the rn template chassis-autoconfig-[Name], FaultInst as the listed child
	/// class, the two read privileges and the property metadata above.
	/// </summary>
	public new static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentAutoconfigPolicy", "equipmentAutoconfigPolicy", "chassis-autoconfig-[Name]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[] { "FaultInst" }, new string[] { "admin", "pn-policy" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, DstDnMeta, NameMeta, OperQualifierMeta, PolicyLevelMeta, PolicyOwnerMeta, QualifierMeta, RnMeta, SaclMeta, SrcTemplNameMeta, StatusMeta }
	);

	private string childAction;
	private string descr;
	private string dstDn;
	/// <summary>
	/// intId, operQualifier, policyLevel and sacl have no setter in this class. They are only
	/// assigned by LoadFromXml, and WriteXml emits them only with WriteXmlOption.All.
	/// </summary>
	private string intId;
	private string name;
	private string operQualifier;
	private uint policyLevel;
	private string policyOwner;
	private string qualifier;
	private string sacl;
	private string srcTemplName;
	
	#region Property MethodsC
	/// <summary>
	/// Setting ChildAction sets bit 0x10, so a Dirty-mode write will include the childAction
	/// attribute.
	/// </summary>
	protected internal string ChildAction
	{
		get 
		{
			return this.childAction;
		}
		set 
		{
			this.childAction = value;
			dirtyMask0 |= FLD_MASK0_CHILDACTION;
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
			this.descr = value;
			dirtyMask0 |= FLD_MASK0_DESCR;
		}
	}
	
	public string DstDn
	{
		get 
		{
			return this.dstDn;
		}
		set 
		{
			this.dstDn = value;
			dirtyMask0 |= FLD_MASK0_DSTDN;
		}
	}
	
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
		set 
		{
			this.name = value;
			dirtyMask0 |= FLD_MASK0_NAME;
		}
	}

	public string OperQualifier
	{
		get 
		{
			return this.operQualifier;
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
			this.policyOwner = value;
			dirtyMask0 |= FLD_MASK0_POLICYOWNER;
		}
	}
	
	public string Qualifier
	{
		get 
		{
			return this.qualifier;
		}
		set 
		{
			this.qualifier = value;
			dirtyMask0 |= FLD_MASK0_QUALIFIER;
		}
	}
	
	public string Sacl
	{
		get 
		{
			return this.sacl;
		}
	}

	public string SrcTemplName
	{
		get 
		{
			return this.srcTemplName;
		}
		set 
		{
			this.srcTemplName = value;
			dirtyMask0 |= FLD_MASK0_SRCTEMPLNAME;
		}
	}
	#endregion
	
	/// <summary>
	/// Use this method to add/insert child objects to this mo. While using this method no need to use mo.SetParent(). This internally takes care of setting parent child relationship.
	/// </summary>
	/// <param name="mo"><see cref="ManagedObject"/> object of other mo.</param>
	public void AddChild(ManagedObject mo)
	{
		// The cast throws InvalidCastException if mo is not a UcsBase.
		child.Add((UcsBase) mo);
	}
	
	public override void MarkDirty()
	{
		// This assigns the whole mask rather than OR-ing into it, so the dn, rn, status and
		// extra-property bits are set as well.
		dirtyMask0 = FLD_MASK0;
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "equipmentAutoconfigPolicy", option);
	}
	
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// If IsDirty reports nothing changed, a Dirty write produces no element at all, not even
		// an empty one.
		if (option == WriteXmlOption.Dirty && !IsDirty())
		{
			return;
		}
		w.WriteStartElement(localName);
		// Any option other than Dirty writes this attribute unconditionally. Under Dirty it is
		// written only when its bit is set. For example, with dirtyMask0 equal to 0x20, a Dirty
		// write emits only descr, followed by any children.
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
		{
			w.WriteAttributeString("childAction", this.childAction);
		}
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
		{
			w.WriteAttributeString("descr", this.descr);
		}
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1u) != 0))
		{
			w.WriteAttributeString("dn", this.dn);
		}
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DSTDN) != 0))
		{
			w.WriteAttributeString("dstDn", this.dstDn);
		}
		// Read-only attributes are written only with All. Under any other option they are left
		// out, even when the object is marked dirty.
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("intId", this.intId);
		}
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
		{
			w.WriteAttributeString("name", this.name);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("operQualifier", this.operQualifier);
		}
		if (option == WriteXmlOption.All)
		{
			// XmlConvert formats the number without culture-specific separators, so it round-trips
			// through ToUInt32 in LoadFromXml.
			w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(this.policyLevel));
		}
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
		{
			w.WriteAttributeString("policyOwner", this.policyOwner);
		}
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_QUALIFIER) != 0))
		{
			w.WriteAttributeString("qualifier", this.qualifier);
		}
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2u) != 0))
		{
			w.WriteAttributeString("rn", this.rn);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("sacl", this.sacl);
		}
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_SRCTEMPLNAME) != 0))
		{
			w.WriteAttributeString("srcTemplName", this.srcTemplName);
		}
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4u) != 0))
		{
			w.WriteAttributeString("status", this.status);
		}
		// Extra properties are stored with the first letter uppercased and are written back with
		// it lowercased, so "fooBar" read in comes out as "fooBar".
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8u) != 0))
		{
			foreach(string key in xtraProperty.Keys)
			{
				w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
			}
		}
		// Children must be written before WriteEndElement so that they nest inside this element.
		base.childWriteXml(w, option);
		w.WriteEndElement();
	}
	
	public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
	{
		// The value is captured before the attribute loop because XmlReader reports IsEmptyElement
		// as false once it is positioned on an attribute node.
		bool IsEmpty = r.IsEmptyElement;
		SetHandle(handle);
		while (r.MoveToNextAttribute())
		{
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
					case "dstDn":
						this.dstDn = r.Value;
						break;
					case "intId":
						this.intId = r.Value;
						break;
					case "name":
						this.name = r.Value;
						break;
					case "operQualifier":
						this.operQualifier = r.Value;
						break;
					case "policyLevel":
						// A value such as "abc" or "-1" makes ToUInt32 throw. The catch then keeps
						// the raw text in xtraProperty, and policyLevel keeps its previous value.
						this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
					case "policyOwner":
						this.policyOwner = r.Value;
						break;
					case "qualifier":
						this.qualifier = r.Value;
						break;
					case "rn":
						this.rn = r.Value;
						break;
					case "sacl":
						this.sacl = r.Value;
						break;
					case "srcTemplName":
						this.srcTemplName = r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
						// Unrecognised attributes are kept under a key with the first letter
						// uppercased, so WriteXml can echo them back.
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch(Exception)
			{
				xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			}
		}
		// A self-closing element has no content or end tag, so reading further would consume nodes
		// that belong to the parent.
		if (IsEmpty)
		{
			return;
		}
		// The loop relies on each child's LoadFromXml leaving the reader on that child's own end
		// tag. That way the next EndElement seen here closes this element. Text and other node
		// types are skipped.
		while(r.Read())
		{
			if(r.NodeType == XmlNodeType.EndElement)
			{
				break;
			}
			if(r.NodeType == XmlNodeType.Element)
			{
                            // The element name selects the class to instantiate. The child is
                            // added to the list before it loads its own attributes and nested
                            // content with the same handle.
                            UcsBase mo = ClassFactory.CreateObject(r.Name);
			    child.Add(mo);
			    mo.LoadFromXml(r, handle);
			}
		}
	}
	
	/// <summary>
	/// This holds the same privileges as the Meta declaration.
	/// </summary>
	public static new string[] AccessPrivilege = new string[] { "admin", "pn-policy" };

	public EquipmentAutoconfigPolicy()
	{
	}
	
	/// <summary>
	/// Builds the relative name from a name, for example "default" becomes
	/// "chassis-autoconfig-default". The name is not checked against the NameMeta pattern.
	/// </summary>
	public static string MakeRn(string name)
	{
		return string.Format("chassis-autoconfig-{0}", name);
	}
} /* End of EquipmentAutoconfigPolicy class */
}
