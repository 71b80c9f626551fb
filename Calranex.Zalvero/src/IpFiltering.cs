/*
 * Models an IP filtering managed object whose relative name is "ip-filter". Static metadata
 * describes each attribute, typed properties hold the values, and XML serialization moves them to
 * and from a reader or writer. Each public setter records its field as a bit in dirtyMask0.
 * WriteXml with the Dirty option then emits only the attributes whose bits are set, so a caller
 * can send just what changed. LoadFromXml fills the fields directly from attributes, keeps unknown
 * attributes in xtraProperty and builds child objects through ClassFactory for nested elements.
 * MarkDirty sets every bit so that a dirty write sends everything.
 */
namespace Calranex.Zalvero
{
	using System.Security.Cryptography;
	using System.Xml;
	using Calranex.Ucs.Core;

/// <summary>
/// Class for IpFiltering.
/// </summary>
public class IpFiltering : ZalveroManagedObject
{
	/// <summary>
	/// These are the values AdminActionMeta accepts for AdminAction.
	/// </summary>
	public const string ADMIN_ACTION_CLEAR_ALL = "clearAll";
	public const string ADMIN_ACTION_CLEAR_FILTER1 = "clearFilter1";
	public const string ADMIN_ACTION_CLEAR_FILTER2 = "clearFilter2";
	public const string ADMIN_ACTION_CLEAR_FILTER3 = "clearFilter3";
	public const string ADMIN_ACTION_CLEAR_FILTER4 = "clearFilter4";

	/// <summary>
	/// This class's own dirty bits start at 0x10 because WriteXml uses 0x1, 0x2, 0x4 and 0x8 for
	/// dn, rn, status and the extra properties.
	/// </summary>
	private const uint FLD_MASK0_ADMINACTION = 0x10;
	private const uint FLD_MASK0_ENABLE = 0x20;
	private const uint FLD_MASK0_FILTER1 = 0x40;
	private const uint FLD_MASK0_FILTER2 = 0x80;
	private const uint FLD_MASK0_FILTER3 = 0x100;
	private const uint FLD_MASK0_FILTER4 = 0x200;
	/// <summary>
	/// All ten bits from 0x1 through 0x200 are set here; MarkDirty assigns this value so a Dirty
	/// write emits every writable attribute.
	/// </summary>
	private const uint FLD_MASK0 = 0x3FF;

	/// <summary>
	/// Property metadata for the AdminAction field.
	/// </summary>
	public static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[]{ADMIN_ACTION_CLEAR_ALL, ADMIN_ACTION_CLEAR_FILTER1, ADMIN_ACTION_CLEAR_FILTER2, ADMIN_ACTION_CLEAR_FILTER3, ADMIN_ACTION_CLEAR_FILTER4}, new string[] {"0-4294967295"});

	/// <summary>
	/// Property metadata for the Dn field.
	/// </summary>
	public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[] {"0-4294967295"});

	/// <summary>
	/// Property metadata for the Enable field.
	/// </summary>
	public static readonly UcsPropertyMeta EnableMeta = new UcsPropertyMeta("Enable", "enable", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"No", "Yes", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

	/// <summary>
	/// Property metadata for the Filter1 field.
	/// </summary>
	public static readonly UcsPropertyMeta Filter1Meta = new UcsPropertyMeta("Filter1", "filter1", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[] {"0-4294967295"});

	/// <summary>
	/// Property metadata for the Filter2 field.
	/// </summary>
	public static readonly UcsPropertyMeta Filter2Meta = new UcsPropertyMeta("Filter2", "filter2", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[] {"0-4294967295"});

	/// <summary>
	/// Property metadata for the Filter3 field.
	/// </summary>
	public static readonly UcsPropertyMeta Filter3Meta = new UcsPropertyMeta("Filter3", "filter3", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[] {"0-4294967295"});

	/// <summary>
	/// Property metadata for the Filter4 field.
	/// </summary>
	public static readonly UcsPropertyMeta Filter4Meta = new UcsPropertyMeta("Filter4", "filter4", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[] {"0-4294967295"});

	/// <summary>
	/// Property metadata for the Rn field.
	/// </summary>
	public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[] {"0-4294967295"});

	/// <summary>
	/// Property metadata for the Status field.
	/// </summary>
	public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

	/// <summary>
	/// Meta information for the class IpFiltering.
	/// </summary> 
	public static readonly UcsMoMeta Meta = new UcsMoMeta("IpFiltering", "ipFiltering", "ip-filter", _VersionMeta.Version301c, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { AdminActionMeta, DnMeta, EnableMeta, Filter1Meta, Filter2Meta, Filter3Meta, Filter4Meta, RnMeta, StatusMeta });

	/// <summary>
	/// Related Modular class meta information.
	/// </summary>
	public static readonly UcsMoMeta ModularMeta = IpFilteringModular.Meta;

	public static string[] AccessPrivilege = new string[] {"admin", "user", "read-only"};

	private string adminAction;
	/// <summary>
	/// childAction has no setter and no dirty bit, so LoadFromXml is the only code here that fills
	/// it.
	/// </summary>
	private string childAction;
	private string enable;
	private string filter1;
	private string filter2;
	private string filter3;
	private string filter4;

	public string AdminAction 
	{
		get 
		{ 
			return adminAction; 
		}
		set 
		{ 
			// The bit is set on every assignment, even when the new value equals the old one, so a
			// Dirty write sends it again.
			this.dirtyMask0 |= FLD_MASK0_ADMINACTION;
			adminAction = value; 
		}
	}	

	protected internal string ChildAction 
	{
		get 
		{ 
			return childAction; 
		}
	}	

	public string Enable 
	{
		get 
		{ 
			return enable; 
		}
		set 
		{ 
			this.dirtyMask0 |= FLD_MASK0_ENABLE;
			enable = value; 
		}
	}	

	public string Filter1 
	{
		get 
		{ 
			return filter1; 
		}
		set 
		{ 
			this.dirtyMask0 |= FLD_MASK0_FILTER1;
			filter1 = value; 
		}
	}	

	public string Filter2 
	{
		get 
		{ 
			return filter2; 
		}
		set 
		{ 
			this.dirtyMask0 |= FLD_MASK0_FILTER2;
			filter2 = value; 
		}
	}	

	public string Filter3 
	{
		get 
		{ 
			return filter3; 
		}
		set 
		{ 
			this.dirtyMask0 |= FLD_MASK0_FILTER3;
			filter3 = value; 
		}
	}	

	public string Filter4 
	{
		get 
		{ 
			return filter4; 
		}
		set 
		{ 
			this.dirtyMask0 |= FLD_MASK0_FILTER4;
			filter4 = value; 
		}
	}

	/// <summary>
	/// The relative name is a constant, so no arguments are needed; it matches the name given in
	/// Meta.
	/// </summary>
	public static string MakeRn()
	{
		return "ip-filter";
	}

		/// <summary>
		/// This assigns the mask rather than ORing it, so every field counts as dirty afterwards,
		/// including dn, rn, status and the extra properties.
		/// </summary>
		public override void MarkDirty() 
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// This overload uses ipFiltering as the element name; the overload below lets a caller
		/// choose another.
		/// </summary>
		public override void WriteXml(XmlWriter xmlWriter, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(xmlWriter, "ipFiltering", option);
		}

		public override void WriteXml(XmlWriter xmlWriter, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// With the Dirty option, an object that IsDirty reports as clean writes nothing at
			// all, not even an empty element.
			if (option == WriteXmlOption.Dirty && (!this.IsDirty()))
			{
				return;
			}
			xmlWriter.WriteStartElement(localName);
			// Each attribute is written unless the option is Dirty and its bit is clear; for
			// example, if dirtyMask0 is 0x80, filter2 is the only attribute among these that
			// passes.
			if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_ADMINACTION))) { xmlWriter.WriteAttributeString("adminAction", this.adminAction); }
			// childAction is written only under Normal, so a Dirty write or any other option
			// leaves it out.
			if (option == WriteXmlOption.Normal) { xmlWriter.WriteAttributeString("childAction", this.childAction); }
			if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x1))) { xmlWriter.WriteAttributeString("dn", this.dn); }
			if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_ENABLE))) { xmlWriter.WriteAttributeString("enable", this.enable); }
			if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_FILTER1))) { xmlWriter.WriteAttributeString("filter1", this.filter1); }
			if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_FILTER2))) { xmlWriter.WriteAttributeString("filter2", this.filter2); }
			if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_FILTER3))) { xmlWriter.WriteAttributeString("filter3", this.filter3); }
			if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_FILTER4))) { xmlWriter.WriteAttributeString("filter4", this.filter4); }
			if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x2))) { xmlWriter.WriteAttributeString("rn", this.rn); }
			if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x4))) { xmlWriter.WriteAttributeString("status", this.status); }
			// All extra properties share bit 0x8, so either all of them are written or none are;
			// each key has its first letter lowered back to the attribute form.
			if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & 0x8))) { foreach(var e in xtraProperty) { xmlWriter.WriteAttributeString(CoreUtils.FirstCharLower(e.Key), e.Value); } }
			
			// Children are written inside this element, before it is closed.
			childWriteXml(xmlWriter, option);
			xmlWriter.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader xmlReader, BaseHandle handle = null)
		{
			// This is read before moving onto the attributes, because once the reader sits on an
			// attribute, IsEmptyElement no longer describes the element.
			bool isEmpty = xmlReader.IsEmptyElement;
			SetHandle(handle);
			// Fields are assigned directly rather than through the setters, so loading sets no
			// dirty bits.
			while (xmlReader.MoveToNextAttribute())
			{
				try
				{
					switch (xmlReader.Name)
					{
						case "adminAction": adminAction = xmlReader.Value; break;
						case "childAction": childAction = xmlReader.Value; break;
						case "dn": dn = xmlReader.Value; break;
						case "enable": enable = xmlReader.Value; break;
						case "filter1": filter1 = xmlReader.Value; break;
						case "filter2": filter2 = xmlReader.Value; break;
						case "filter3": filter3 = xmlReader.Value; break;
						case "filter4": filter4 = xmlReader.Value; break;
						case "rn": rn = xmlReader.Value; break;
						case "status": status = xmlReader.Value; break;
						// Unknown attribute names are kept with their first letter raised, and
						// WriteXml lowers it again when writing them back.
						default: xtraProperty.Add(CoreUtils.FirstCharUpper(xmlReader.Name), xmlReader.Value); break;
					}
				}
				catch
				{
					// If a case throws, the attribute is stored as an extra property instead and
					// loading goes on to the next attribute.
					xtraProperty.Add(CoreUtils.FirstCharUpper(xmlReader.Name), xmlReader.Value);
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's content.
			if (isEmpty)
			{
				return;
			}
			// This loop relies on each child's LoadFromXml reading up to that child's end tag, so
			// the first end tag seen here belongs to this element.
			while (xmlReader.Read())
			{
				if (xmlReader.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (xmlReader.NodeType == XmlNodeType.Element)
				{
					// The element name selects the class to create; with no handle the default
					// ModelType is used, otherwise the handle is cast to ZalveroHandle, which
					// throws if it is some other BaseHandle.
					UcsBase childMo = ClassFactory.CreateObject(xmlReader.Name, handle != null ? ((ZalveroHandle)handle).ModelType : default(ModelType));
					// The child is added before it loads, so it stays in the list even if its load
					// throws partway through.
					child.Add(childMo);
					childMo.LoadFromXml(xmlReader, handle);
				}
			}
		}

		/// <summary>
		/// Add a child managed object
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			// This appends without checking for duplicates and without setting any dirty bit.
			child.Add(mo);
		}
	}


}
