/*
 * Represents the HTTP service settings object as a managed object that tracks which writable
 * fields changed, writes itself to XML and rebuilds itself from XML. Each public setter stores its
 * value and ORs a bit into the inherited dirtyMask0. WriteXml reads those bits in Dirty mode, so
 * only changed attributes are emitted. LoadFromXml assigns the backing fields directly, so it
 * leaves the dirty bits as they were. It sends attributes it does not recognise, or cannot parse,
 * into xtraProperty, and creates child objects through ClassFactory. WriteXml later writes both
 * back out.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Web;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
// Specifies the HTTP protocol configuration for the fabric interconnects.
#region CommHttp

public class CommHttp : FenvezoManagedObject {
    /// <summary>
    /// These hide same-named constants of the base type through `new`. Their strings are the exact
    /// attribute values used in XML, and they match the allowed-value lists in the property
    /// metadata.
    /// </summary>
    new public const string ADMIN_STATE_DISABLED = "disabled";
    new public const string ADMIN_STATE_ENABLED = "enabled";
    /// <summary>
    /// INT_ID_NONE and PROTO_NONE share the value "none", so comparing a field with either constant
    /// gives the same result.
    /// </summary>
    new public const string INT_ID_NONE = "none";
    new public const string POLICY_OWNER_LOCAL = "local";
    new public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
    new public const string POLICY_OWNER_POLICY = "policy";
    new public const string PROTO_ALL = "all";
    new public const string PROTO_NONE = "none";
    new public const string PROTO_TCP = "tcp";
    new public const string PROTO_UDP = "udp";
    new public const string REDIRECT_STATE_DISABLED = "disabled";
    new public const string REDIRECT_STATE_ENABLED = "enabled";

    /// <summary>
    /// These are the per-field dirty bits, starting at 0x10. WriteXml tests the lower bits 0x1,
    /// 0x2, 0x4 and 0x8 as literals, for dn, rn, status and the extra properties.
    /// </summary>
    private const uint FLD_MASK0_ADMINSTATE = 0x10;
    private const uint FLD_MASK0_CHILDACTION = 0x20;
    private const uint FLD_MASK0_DESCR = 0x40;
    private const uint FLD_MASK0_NAME = 0x80;
    private const uint FLD_MASK0_POLICYOWNER = 0x100;
    private const uint FLD_MASK0_PORT = 0x200;
    private const uint FLD_MASK0_REDIRECTSTATE = 0x400;
    private const uint FLD_MASK0_REQUESTTIMEOUT = 0x800;
    /// <summary>
    /// 0xFFF covers all twelve bits from 0x1 through 0x800. Assigning it marks the inherited dn,
    /// rn, status and extra-property bits as well as every field bit declared here.
    /// </summary>
    private const uint FLD_MASK0 = 0xFFF;

    #region Property Meta
    /// <summary>
    /// The administrative state of the HTTP protocol
    /// <para>Access Type  : rw</para>
    /// </summary>
    public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta(
                "AdminState", "adminState", typeof(string),
                _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "disabled", "enabled" }, new string[] {"0-4294967295"});

    /// <summary>
    /// Description.
    /// <para>Access Type  : rw</para>
    /// </summary>
    public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta(
                "Descr", "descr", typeof(string),
                _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The name of the managed object in the object store
    /// <para>Access Type  : ro</para>
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
                "Dn", "dn", typeof(string),
                _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The name to be used by external devices for identification and presenting in messages.
    /// <para>Access Type  : cRw</para>
    /// </summary>
    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta(
                "Name", "name", typeof(string),
                _VersionMeta.Version101e, UcsPropertyMeta.AccessType.CreateRead, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The actual (or configured) value of the HTTP protocol port
    /// <para>Access Type  : ro</para>
    /// </summary>
    public static readonly UcsPropertyMeta OperPortMeta = new UcsPropertyMeta(
                "OperPort", "operPort", typeof(uint),
                _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-65535"});

    /// <summary>
    /// The level of the user configuration which applies to the object
    /// <para>Access Type  : ro</para>
    /// </summary>
    public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta(
                "PolicyLevel", "policyLevel", typeof(uint),
                _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// <para>Access Type  : rw</para>
    /// </summary>
    public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta(
                "PolicyOwner", "policyOwner", typeof(string),
                _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] {"0-4294967295"});

    /// <summary>
    /// The network port that the HTTP protocol uses to communicate with the fabric interconnect.
    /// <para>Access Type  : rw</para>
    /// </summary>
    public static readonly UcsPropertyMeta PortMeta = new UcsPropertyMeta(
                "Port", "port", typeof(uint),
                _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-65535"});

    /// <summary>
    /// The line between the remote host and the device where Telnet or SSH sessions from the remote host can be accepted.
    /// <para>Access Type  : ro</para>
    /// </summary>
    public static readonly UcsPropertyMeta ProtoMeta = new UcsPropertyMeta(
                "Proto", "proto", typeof(string),
                _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "none", "tcp", "udp" }, new string[] {"0-4294967295"});

    /// <summary>
    /// <para>Access Type  : rw</para>
    /// </summary>
    public static readonly UcsPropertyMeta RedirectStateMeta = new UcsPropertyMeta(
                "RedirectState", "redirectState", typeof(string),
                _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "disabled", "enabled" }, new string[] {"0-4294967295"});

    /// <summary>
    /// Request Time Out in seconds.
    /// <para>Access Type  : rw</para>
    /// </summary>
    public static readonly UcsPropertyMeta RequestTimeoutMeta = new UcsPropertyMeta(
                "RequestTimeout", "requestTimeout", typeof(uint),
                _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"90-300"});

    /// <summary>
    /// A concatenation of the managed object's "rn" properties
    /// <para>Access Type  : ro</para>
    /// </summary>
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
                "Rn", "rn", typeof(string),
                _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// <para>Access Type  : ro</para>
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta(
                "Sacl", "sacl", typeof(string),
                _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Status information, used for internal purposes.
    /// <para>Access Type  : rw</para>
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
                "Status", "status", typeof(string),
                _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    #endregion

    #region Constructors

    /// <summary>
    /// Nothing is initialised here, so every string field starts as null and every uint field
    /// starts as 0 until a setter or LoadFromXml assigns it.
    /// </summary>
    public CommHttp() {
    }
    #endregion

    #region Meta

    /// <summary>
    /// Specifies the HTTP protocol configuration for the fabric interconnects.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("CommHttp", "commHttp", "http-svc", _VersionMeta.Version101e, UcsMoMeta.AccessType.NamingProp, new string[]{}, new string[]{
            "aaa",
            "admin",
            }, new UcsPropertyMeta[]{AdminStateMeta,DescrMeta,DnMeta,NameMeta,OperPortMeta,PolicyLevelMeta,PolicyOwnerMeta,PortMeta,ProtoMeta,RedirectStateMeta,RequestTimeoutMeta,RnMeta,SaclMeta,StatusMeta});
#endregion

#region Access Privilege
 /// <summary ><code>
    /// This Mo supports the following access privileges:
    ///        aaa
    ///      admin
    /// </code></summary>
    public static string[] AccessPrivilege = new string[] {
        "aaa",
        "admin",
        };

#endregion // end of Access Privilege region

#region Fields

    /// <summary>
    /// These are the backing fields for the properties below. dn, rn, status, dirtyMask0,
    /// xtraProperty and child are used in this class but come from the base type.
    /// </summary>
    private string adminState;
    private string childAction;
    private string descr;
    /// <summary>
    /// intId, operPort, policyLevel, proto and sacl have no setters, so LoadFromXml is the only
    /// code here that fills them.
    /// </summary>
    private string intId;
    private string name;
    private uint operPort;
    private uint policyLevel;
    private string policyOwner;
    private uint port;
    private string proto;
    private string redirectState;
    private uint requestTimeout;
    private string sacl;

#endregion // end of Fields region

#region Properties

    /// <summary>
    /// This flags every field at once. Even so, WriteXml in Dirty mode still omits intId, operPort,
    /// policyLevel, proto and sacl, because those attributes are written only when the option is
    /// All.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Every setter follows this pattern: OR the field's bit into dirtyMask0, then store the value.
    /// Assigning an unchanged value still marks the field dirty, and nothing in this class ever
    /// clears a bit.
    /// </summary>
    public string AdminState {
        get { return adminState; }
        set {
            dirtyMask0 |= FLD_MASK0_ADMINSTATE;
            adminState = value;
        }
    }

    /// <summary>
    /// childAction is writable only inside the assembly or from subclasses. Setting it marks bit
    /// 0x20, so it is emitted in Dirty mode like the public fields.
    /// </summary>
    protected internal string ChildAction {
        get { return childAction; }
        set {
            dirtyMask0 |= FLD_MASK0_CHILDACTION;
            childAction = value;
        }
    }

    public string Descr {
        get { return descr; }
        set {
            dirtyMask0 |= FLD_MASK0_DESCR;
            descr = value;
        }
    }

    /// <summary>
    /// This exposes the intId value loaded from XML. There is no setter and no dirty bit, so it is
    /// written only with WriteXmlOption.All.
    /// </summary>
    protected internal string IntId {
        get { return intId; }
    }

    public string Name {
        get { return name; }
        set {
            dirtyMask0 |= FLD_MASK0_NAME;
            name = value;
        }
    }

    /// <summary>
    /// operPort can differ from Port. Port is the requested value and is written whenever its bit
    /// is set, while operPort is filled only by loading and written only under All.
    /// </summary>
    public uint OperPort {
        get { return operPort; }
    }

    public uint PolicyLevel {
        get { return policyLevel; }
    }

    /// <summary>
    /// PolicyOwnerMeta allows "local", "pending-policy" and "policy". The setter stores any string
    /// as given.
    /// </summary>
    public string PolicyOwner {
        get { return policyOwner; }
        set {
            dirtyMask0 |= FLD_MASK0_POLICYOWNER;
            policyOwner = value;
        }
    }

    /// <summary>
    /// PortMeta declares the range 1-65535, but this setter stores any uint. For example, 0 or
    /// 70000 would be kept and written as-is.
    /// </summary>
    public uint Port {
        get { return port; }
        set {
            dirtyMask0 |= FLD_MASK0_PORT;
            port = value;
        }
    }

    public string Proto {
        get { return proto; }
    }

    /// <summary>
    /// RedirectStateMeta allows "disabled" or "enabled", matching REDIRECT_STATE_DISABLED and
    /// REDIRECT_STATE_ENABLED. The setter marks bit 0x400.
    /// </summary>
    public string RedirectState {
        get { return redirectState; }
        set {
            dirtyMask0 |= FLD_MASK0_REDIRECTSTATE;
            redirectState = value;
        }
    }

    /// <summary>
    /// RequestTimeoutMeta declares 90-300 seconds. Setting the value marks bit 0x800, the highest
    /// bit covered by FLD_MASK0.
    /// </summary>
    public uint RequestTimeout {
        get { return requestTimeout; }
        set {
            dirtyMask0 |= FLD_MASK0_REQUESTTIMEOUT;
            requestTimeout = value;
        }
    }

    /// <summary>
    /// sacl is read-only here. It is set only from the "sacl" attribute during LoadFromXml and
    /// written only under All.
    /// </summary>
    public string Sacl {
        get { return sacl; }
    }

#endregion // end of Properties region

#region Xml

    /// <summary>
    /// The explicit cast throws InvalidCastException when the ManagedObject passed in is not a
    /// UcsBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((UcsBase)mo);
    }

    /// <summary>
    /// This uses "commHttp" as the element name, the same XML name given in Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "commHttp", option);
    }

    /// <summary>
    /// In Dirty mode each attribute appears only if its bit is set. For example, after only Port =
    /// 8080 on a freshly constructed object, dirtyMask0 is 0x200 and the output is &lt;commHttp
    /// port="8080"&gt; plus any dirty children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // If nothing has changed in Dirty mode, the method writes nothing at all, not even an
        // empty start element.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
            return;
        w.WriteStartElement(localName);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
            w.WriteAttributeString("adminState", adminState);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            w.WriteAttributeString("childAction", childAction);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            w.WriteAttributeString("descr", descr);
        // Bit 0x1 gates dn in Dirty mode. It is set by MarkDirty here and may also be set by code
        // in the base type.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
            w.WriteAttributeString("dn", dn);
        // The condition is == All rather than != Dirty, so any option other than All leaves this
        // attribute out.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("intId", intId);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            w.WriteAttributeString("name", name);
        // XmlConvert formats the uint with invariant culture, so 443 becomes "443" regardless of
        // the machine's locale.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("operPort", XmlConvert.ToString(operPort));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
            w.WriteAttributeString("policyOwner", policyOwner);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PORT) != 0)
            w.WriteAttributeString("port", XmlConvert.ToString(port));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("proto", proto);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_REDIRECTSTATE) != 0)
            w.WriteAttributeString("redirectState", redirectState);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_REQUESTTIMEOUT) != 0)
            w.WriteAttributeString("requestTimeout", XmlConvert.ToString(requestTimeout));
        // Bit 0x2 gates rn and bit 0x4 below gates status. Both are inherited fields that share
        // dirtyMask0 with this class's own bits.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
            w.WriteAttributeString("rn", rn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("sacl", sacl);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
            w.WriteAttributeString("status", status);
        // Bit 0x8 gates every extra property together. Each key gets its first letter lowered,
        // undoing the raise applied in LoadFromXml, so an unknown "fooBar" attribute is stored as
        // "FooBar" and written back as "fooBar".
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
            foreach (string key in xtraProperty.Keys)
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
        }
        // Children are written after all attributes and before the end tag, so they nest inside
        // this element. The same option is passed down to them.
        base.childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// This fills the object from the reader's current element. The element's attributes become
    /// fields, and its child elements become child objects that are added and loaded recursively.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        // IsEmptyElement is true only while the reader is on the element node. It has to be read
        // before MoveToNextAttribute moves the reader onto the attributes.
        bool isEmpty = r.IsEmptyElement;
        // The handle is stored before any child is loaded, and the same handle is passed to every
        // child below.
        base.SetHandle(handle);
        while (r.MoveToNextAttribute()) {
            // If XmlConvert.ToUInt32 rejects a value, the catch stores the raw text in
            // xtraProperty under the capitalised name and the field keeps its earlier value. For
            // example, port="abc" ends up under "Port" and port stays 0 on a new object.
            try {
                switch (r.Name) {
                    // Fields are assigned directly rather than through the setters, so loading
                    // does not mark them dirty, and a later Dirty write emits only changes made
                    // after loading.
                    case "adminState": adminState = r.Value; break;
                    case "childAction": childAction = r.Value; break;
                    case "descr": descr = r.Value; break;
                    case "dn": dn = r.Value; break;
                    case "intId": intId = r.Value; break;
                    case "name": name = r.Value; break;
                    case "operPort": operPort = XmlConvert.ToUInt32(r.Value); break;
                    case "policyLevel": policyLevel = XmlConvert.ToUInt32(r.Value); break;
                    case "policyOwner": policyOwner = r.Value; break;
                    case "port": port = XmlConvert.ToUInt32(r.Value); break;
                    case "proto": proto = r.Value; break;
                    case "redirectState": redirectState = r.Value; break;
                    case "requestTimeout": requestTimeout = XmlConvert.ToUInt32(r.Value); break;
                    case "rn": rn = r.Value; break;
                    case "sacl": sacl = r.Value; break;
                    case "status": status = r.Value; break;
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element has no children and no end tag. Returning here stops the read
        // loop from consuming the following sibling nodes.
        if (isEmpty)
            return;
        // Returning on the first EndElement assumes that each child's LoadFromXml, like this one,
        // returns after its own end tag, so the end tag seen here belongs to this element.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType == XmlNodeType.Element) {
                // The child's type is chosen by its element name. The child is added to the list
                // before it is loaded, so it is kept even if loading it stops partway.
                UcsBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, handle);
            }
        }
    }

    /// <summary>
    /// This returns the fixed relative name "http-svc", the same value given as the naming string
    /// in Meta, so no instance fields are needed to build it.
    /// </summary>
    public static string MakeRn() {
        return "http-svc";
    }

#endregion // end of Xml region

#endregion // end of CommHttp class
} // end of class CommHttp
} // end of namespace Fenvezo
