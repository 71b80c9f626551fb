/*
 * Holds one managed object of class fabricFlowMonExporterProfile: static metadata that describes
 * its properties, private fields for their values, and a bit mask that records which writable ones
 * were changed. LoadFromXml fills the fields straight from reader attributes and builds child
 * objects without touching the mask, while each public setter sets its own bit. WriteXml then
 * turns the object and its children back into an element. It writes either every attribute or,
 * under DirtyOnly, just those whose bits are set. MakeRn builds the relative name from the naming
 * property.
 */
namespace Calranex.Fenvezo
{
using System;
using Calranex.Ucs.Core;

using System.Xml;


public class FabricFlowMonExporterProfile : FenvezoManagedObject 
{   
    /// <summary>
    /// Allowed string values; the three policy-owner constants match the value list given in
    /// PolicyOwnerMeta.
    /// </summary>
    public const string INT_ID_NONE = "none";
    public const string POLICY_OWNER_LOCAL = "local";
    public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
    public const string POLICY_OWNER_POLICY = "policy";

	/// <summary>
	/// Descr is read-write, and its pattern accepts 0 to 256 characters from the listed
	/// punctuation, letters and digits.
	/// </summary>
	public new static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"} );
	public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
	/// <summary>
	/// Name is the naming property: its pattern allows 1 to 16 letters, digits, hyphens, dots,
	/// colons or underscores, and its value fills [Name] in the rn template below.
	/// </summary>
	public new static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.NamingProperty, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"} );
	public new static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
	public new static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"} );
	public new static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
	public new static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"} );
	public new static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );
	
	/// <summary>
	/// The rn template flow-exporter-profile-[Name] is what MakeRn produces, and the privilege list
	/// repeats AccessPrivilege.
	/// </summary>
	public new static readonly UcsMoMeta Meta = new UcsMoMeta("FabricFlowMonExporterProfile", "fabricFlowMonExporterProfile", "flow-exporter-profile-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadWrite, new string[] { "VnicEtherIf" }, new string[] { "admin", "ext-lan-config", "ext-lan-policy" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, });
	
	public new static string[] AccessPrivilege = { "admin", "ext-lan-config", "ext-lan-policy" };

	/// <summary>
	/// Bits of dirtyMask0 for this class's writable fields; WriteXml checks the lower bits 0x1,
	/// 0x2, 0x4 and 0x8 for dn, rn, status and the extra properties, and FLD_MASK0 covers all
	/// eight.
	/// </summary>
	private const uint FLD_MASK0_CHILDACTION = (uint)0x10u; 
	private const uint FLD_MASK0_DESCR = (uint)0x20u; 
	private const uint FLD_MASK0_NAME = (uint)0x40u; 
	private const uint FLD_MASK0_POLICYOWNER = (uint)0x80u; 
	private const uint FLD_MASK0 = (uint)0xFFu;

	private string childAction;
	private string descr;
	private string intId;
	private string name;
	private uint policyLevel;
	private string policyOwner;
	private string sacl;
	
	/// <summary>
	/// Sets every bit, so a following DirtyOnly write emits every writable attribute plus dn, rn,
	/// status and the extra properties.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}

	protected internal string ChildAction
	{
	    get
	    {
	        return childAction;
	    }

	    set 
		{
		    // Setting the bit is what lets a DirtyOnly WriteXml include this attribute; assigning
		    // the field directly, as LoadFromXml does, leaves it out.
		    dirtyMask0 |= FLD_MASK0_CHILDACTION;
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
		    dirtyMask0 |= FLD_MASK0_DESCR;
	        descr = value;
		}
	}
	
	/// <summary>
	/// Read-only values such as IntId, PolicyLevel and Sacl have no setter and no dirty bit;
	/// LoadFromXml sets them, and WriteXml emits them only under the Defualt option.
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
		    dirtyMask0 |= FLD_MASK0_NAME;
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
		    dirtyMask0 |= FLD_MASK0_POLICYOWNER;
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

	public new void AddChild(ManagedObject mo) 
	{
	    child.Add(mo);
	}
	
	[CLSCompliant(false)]
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defualt)
    {
        WriteXml(w, "fabricFlowMonExporterProfile", option);
    }

    [CLSCompliant(false)]
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defualt)
    {
        // When IsDirty reports false under DirtyOnly, nothing is written, neither the element nor
        // its children.
        if ((option == WriteXmlOption.DirtyOnly) && !IsDirty())
            return;
        w.WriteStartElement(localName);
        // Each writable attribute is written whenever the option is not DirtyOnly, and under
        // DirtyOnly only when its bit is set; for example, if only the 0x20 bit is set, the
        // element carries descr alone.
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) w.WriteAttributeString("childAction", childAction);
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) w.WriteAttributeString("descr", descr);
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x1u) != 0)) w.WriteAttributeString("dn", dn);
        // Read-only attributes appear only with the Defualt option, never with DirtyOnly or any
        // other option.
        if ((option == WriteXmlOption.Defualt)) w.WriteAttributeString("intId", intId);
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) w.WriteAttributeString("name", name);
        if ((option == WriteXmlOption.Defualt)) w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)) w.WriteAttributeString("policyOwner", policyOwner);
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x2u) != 0)) w.WriteAttributeString("rn", rn);
        if ((option == WriteXmlOption.Defualt)) w.WriteAttributeString("sacl", sacl);
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x4u) != 0)) w.WriteAttributeString("status", status);
        // Extra attributes collected by LoadFromXml are written back with their first letter
        // lowered, reversing the raise applied when loading.
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x8u) != 0)) { foreach (string key in xtraProperty.Keys) { w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]); } }
        // Children are written inside this element, with the same option, before it is closed.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
		// Read before moving to the attributes, because once the reader sits on an attribute it no
		// longer reports the element's empty flag.
		bool isEmpty = r.IsEmptyElement;
        SetHandle(handle);
        while (r.MoveToNextAttribute())
        {
			try
			{
				// Known attributes go straight into fields without setting dirty bits; any other
				// name is kept in xtraProperty with its first letter raised.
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
		                // A value that is not a valid unsigned 32-bit number, such as "-1" or
		                // "4294967296", throws here and is then stored as an extra property
		                // instead.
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
			catch(Exception)
			{
				xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			}
		}
		// A self-closing element has no content or end tag, so reading on would consume the
		// parent's following content.
		if (isEmpty)
			return;
        // Each child element is created from its tag name and loads its own subtree, as this
        // method does, so the first end element met here closes this element and ends the load.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
                return;

            if (r.NodeType == XmlNodeType.Element)
            {
                UcsBase u = ClassFactory.CreateObject(r.Name);
                child.Add(u);
                u.LoadFromXml(r, handle);
            }
        }        
    }
    /// <summary>
    /// For example, name "exp1" gives "flow-exporter-profile-exp1"; the text is not checked against
    /// the Name pattern.
    /// </summary>
    public static string MakeRn(string name)
    {
        object[] array = new object[] { name };
        return String.Format("flow-exporter-profile-{0}", array);
    }
}
}
