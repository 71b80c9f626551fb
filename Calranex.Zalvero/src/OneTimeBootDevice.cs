/*
 * Represents a single writable managed object with the fixed rn "boot-one-time"; its settable
 * Device value is tracked by a dirty bit. LoadFromXml fills fields from attributes, keeps unknown
 * ones in xtraProperty and builds children recursively. WriteXml writes everything in All mode. In
 * Dirty mode it writes only the attributes whose bits are set in dirtyMask0. Setting Device marks
 * its bit and MarkDirty marks every bit in FLD_MASK0, so the calls made before a Dirty write
 * decide what it contains.
 */
#pragma warning disable 1591


namespace Calranex.Zalvero {
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography;
using Calranex.Ucs.Core;

public class OneTimeBootDevice : ZalveroManagedObject {

public const string DEVICE_HUU = "huu";
public const string DEVICE_HV = "hv";
public const string DEVICE_NONE = "none";
public const string DEVICE_SCU = "scu";
/// <summary>
/// Device is ReadWrite, and its allowed values are the four DEVICE_ constants.
/// </summary>
public static readonly UcsPropertyMeta DeviceMeta = new UcsPropertyMeta("Device", "device", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"huu", "hv", "none", "scu"}, new string[] {"0-4294967295"});

public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// The pattern limits a name to at most 16 letters, digits, hyphens, dots, colons or underscores.
/// </summary>
public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
		{"", 
        "created", 
        "deleted", 
        "modified", 
        "removed"}
	, new string[] {"0-4294967295"});

/// <summary>
/// The rn pattern has no placeholder, so every instance under a parent shares the same rn; the
/// empty array allows no child classes.
/// </summary>
public static readonly UcsMoMeta Meta = new UcsMoMeta("OneTimeBootDevice", "oneTimeBootDevice", "boot-one-time", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { DeviceMeta, DnMeta, NameMeta, RnMeta, StatusMeta });

public static readonly UcsMoMeta ModularMeta = OneTimeBootDeviceModular.Meta;
#region net.sf.jtommy.MethodDelegate.tpl
public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
#endregion net.sf.jtommy.MethodDelegate.tpl
#region Managed Object Generated Section
#region Properties
public string Device {
    get {
        return device;
    }            
    // The setter does not check the value against DeviceMeta. It only sets the device bit so that
    // a Dirty write includes the attribute, and assigning an unchanged value still sets the bit.
    set {
        dirtyMask0 |= FLD_MASK0_DEVICE;
        device = value;
    }            
}
#endregion Properties
protected internal string ChildAction { get {return childAction;}  }
public string Name { get {return name;}  }
private string childAction;
private string device;
private string name;

/// <summary>
/// The device bit, tested by WriteXml in Dirty mode and included in FLD_MASK0 by MarkDirty.
/// </summary>
private const uint FLD_MASK0_DEVICE = 0x10u;
private const uint FLD_MASK0 = (OneTimeBootDevice.FLD_MASK0_DEVICE 
    | OneTimeBootDevice.DnMask 
    | OneTimeBootDevice.RnMask 
    | OneTimeBootDevice.StatusMask 
    | OneTimeBootDevice.XtraPropMask);

public void AddChild(ManagedObject mo) {
    child.Add(mo); 
}
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
    WriteXml(w, "oneTimeBootDevice", option);
}
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    // A Dirty write of an object that is not dirty emits nothing, not even an empty element.
    if (option == WriteXmlOption.Dirty && !IsDirty()) {
        return;
    }
    w.WriteStartElement(localName);
    // childAction and name have no dirty bits, so they are written only in All mode and never in a
    // Dirty write.
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", this.childAction);
    }
    // Each writable attribute is written under any option other than Dirty, and under Dirty only
    // when its bit is set. For example, if only Device = "hv" was set since the mask was last
    // clear, a Dirty write gives the element the single attribute device="hv".
    if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DEVICE) != 0)) {
        w.WriteAttributeString("device", this.device);
    }
    if (option != WriteXmlOption.Dirty || ((dirtyMask0 & DnMask) != 0)) {
        w.WriteAttributeString("dn", this.dn);
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("name", this.name);
    }

    if (option != WriteXmlOption.Dirty || ((dirtyMask0 & RnMask) != 0)) {
        w.WriteAttributeString("rn", this.rn);
    }

    if (option != WriteXmlOption.Dirty || ((dirtyMask0 & StatusMask) != 0)) {
        w.WriteAttributeString("status", this.status);
    }

    // Extra properties are written back with the first letter lowered, undoing the uppercasing
    // done on load, so a loaded "foo" stored as "Foo" is written again as "foo".
    if (option != WriteXmlOption.Dirty || ((dirtyMask0 & XtraPropMask) != 0)) {
        foreach (string key in xtraProperty.Keys) {
            w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
        }
    }
    // Children follow the attributes because XmlWriter rejects attributes after child content.
    childWriteXml(w, option);
    w.WriteEndElement();
}
public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
    // Read before moving to the attributes, because a reader positioned on an attribute no longer
    // reports the element as empty.
    bool isEmptyElement = r.IsEmptyElement;
    SetHandle(handle);
    // Unrecognized attributes, or ones whose handling throws, are stored in xtraProperty under an
    // uppercased first letter.
    while (r.MoveToNextAttribute()) {
        try {
            switch (r.Name) {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                
                case "device":
                    this.device = r.Value;
                    break;
                
                case "dn":
                    this.dn = r.Value;
                    break;
                
                case "name":
                    this.name = r.Value;
                    break;
                
                case "rn":
                    this.rn = r.Value;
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
            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
        }
    }
    // A self-closing element has no end tag, so reading on would consume the parent's nodes.
    if (isEmptyElement) {
        return;
    }
    // Each child is created from its tag name and the handle's ModelType, then loads itself
    // through its own end tag; the next EndElement here closes this element.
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
/// Takes no parameters because the rn is fixed.
/// </summary>
public static string MakeRn() {
    return "boot-one-time";
}
#endregion Managed Object Generated Section
#region AccessPrivileges classes and variable 
public static string[] AccessPrivilege = { "admin", "user", "read-only"} ;
#region OneTimeBootDeviceAP
#endregion OneTimeBootDeviceAP
#endregion AccessPrivileges classes and variable 
}
}
#pragma warning restore 1591
