/*
 * Represents a read-only managed object that is filled from an XML element and written back out as
 * one. LoadFromXml copies the known attributes into private fields and puts any other attribute
 * into xtraProperty. It then builds child objects recursively through ClassFactory until it
 * reaches its own end element. WriteXml emits the attributes and then the children through
 * childWriteXml. The static metadata describes each property and the naming pattern
 * "network-adapter-[Slot]", which MakeRn rebuilds from a slot value. MarkDirty and IsDirty decide
 * whether a Dirty-mode write produces an element at all.
 */
#pragma warning disable 1591


namespace Calranex.Zalvero {
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography;
using Calranex.Ucs.Core;

public class NetworkAdapterUnit : ZalveroManagedObject {

public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly UcsPropertyMeta NumIntfMeta = new UcsPropertyMeta("NumIntf", "numIntf", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public const string PRESENCE_EMPTY = "empty";
public const string PRESENCE_EQUIPPED = "equipped";
public const string PRESENCE_MISSING = "missing";
public const string PRESENCE_NOT_SUPPORTED = "not-supported";
public const string PRESENCE_UNKNOWN = "unknown";
/// <summary>
/// PresenceMeta lists the same five values as the PRESENCE_ constants, and it is tied to a later
/// version meta than every other property here.
/// </summary>
public static readonly UcsPropertyMeta PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"empty", "equipped", "missing", "not-supported", "unknown"}, new string[] {"0-4294967295"});

public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// SlotMeta is the only property with AccessType.Naming; its value fills the [Slot] placeholder in
/// the rn pattern of Meta, just as MakeRn does.
/// </summary>
public static readonly UcsPropertyMeta SlotMeta = new UcsPropertyMeta("Slot", "slot", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{"", 
        "created", 
        "deleted", 
        "modified", 
        "removed"}
	, new string[] {"0-4294967295"});

/// <summary>
/// Names NetworkAdapterEthIf as the only child class and lists all seven property metas; the whole
/// object is ReadOnly.
/// </summary>
public static readonly UcsMoMeta Meta = new UcsMoMeta("NetworkAdapterUnit", "networkAdapterUnit", "network-adapter-[Slot]", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new [] {"NetworkAdapterEthIf"}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { DnMeta, ModelMeta, NumIntfMeta, PresenceMeta, RnMeta, SlotMeta, StatusMeta });

public static readonly UcsMoMeta ModularMeta = NetworkAdapterUnitModular.Meta;
#region net.sf.jtommy.MethodDelegate.tpl
/// <summary>
/// Sets the mask to FLD_MASK0, which holds only the dn, rn, status and extra-property bits; model,
/// numIntf, presence and slot have no setters and so no bits of their own.
/// </summary>
public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
#endregion net.sf.jtommy.MethodDelegate.tpl
#region Managed Object Generated Section
#region Properties
#endregion Properties
protected internal string ChildAction { get {return childAction;}  }
public string Model { get {return model;}  }
public string NumIntf { get {return numIntf;}  }
public string Presence { get {return presence;}  }
public string Slot { get {return slot;}  }
private string childAction;
private string model;
private string numIntf;
private string presence;
private string slot;

private const uint FLD_MASK0 = (NetworkAdapterUnit.DnMask 
    | NetworkAdapterUnit.RnMask 
    | NetworkAdapterUnit.StatusMask 
    | NetworkAdapterUnit.XtraPropMask);

public void AddChild(ManagedObject mo) {
    child.Add(mo); 
}
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
    WriteXml(w, "networkAdapterUnit", option);
}
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    // In Dirty mode an object that is not dirty writes nothing, not even an empty element.
    if (option == WriteXmlOption.Dirty && !IsDirty()) {
        return;
    }
    w.WriteStartElement(localName);
    // Every attribute below is written only when option is All. Under any other option the element
    // carries no attributes of its own, only its children.
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", this.childAction);
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dn", this.dn);
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("model", this.model);
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("numIntf", this.numIntf);
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("presence", this.presence);
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("rn", this.rn);
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("slot", this.slot);
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("status", this.status);
    }

    // Children come after the attributes because XmlWriter rejects an attribute once child content
    // has been written.
    childWriteXml(w, option);
    w.WriteEndElement();
}
public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
    // Read before moving to the attributes, because a reader positioned on an attribute no longer
    // reports the element as empty.
    bool isEmptyElement = r.IsEmptyElement;
    SetHandle(handle);
    // Each known attribute goes to its field. Any other attribute is stored in xtraProperty under
    // its name with the first letter uppercased, so "foo" becomes "Foo".
    while (r.MoveToNextAttribute()) {
        try {
            switch (r.Name) {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                
                case "dn":
                    this.dn = r.Value;
                    break;
                
                case "model":
                    this.model = r.Value;
                    break;
                
                case "numIntf":
                    this.numIntf = r.Value;
                    break;
                
                case "presence":
                    this.presence = r.Value;
                    break;
                
                case "rn":
                    this.rn = r.Value;
                    break;
                
                case "slot":
                    this.slot = r.Value;
                    break;
                
                case "status":
                    this.status = r.Value;
                    break;
                
                default:
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                break;
            }
        }
        catch (Exception) {
            // If handling an attribute throws, the raw value is kept in xtraProperty instead of
            // being lost.
            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
        }
    }
    // A self-closing element has no children and no end tag, so reading on would consume the
    // parent's following nodes.
    if (isEmptyElement) {
        return;
    }
    // Each child element is created by ClassFactory from its tag name and the handle's ModelType
    // (the default when there is no handle). The child then loads itself through its own end tag,
    // so the next EndElement seen here closes this element.
    while (r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement) {
            return;
        }
        if (r.NodeType == XmlNodeType.Element) {
            var child = ClassFactory.CreateObject(r.Name, (handle != null)? ((ZalveroHandle)handle).ModelType : default(ModelType)) as UcsBase;
            this.child.Add(child);
            child.LoadFromXml(r, handle);
        }
    }
}
/// <summary>
/// For example, slot "1" gives "network-adapter-1", which matches the pattern in Meta.
/// </summary>
public static string MakeRn(string slot) {
    return string.Format("network-adapter-{0}", slot);
}
#endregion Managed Object Generated Section
#region AccessPrivileges classes and variable 
/// <summary>
/// Holds the same three privileges as Meta, in a different order.
/// </summary>
public static string[] AccessPrivilege = { "admin", "user", "read-only"} ;
#region NetworkAdapterUnitAP
#endregion NetworkAdapterUnitAP
#endregion AccessPrivileges classes and variable 
}
}
#pragma warning restore 1591
