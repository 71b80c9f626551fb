/*
 * Holds one read-only record received as XML: numeric values, names, a parent reference and a sacl
 * string, plus static metadata describing each property. LoadFromXml fills the fields from
 * attributes, keeps any unknown or unparsable attribute in xtraProperty, and builds each child
 * element through ClassFactory. WriteXml writes everything back. In DirtyOnly mode it writes only
 * the attributes whose bit is set in dirtyMask0, and the value fields appear only in All mode.
 * MarkDirty and the ChildAction setter are the only code here that sets those bits.
 */
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
public class ApeMcStats : FenvezoManagedObject
{

/// <summary>
/// This is bit 4 of dirtyMask0 (16). WriteXml tests bits 0 to 3 as literals: 1 for dn, 2 for rn, 4
/// for status and 8 for the extra properties.
/// </summary>
private const uint FLD_MASK0_CHILDACTION = 16u;
/// <summary>
/// All five bits together: 1+2+4+8+16 = 31.
/// </summary>
private const uint FLD_MASK0 = 31u;

private string childAction;
/// <summary>
/// These value fields have no setters; only LoadFromXml assigns them.
/// </summary>
private uint customFactor;
private ushort customPolicy;
private uint defaultFactor;
private ushort defaultPolicy;
private string name;
private ushort parentId;
private string parentName;
private uint randRangeEnd;
private uint randRangeStart;
private string sacl;
private ulong value;

/// <summary>
/// The full mask is assigned rather than ORed in, so every attribute group that WriteXml gates by a
/// bit passes its DirtyOnly test.
/// </summary>
public override void MarkDirty()
{   
    this.dirtyMask0 = FLD_MASK0;

}
/// <summary>
/// Each descriptor pairs a property name with its XML attribute name and type. Every descriptor
/// except Status is marked ReadOnly.
/// </summary>
public static readonly Calranex.Ucs.Core.UcsPropertyMeta CustomFactorMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CustomFactor", "customFactor", typeof(uint), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


public static readonly Calranex.Ucs.Core.UcsPropertyMeta CustomPolicyMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CustomPolicy", "customPolicy", typeof(ushort), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


public static readonly Calranex.Ucs.Core.UcsPropertyMeta DefaultFactorMeta = new Calranex.Ucs.Core.UcsPropertyMeta("DefaultFactor", "defaultFactor", typeof(uint), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


public static readonly Calranex.Ucs.Core.UcsPropertyMeta DefaultPolicyMeta = new Calranex.Ucs.Core.UcsPropertyMeta("DefaultPolicy", "defaultPolicy", typeof(ushort), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});


public static readonly Calranex.Ucs.Core.UcsPropertyMeta NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});


public static readonly Calranex.Ucs.Core.UcsPropertyMeta ParentIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ParentId", "parentId", typeof(ushort), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


public static readonly Calranex.Ucs.Core.UcsPropertyMeta ParentNameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ParentName", "parentName", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});


public static readonly Calranex.Ucs.Core.UcsPropertyMeta RandRangeEndMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RandRangeEnd", "randRangeEnd", typeof(uint), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


public static readonly Calranex.Ucs.Core.UcsPropertyMeta RandRangeStartMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RandRangeStart", "randRangeStart", typeof(uint), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});


/// <summary>
/// The pattern accepts a comma-separated list of at most five tokens drawn from none, del, mod,
/// addchild and cascade, for example "del,mod".
/// </summary>
public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});


/// <summary>
/// Status is the only read-write descriptor. Its pattern accepts up to four comma-separated tokens
/// drawn from removed, created, modified and deleted, such as "created,modified".
/// </summary>
public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


public static readonly Calranex.Ucs.Core.UcsPropertyMeta ValueMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Value", "value", typeof(ulong), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});



/// <summary>
/// This class descriptor ties the 14 property descriptors to the apeMcStats element name and the
/// read-only privilege; childAction has no descriptor of its own.
/// </summary>
public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("ApeMcStats", "apeMcStats", "", _VersionMeta.Version312b, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"read-only"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {
    CustomFactorMeta,
	CustomPolicyMeta,
	DefaultFactorMeta,
	DefaultPolicyMeta,
	DnMeta,
	NameMeta,
	ParentIdMeta,
	ParentNameMeta,
	RandRangeEndMeta,
	RandRangeStartMeta,
	RnMeta,
	SaclMeta,
	StatusMeta,
	ValueMeta}
);


/// <summary>
/// Setting ChildAction sets bit 16, so a DirtyOnly write includes the new value.
/// </summary>
protected internal string ChildAction
{
    get
    {
        return this.childAction;
    }
    set
    { 
        this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
        childAction = value;
    }
}

public uint CustomFactor
{
    get
    {
        return this.customFactor;
    }
}

public ushort CustomPolicy
{
    get
    {
        return this.customPolicy;
    }
}

public uint DefaultFactor
{
    get
    {
        return this.defaultFactor;
    }
}

public ushort DefaultPolicy
{
    get
    {
        return this.defaultPolicy;
    }
}

public string Name
{
    get
    {
        return this.name;
    }
}

public ushort ParentId
{
    get
    {
        return this.parentId;
    }
}

public string ParentName
{
    get
    {
        return this.parentName;
    }
}

public uint RandRangeEnd
{
    get
    {
        return this.randRangeEnd;
    }
}

public uint RandRangeStart
{
    get
    {
        return this.randRangeStart;
    }
}

public string Sacl
{
    get
    {
        return this.sacl;
    }
}

public ulong Value
{
    get
    {
        return this.value;
    }
}

/// <summary>
/// The cast throws InvalidCastException when the object is not a UcsBase.
/// </summary>
public void AddChild(ManagedObject mo)
{
        child.Add((UcsBase)mo);
}


public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{

     WriteXml(w, "apeMcStats", option);

}

public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
    // In DirtyOnly mode, an object that reports no changes writes no element at all, not even an
    // empty one.
    if (option == WriteXmlOption.DirtyOnly && !IsDirty())
        return;
    w.WriteStartElement(localName);

    // Under DirtyOnly, each masked attribute is written only if its bit is set. For example,
    // dirtyMask0 = 17 (16+1) writes childAction and dn but not rn, status or the extra properties.
    // Any option other than DirtyOnly writes these attributes unconditionally.
    if (option != WriteXmlOption.DirtyOnly || (dirtyMask0  & FLD_MASK0_CHILDACTION) != 0)
    {
        w.WriteAttributeString("childAction", this.childAction);
    }


    // The read-only values are written only under WriteXmlOption.All, so neither DirtyOnly nor any
    // other option sends them.
    if(option == WriteXmlOption.All)
    {
        w.WriteAttributeString("customFactor", XmlConvert.ToString(customFactor));
    }


    if(option == WriteXmlOption.All)
    {
        w.WriteAttributeString("customPolicy", XmlConvert.ToString(customPolicy));
    }


    if(option == WriteXmlOption.All)
    {
        w.WriteAttributeString("defaultFactor", XmlConvert.ToString(defaultFactor));
    }


    if(option == WriteXmlOption.All)
    {
        w.WriteAttributeString("defaultPolicy", XmlConvert.ToString(defaultPolicy));
    }


    if (option != WriteXmlOption.DirtyOnly || (dirtyMask0  & 1u) != 0)
    {
        w.WriteAttributeString("dn", this.dn);
    }


    if(option == WriteXmlOption.All)
    {
        w.WriteAttributeString("name", this.name);
    }

    if(option == WriteXmlOption.All)
    {
        w.WriteAttributeString("parentId", XmlConvert.ToString(parentId));
    }


    if(option == WriteXmlOption.All)
    {
        w.WriteAttributeString("parentName", this.parentName);
    }


    if(option == WriteXmlOption.All)
    {
        w.WriteAttributeString("randRangeEnd", XmlConvert.ToString(randRangeEnd));
    }


    if(option == WriteXmlOption.All)
    {
        w.WriteAttributeString("randRangeStart", XmlConvert.ToString(randRangeStart));
    }


    if (option != WriteXmlOption.DirtyOnly || (dirtyMask0  & 2u) != 0)
    {
        w.WriteAttributeString("rn", this.rn);
    }


    if(option == WriteXmlOption.All)
    {
        w.WriteAttributeString("sacl", this.sacl);
    }


    if (option != WriteXmlOption.DirtyOnly || (dirtyMask0  & 4u) != 0)
    {
        w.WriteAttributeString("status", this.status);
    }


    if(option == WriteXmlOption.All)
    {
        w.WriteAttributeString("value", XmlConvert.ToString(value));
    }

    // Keys that were stored through FirstCharUpper on load pass through FirstCharLower here before
    // they become attribute names.
    if (option != WriteXmlOption.DirtyOnly || (dirtyMask0  & 8u) != 0)
    {
        foreach (string key in this.xtraProperty.Keys)
        {
            w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
        }
    }
    // Children come after the attributes, because XmlWriter accepts attributes only before an
    // element's content.
    childWriteXml(w, option);
    w.WriteEndElement();
}

public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
{
    // This is read before the reader moves onto attributes, where IsEmptyElement would report
    // false.
    bool isEmpty = r.IsEmptyElement;
    SetHandle(handle);

    while (r.MoveToNextAttribute())
    {
        // The try wraps each attribute on its own, so one bad value does not stop the remaining
        // attributes from loading.
        try
        {
        switch (r.Name)
        {
             case "childAction":
                 this.childAction = r.Value;
                 break;
             case "customFactor":
                this.customFactor = XmlConvert.ToUInt32(r.Value);
                 break;
             // customPolicy, defaultPolicy and parentId are ushort. A value such as "70000"
             // overflows XmlConvert.ToUInt16, and the catch below stores it as an extra property
             // instead.
             case "customPolicy":
                this.customPolicy = XmlConvert.ToUInt16(r.Value);
                 break;
             case "defaultFactor":
                this.defaultFactor = XmlConvert.ToUInt32(r.Value);
                 break;
             case "defaultPolicy":
                this.defaultPolicy = XmlConvert.ToUInt16(r.Value);
                 break;
             case "dn":
                 this.dn = r.Value;
                 break;
             case "name":
                 this.name = r.Value;
                 break;
             case "parentId":
                this.parentId = XmlConvert.ToUInt16(r.Value);
                 break;
             case "parentName":
                 this.parentName = r.Value;
                 break;
             case "randRangeEnd":
                this.randRangeEnd = XmlConvert.ToUInt32(r.Value);
                 break;
             case "randRangeStart":
                this.randRangeStart = XmlConvert.ToUInt32(r.Value);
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
             case "value":
                this.value = XmlConvert.ToUInt64(r.Value);
                 break;
             default:
                // An attribute with no matching field is kept under its name passed through
                // CoreUtils.FirstCharUpper, so that WriteXml can emit it again.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                 break;
        }
        }
        catch
        {
            // A value that failed to parse ends up here: the field keeps its previous value and
            // the raw string is kept in xtraProperty.
            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
        }
    }
// If the element doesn't have any child elements or a value (i.e. <element attrib1 = value1 ... />)
// then we are done loading, just return
    if (isEmpty) return;
    // No element is skipped here. The loop reads straight on after each child, relying on the
    // child's LoadFromXml to leave the reader at that child's end.
    while (r.Read())
    {
        if (r.NodeType == XmlNodeType.EndElement)
            return;
        if (r.NodeType == XmlNodeType.Element)
        {
            {
                     // The element name picks the class through ClassFactory, and the new object
                     // is added to child before it loads its own content.
                     UcsBase child = ClassFactory.CreateObject(r.Name);
                     this.child.Add(child);
                     child.LoadFromXml(r, handle);
            }
        }
    }
}


/// <summary>
/// This matches the single "read-only" privilege listed in Meta.
/// </summary>
public static string[] AccessPrivilege = {
    "read-only",
};



/// <summary>
/// The method is static and takes no parameters, so the rn it returns cannot depend on any
/// instance's properties.
/// </summary>
public static string MakeRn()
{
    return "";
}


} // single class

} // namespace
