/*
 * Models the Ethernet LAN flow monitoring object, with its property metadata, a dirty-bit mask of
 * changed fields, and XML round-tripping. The AdminState and ChildAction setters set bits in
 * dirtyMask0, and MarkDirty sets all tracked bits. WriteXml reads that mask in Diff mode so it
 * emits only changed attributes, while Normal mode writes every attribute, including the read-only
 * sacl and type. LoadFromXml fills fields from the attributes, keeps unrecognised ones in
 * xtraProperty, then builds child objects through ClassFactory until the closing element. MakeRn
 * returns a fixed relative name.
 */
namespace Calranex.Fenvezo {
using System;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;

public class FabricEthLanFlowMonitoring : FenvezoManagedObject
{

public const string TYPE_ETH_FLOW_MONITORING = "eth-flow-monitoring";
public const string TYPE_SPAN = "span";
public const string TYPE_UNKNOWN = "unknown";
private string sacl;
private string type;
public const string ADMIN_STATE_DISABLED = "disabled";
public const string ADMIN_STATE_ENABLED = "enabled";
public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disabled","enabled"}, new string[] { @"0-4294967295" });
/// <summary>
/// Bit 4 of dirtyMask0; WriteXml uses bits 0 to 3 for dn, rn, status and the extra properties.
/// </summary>
private const uint FLD_MASK0_ADMINSTATE = (uint)1 << 4;
/// <summary>
/// 63 is bits 0 through 5, so it covers all six dirty bits this class checks: dn, rn, status, extra
/// properties, adminState and childAction.
/// </summary>
private const uint FLD_MASK0 = 63u;
private string adminState;
public override void MarkDirty()
{
   // Plain assignment replaces the mask, so after this call a Diff write emits every tracked
   // attribute.
   dirtyMask0 = FLD_MASK0;
}
public string AdminState
{
 get
 { return this.adminState ; }
 set
    {
   // The bit is set on every assignment, even one that stores an unchanged value, so the next Diff
   // write still includes adminState.
   dirtyMask0 |= FLD_MASK0_ADMINSTATE;
   adminState = value;
}
}
public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, (uint)0, 256u, null, new string[] {}, new string[] { @"0-4294967295" });
public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, (uint)0, 256u, null, new string[] {}, new string[] { @"0-4294967295" });
/// <summary>
/// The pattern allows up to five comma-separated entries, each one of none, del, mod, addchild or
/// cascade, for example "del,mod".
/// </summary>
public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { @"0-4294967295" });
public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { @"0-4294967295" });
public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"eth-flow-monitoring","span","unknown"}, new string[] { @"0-4294967295" });
private const uint FLD_MASK0_CHILDACTION = (uint)1 << 5;
private string childAction;
protected internal string ChildAction
{
 get
 { return this.childAction ; }
 set
    {
   dirtyMask0 |= FLD_MASK0_CHILDACTION;
   childAction = value;
}
}
public string Sacl
{
 get
 { return this.sacl ; }
}
public string Type
{
 get
 { return this.type ; }
}
public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricEthLanFlowMonitoring", "fabricEthLanFlowMonitoring", TYPE_ETH_FLOW_MONITORING , _VersionMeta.Version221b, UcsMoMeta.AccessType.InputOutput, new string[] { "FabricEthFlowMonLan", "FabricFlowMonDefinition", "FabricFlowMonExporterProfile", "FabricNetflowCollector", "FabricNetflowMonExporter", "FabricNetflowMonSession", "FabricNetflowMonitor", "FabricNetflowTimeoutPolicy" }, new string[] { "admin", "ext-lan-config", "ext-lan-policy" }, new UcsPropertyMeta[] { AdminStateMeta, DnMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta}
);

public static string[] AccessPrivilege = new string[] {
    
    "admin"
,
 
    "ext-lan-config"
,
 
    "ext-lan-policy"
};

#region Constructor
public FabricEthLanFlowMonitoring()
{
}
#endregion

public void AddChild(ManagedObject mo)
{
// The cast throws if the given object does not derive from UcsBase.
child.Add((UcsBase)mo);
}

public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
{
WriteXml(w, "fabricEthLanFlowMonitoring", option);
}

public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
{
    // In Diff mode an object with no dirty bits writes nothing at all, not even an empty element.
    if (option == WriteXmlOption.Diff && !this.IsDirty())
    {
        return;
    }
    w.WriteStartElement(localName);
    if (option != WriteXmlOption.Diff || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
    {
        w.WriteAttributeString("adminState", this.adminState);
    }
    if (option != WriteXmlOption.Diff || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
    {
        w.WriteAttributeString("childAction", this.childAction);
    }
    if (option != WriteXmlOption.Diff || ((dirtyMask0 & (1u << 0)) != 0))
    {
        w.WriteAttributeString("dn", this.dn);
    }
    if (option != WriteXmlOption.Diff || ((dirtyMask0 & (1u << 1)) != 0))
    {
        w.WriteAttributeString("rn", this.rn);
    }
    // sacl and type have no dirty bit, so they are written only in Normal mode and never in Diff
    // or any other option.
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("sacl", this.sacl);
    }
    if (option != WriteXmlOption.Diff || ((dirtyMask0 & (1u << 2)) != 0))
    {
        w.WriteAttributeString("status", this.status);
    }
    if (option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("type", this.type);
    }
    // Bit 3 covers all extra properties as a group. Their keys were stored with the first letter
    // upper-cased, and it is lowered again here, so a "fooBar" attribute round-trips unchanged.
    if (option != WriteXmlOption.Diff || ((dirtyMask0 & (1u << 3)) != 0))
    {
        foreach (string key in this.xtraProperty.Keys)
        {
            w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
        }
    }
    this.childWriteXml(w, option);
    w.WriteEndElement();
}

public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
{
    // This is read before the attribute loop because IsEmptyElement does not describe the element
    // once the reader is on an attribute node.
    bool skipFurthurRead = r.IsEmptyElement;
    this.SetHandle(handle);

    while (r.MoveToNextAttribute())
    {
        try
        {
        switch (r.Name)
        {
        case "adminState":
        {
            this.adminState = r.Value;
            break;
        }
        case "childAction":
        {
            this.childAction = r.Value;
            break;
        }
        case "dn":
        {
            this.dn = r.Value;
            break;
        }
        case "rn":
        {
            this.rn = r.Value;
            break;
        }
        case "sacl":
        {
            this.sacl = r.Value;
            break;
        }
        case "status":
        {
            this.status = r.Value;
            break;
        }
        case "type":
        {
            this.type = r.Value;
            break;
        }
        default:
        {
            // An attribute name that matches no field is kept with its first letter upper-cased.
            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            break;
        }
        }
        }
        catch (Exception)
        {
            // If assigning a value throws, the attribute is recorded as an extra property instead.
            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
        }
    }
    if (skipFurthurRead)
    {
        return;
    }
    // Each child element becomes an object chosen by its element name and is added to child before
    // it loads. Its own LoadFromXml consumes its subtree, so the first EndElement seen here is
    // this element's closing tag.
    while (r.Read())
    {
        if (r.NodeType == XmlNodeType.EndElement)
        {
            break;
        }
        if (r.NodeType == XmlNodeType.Element)
        {
UcsBase child_item = ClassFactory.CreateObject(r.Name); 
this.child.Add(child_item);
child_item.LoadFromXml(r, handle);
        }
    }
}

public static string MakeRn()
{
string rn;
// The relative name is always the constant "eth-flow-monitoring", so at most one such object
// exists under a parent.
rn = TYPE_ETH_FLOW_MONITORING;
return rn;
}
}
}
