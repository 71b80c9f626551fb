/*
 * Holds one managed object of class fabricIf, whose rn is mgmt-if-[Id] and whose Id is limited to
 * A, B or NONE. LoadFromXml fills the fields from XML attributes and also creates child objects.
 * The Id and ChildAction setters mark bits in dirtyMask0, and WriteXml emits either all attributes
 * or, under DirtyOnly, only the marked ones. Addr and Sacl are read-only and appear in output only
 * under the Defualt option.
 */
namespace Calranex.Fenvezo
{
using System;
using Calranex.Ucs.Core;

using System.Xml;


public class FabricIf : FenvezoManagedObject 
{   
	/// <summary>
	/// The three allowed Id values, matching the value list of IdMeta.
	/// </summary>
	public const string ID_A = "A";
	public const string ID_B = "B";
	public const string ID_NONE = "NONE";

	/// <summary>
	/// Addr is read-only, and its pattern accepts four dot-separated groups of one to three digits.
	/// </summary>
	public new static readonly UcsPropertyMeta AddrMeta = new UcsPropertyMeta("Addr", "addr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, "((([0-9]){1,3}\\.){3}[0-9]{1,3})", new string[] {}, new string[] {"0-4294967295"} );
	public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
	public new static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new string[] {"A", "B", "NONE"}, new string[] {"0-4294967295"} );
	public new static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
	public new static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"} );
	public new static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );
	
	/// <summary>
	/// The class lists read-only as its only privilege, and the rn template mgmt-if-[Id] is what
	/// MakeRn produces.
	/// </summary>
	public new static readonly UcsMoMeta Meta = new UcsMoMeta("FabricIf", "fabricIf", "mgmt-if-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { AddrMeta, DnMeta, IdMeta, RnMeta, SaclMeta, StatusMeta, });
	
	public new static string[] AccessPrivilege = { "read-only" };

	/// <summary>
	/// Only ChildAction and Id have bits of their own; FLD_MASK0 is 0x3F, the four shared low bits
	/// plus these two, and MarkDirty sets all of them at once.
	/// </summary>
	private const uint FLD_MASK0_CHILDACTION = (uint)0x10u; 
	private const uint FLD_MASK0_ID = (uint)0x20u; 
	private const uint FLD_MASK0 = (uint)0x3Fu;

	private string addr;
	private string childAction;
	private string id;
	private string sacl;
	
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}

	public string Addr
	{
	    get
	    {
	        return addr;
	    }
	}
	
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
	
	public string Id
	{
	    get
	    {
	        return id;
	    }

	    // Id is the naming property, so a change is marked dirty and written as id; the rn field
	    // is left as it was.
	    set 
		{
		    dirtyMask0 |= FLD_MASK0_ID;
	        id = value;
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
        WriteXml(w, "fabricIf", option);
    }

    [CLSCompliant(false)]
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defualt)
    {
        // Under DirtyOnly, an object that IsDirty reports unchanged writes nothing, children
        // included.
        if ((option == WriteXmlOption.DirtyOnly) && !IsDirty())
            return;
        w.WriteStartElement(localName);
        // Like sacl, addr is written only with the Defualt option, since neither has a setter or a
        // dirty bit.
        if ((option == WriteXmlOption.Defualt)) w.WriteAttributeString("addr", addr);
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) w.WriteAttributeString("childAction", childAction);
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x1u) != 0)) w.WriteAttributeString("dn", dn);
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_ID) != 0)) w.WriteAttributeString("id", id);
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x2u) != 0)) w.WriteAttributeString("rn", rn);
        if ((option == WriteXmlOption.Defualt)) w.WriteAttributeString("sacl", sacl);
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x4u) != 0)) w.WriteAttributeString("status", status);
        // Extra attributes from loading are written back with a lowercase first letter.
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x8u) != 0)) { foreach (string key in xtraProperty.Keys) { w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]); } }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
		// Captured first because the reader moves onto attributes next, and from there it no
		// longer reports the element's empty flag.
		bool isEmpty = r.IsEmptyElement;
        SetHandle(handle);
        while (r.MoveToNextAttribute())
        {
			try
			{
				// Known names fill fields directly without dirty bits; every case here copies a
				// string, so no parse can fail the way policyLevel's can in the exporter profile.
				switch (r.Name)
				{
					case "addr":
		                addr = r.Value;
						break;
					case "childAction":
		                childAction = r.Value;
						break;
					case "dn":
		                dn = r.Value;
						break;
					case "id":
		                id = r.Value;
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
		// A self-closing element has no content or end tag to read, so returning here keeps the
		// reader from running into the parent's content.
		if (isEmpty)
			return;
        // Reads children until this element's end tag; each child element is built from its tag
        // name through ClassFactory, attached, and then loaded with the same handle.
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
    /// For example, id "A" gives "mgmt-if-A"; the value is not checked against A, B or NONE.
    /// </summary>
    public static string MakeRn(string id)
    {
        object[] array = new object[] { id };
        return String.Format("mgmt-if-{0}", array);
    }
}
}
