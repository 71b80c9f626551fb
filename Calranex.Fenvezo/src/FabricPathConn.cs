/*
 * Represents one managed object named by its CType, read from XML attributes and child elements
 * and written back to XML. Setters on the writable fields set bits in dirtyMask0, which is shared
 * with the base class's dn, rn, status and extra-property handling. WriteXml then uses those bits
 * so that a Dirty write emits only the changed attributes. LoadFromXml assigns the fields directly
 * and does not touch the mask, so loaded values count as changed only after a setter or MarkDirty
 * runs.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using Calranex.Ucs.Core;

public class FabricPathConn : FenvezoManagedObject {
    public const string C_TYPE_MUX = "mux";
    public const string C_TYPE_MUX_ACCESS = "mux-access";
    public const string C_TYPE_MUX_FABRIC = "mux-fabric";
    public const string C_TYPE_MUX_FABRICPC = "mux-fabricpc";
    public const string C_TYPE_MUX_FABRICPC_TO_CHPC = "mux-fabricpc-to-chpc";
    public const string C_TYPE_MUX_FABRICPC_TO_HOSTPC = "mux-fabricpc-to-hostpc";
    public const string C_TYPE_MUX_FABRICPC_TO_HOSTPORT = "mux-fabricpc-to-hostport";
    public const string C_TYPE_MUX_FABRICPORT_TO_HOSTPC = "mux-fabricport-to-hostpc";
    public const string C_TYPE_MUX_HOSTPC_TO_ADAPTORPC = "mux-hostpc-to-adaptorpc";
    public const string C_TYPE_MUX_TO_APPLIANCE = "mux-to-appliance";
    public const string C_TYPE_MUX_TO_CHASSIS = "mux-to-chassis";
    public const string C_TYPE_MUX_TO_HOST = "mux-to-host";
    public const string C_TYPE_SWITCH_ACCESS = "switch-access";
    public const string C_TYPE_SWITCH_FABRIC = "switch-fabric";
    public const string C_TYPE_SWITCH_FABRICPC = "switch-fabricpc";
    public const string C_TYPE_SWITCH_TO_HOST = "switch-to-host";
    public const string C_TYPE_SWITCH_TO_MUX = "switch-to-mux";
    public const string C_TYPE_SWITCHPC_TO_HOSTPC = "switchpc-to-hostpc";

    /// <summary>
    /// Bits 1, 2, 4 and 8 are tested as literals in WriteXml for dn, rn, status and extra
    /// properties, so the named masks start at 16.
    /// </summary>
    private const uint FLD_MASK0_CTYPE = 16U;
    private const uint FLD_MASK0_CHILDACTION = 32U;
    private const uint FLD_MASK0_NAME = 64U;
    /// <summary>
    /// 127 is the OR of all seven bits (1+2+4+8+16+32+64), so MarkDirty marks every tracked field,
    /// including the base-class ones.
    /// </summary>
    private const uint FLD_MASK0 = 127U;

    /// <summary>
    /// CType is the naming property, and its value must be one of the listed constants; MakeRn
    /// builds the relative name from it.
    /// </summary>
    public static readonly UcsPropertyMeta CTypeMeta = new UcsPropertyMeta("CType", "cType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {C_TYPE_MUX, C_TYPE_MUX_ACCESS, C_TYPE_MUX_FABRIC, C_TYPE_MUX_FABRICPC, C_TYPE_MUX_FABRICPC_TO_CHPC, C_TYPE_MUX_FABRICPC_TO_HOSTPC, C_TYPE_MUX_FABRICPC_TO_HOSTPORT, C_TYPE_MUX_FABRICPORT_TO_HOSTPC, C_TYPE_MUX_HOSTPC_TO_ADAPTORPC, C_TYPE_MUX_TO_APPLIANCE, C_TYPE_MUX_TO_CHASSIS, C_TYPE_MUX_TO_HOST, C_TYPE_SWITCH_ACCESS, C_TYPE_SWITCH_FABRIC, C_TYPE_SWITCH_FABRICPC, C_TYPE_SWITCH_TO_HOST, C_TYPE_SWITCH_TO_MUX, C_TYPE_SWITCHPC_TO_HOSTPC }, new string[] {"0-255"});

    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The read-only flag properties accept comma-separated lists of the listed words, such as
    /// "server,chassis", and the empty string also matches.
    /// </summary>
    public static readonly UcsPropertyMeta LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Name allows at most 16 characters drawn from letters, digits, hyphen, dot, colon and
    /// underscore.
    /// </summary>
    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The relative-name pattern "xc-[CType]" is what MakeRn reproduces; FabricPathEp is given as
    /// the containing class.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricPathConn", "fabricPathConn", "xc-[CType]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {"FabricPathEp"}, new string[] {"read-only"}, new UcsPropertyMeta[] {CTypeMeta, DnMeta, LocaleMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, TransportMeta, TypeMeta});

    private string cType;
    private string childAction;
    private string locale;
    private string name;
    private string sacl;
    private string transport;
    private string type;

    public static string[] AccessPrivilege = new string[] {"read-only"};

    public FabricPathConn() {
    }

    #region Getters and Setters
    /// <summary>
    /// Setting every bit makes the next Dirty write emit all the writable attributes; the read-only
    /// ones are still written only under All.
    /// </summary>
    public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

    public string CType {
        get { return cType; }
        set {
            dirtyMask0 |= FLD_MASK0_CTYPE;
            cType = value;
        }
    }

    /// <summary>
    /// ChildAction is tracked by the dirty mask like Name and CType, but it is visible only within
    /// the assembly and to subclasses.
    /// </summary>
    protected internal string ChildAction {
        get { return childAction; }
        set {
            dirtyMask0 |= FLD_MASK0_CHILDACTION;
            childAction = value;
        }
    }

    /// <summary>
    /// Locale, Sacl, Transport and Type have no setters, so only LoadFromXml fills them.
    /// </summary>
    public string Locale {
        get { return locale; }
    }

    public string Name {
        get { return name; }
        set {
            dirtyMask0 |= FLD_MASK0_NAME;
            name = value;
        }
    }

    public string Sacl {
        get { return sacl; }
    }

    public string Transport {
        get { return transport; }
    }

    public string Type {
        get { return type; }
    }
    #endregion

    /// <summary>
    /// The cast throws InvalidCastException when the object is not a UcsBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "fabricPathConn", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // A Dirty write of an unchanged object emits nothing at all, not even an empty element.
        if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // Each mask-guarded attribute is written under any option other than Dirty, and under
        // Dirty only when its bit is set. For example, with only bit 64 set after assigning Name,
        // a Dirty write emits just the name attribute plus the children.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CTYPE) != 0) {
            w.WriteAttributeString("cType", cType);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1U) != 0) {
            w.WriteAttributeString("dn", dn);
        }
        // Read-only attributes are skipped for every option except All, because the dirty mask has
        // no bits for them.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("locale", locale);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
            w.WriteAttributeString("name", name);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2U) != 0) {
            w.WriteAttributeString("rn", rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("sacl", sacl);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4U) != 0) {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("transport", transport);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("type", type);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8U) != 0) {
            // Extra attributes captured during loading are written back with their first letter
            // lowered again, undoing the upper-casing applied by LoadFromXml.
            foreach (string key in xtraProperty.Keys) {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
        }
        // Children are written inside this element, before it is closed, with the same option
        // passed down.
        base.childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        // This is read before moving through the attributes, because once the reader sits on an
        // attribute node, IsEmptyElement reports false.
        bool isEmpty = r.IsEmptyElement;
        base.SetHandle(handle);
        while (r.MoveToNextAttribute()) {
            try {
                // Each known attribute is stored straight into its field without touching
                // dirtyMask0. Unknown names go to xtraProperty with the first letter upper-cased,
                // so "fooBar" is stored as "FooBar".
                switch (r.Name) {
                    case "cType":
                        cType = r.Value;
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "locale":
                        locale = r.Value;
                        break;
                    case "name":
                        name = r.Value;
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
                    case "transport":
                        transport = r.Value;
                        break;
                    case "type":
                        type = r.Value;
                        break;
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element has no children and no end tag to read past, so the method stops
        // here.
        if (isEmpty) {
            return;
        }
        // Each child element is created from its tag name and loads itself with the same handle.
        // Because a child reads through its own end tag, as this method does, the first EndElement
        // seen here belongs to this object.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType == XmlNodeType.Element) {
                UcsBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, handle);
            }
        }
    }

    /// <summary>
    /// For example, cType "mux-to-host" gives "xc-mux-to-host"; a null cType gives "xc-".
    /// </summary>
    public static string MakeRn(string cType) {
        return string.Format("xc-{0}", cType);
    }
}
}

#pragma warning restore 1591
