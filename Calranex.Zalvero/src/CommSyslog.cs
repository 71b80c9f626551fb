/*
 * Holds one managed object's properties as strings and moves them to and from XML. LoadFromXml
 * fills the fields from element attributes and then builds child objects through ClassFactory, one
 * per nested element. WriteXml writes them back as one element, and its option decides which
 * attributes appear. dirtyMask0 links the two setters and MarkDirty to the Dirty write mode. Only
 * flagged fields reach that output. The static metas describe each property's XML name, access and
 * allowed values or pattern.
 */
namespace Calranex.Zalvero {

using System.Xml;
using Calranex.Ucs.Core;

public class CommSyslog : ZalveroManagedObject {
public const string ADMIN_STATE_DISABLED = "disabled";
public const string ADMIN_STATE_ENABLED = "enabled";
public const string LOCAL_SEVERITY_ALERT = "alert";
public const string LOCAL_SEVERITY_CRITICAL = "critical";
public const string LOCAL_SEVERITY_DEBUG = "debug";
public const string LOCAL_SEVERITY_EMERGENCY = "emergency";
public const string LOCAL_SEVERITY_ERROR = "error";
public const string LOCAL_SEVERITY_INFORMATIONAL = "informational";
public const string LOCAL_SEVERITY_NOTICE = "notice";
public const string LOCAL_SEVERITY_WARNING = "warning";
public const string PROTO_ALL = "all";
public const string PROTO_NONE = "none";
public const string PROTO_TCP = "tcp";
public const string PROTO_UDP = "udp";
public const string REMOTE_SEVERITY_ALERT = "alert";
public const string REMOTE_SEVERITY_CRITICAL = "critical";
public const string REMOTE_SEVERITY_DEBUG = "debug";
public const string REMOTE_SEVERITY_EMERGENCY = "emergency";
public const string REMOTE_SEVERITY_ERROR = "error";
public const string REMOTE_SEVERITY_INFORMATIONAL = "informational";
public const string REMOTE_SEVERITY_NOTICE = "notice";
public const string REMOTE_SEVERITY_WARNING = "warning";
    /// <summary>
    /// Its allowed-value array repeats the two ADMIN_STATE_ constants, just as the severity and
    /// proto metas below repeat their constant groups.
    /// </summary>
    public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "disabled", "enabled" }, new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern accepts up to 256 characters drawn from letters, digits, space and the listed
    /// punctuation.
    /// </summary>
    public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] {"0-4294967295"});

    /// <summary>
    /// Dn and Rn are the only metas here that pass 0 and 255 in the two slots where the others pass
    /// null.
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta LocalSeverityMeta = new UcsPropertyMeta("LocalSeverity", "localSeverity", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "alert", "critical", "debug", "emergency", "error", "informational", "notice", "warning" }, new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern allows up to 16 characters of letters, digits, hyphen, dot, colon and
    /// underscore.
    /// </summary>
    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] {"0-4294967295"});

    /// <summary>
    /// It is the only meta in this class with the range "0-65535" instead of "0-4294967295".
    /// </summary>
    public static readonly UcsPropertyMeta PortMeta = new UcsPropertyMeta("Port", "port", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] {"0-65535"});

    public static readonly UcsPropertyMeta ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "all", "none", "tcp", "udp" }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta RemoteSeverityMeta = new UcsPropertyMeta("RemoteSeverity", "remoteSeverity", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "alert", "critical", "debug", "emergency", "error", "informational", "notice", "warning" }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] {"0-4294967295"});

    /// <summary>
    /// Bundles all ten property metas, names CommSyslogClient as a child class and uses "syslog",
    /// the same string MakeRn returns.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("CommSyslog", "commSyslog", "syslog", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] { "CommSyslogClient" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { AdminStateMeta, DescrMeta, DnMeta, LocalSeverityMeta, NameMeta, PortMeta, ProtoMeta, RemoteSeverityMeta, RnMeta, StatusMeta });

    public static readonly UcsMoMeta ModularMeta = CommSyslogModular.Meta;

    /// <summary>
    /// The bit layout is set by WriteXml. Bits 0 to 3 gate dn, rn, status and the extra properties.
    /// Bit 4 is localSeverity and bit 5 is remoteSeverity.
    /// </summary>
    private const uint FLD_MASK0_LOCALSEVERITY = (uint)1U << 4;
    private const uint FLD_MASK0_REMOTESEVERITY = (uint)1U << 5;
    /// <summary>
    /// (1 &lt;&lt; 6) - 1 = 63, or 0x3F, which sets bits 0 through 5, so every dirty flag this
    /// class checks.
    /// </summary>
    private const uint FLD_MASK0 = (1U << 6) - 1U;
    private string adminState;
    private string childAction;
    private string descr;
    private string localSeverity;
    private string name;
    private string port;
    private string proto;
    private string remoteSeverity;

    /// <summary>
    /// After this call a Dirty-mode write emits dn, rn, status, the extras and both severities. It
    /// still omits adminState, descr, name, port, proto and childAction, because those are written
    /// only in Normal mode.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Lists the same three roles as Meta, in a different order.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin","user","read-only" };
    /// <summary>
    /// Has no setter, so within this class the field only changes in LoadFromXml.
    /// </summary>
    public string AdminState {
        get
        {
            return this.adminState;
        }

    }

    protected internal string ChildAction {
        get
        {
            return this.childAction;
        }

    }

    public string Descr {
        get
        {
            return this.descr;
        }

    }

    public string LocalSeverity {
        get
        {
            return this.localSeverity;
        }
        set
        {
            this.localSeverity = value;
            // Sets bit 4 so the next Dirty-mode write includes localSeverity.
            this.dirtyMask0 |= FLD_MASK0_LOCALSEVERITY;
        }
    }

    public string Name {
        get
        {
            return this.name;
        }

    }

    public string Port {
        get
        {
            return this.port;
        }

    }

    public string Proto {
        get
        {
            return this.proto;
        }

    }

    public string RemoteSeverity {
        get
        {
            return this.remoteSeverity;
        }
        set
        {
            this.remoteSeverity = value;
            // Sets bit 5 so the next Dirty-mode write includes remoteSeverity.
            this.dirtyMask0 |= FLD_MASK0_REMOTESEVERITY;
        }
    }

    #region Constructors

    public CommSyslog() {
    }
    #endregion

    #region Methods

    /// <summary>
    /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add((UcsBase)mo);
    }

    #endregion

    #region Write Xml

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
        // Uses "commSyslog" as the element name, the same XML name given in Meta.
        WriteXml(w, "commSyslog", option);
    }

    /// <summary>
    /// With Normal, every attribute is written. With Dirty, the object is skipped when IsDirty is
    /// false, and otherwise only flagged attributes are written. For example, a mask of 0x10 yields
    /// just localSeverity plus the children. Any other option writes dn, localSeverity,
    /// remoteSeverity, rn, status and the extras without checking the mask.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);

        // property: adminState
        if (option == WriteXmlOption.Normal)
        {
            w.WriteAttributeString("adminState", this.adminState);
        }

        // property: childAction
        if (option == WriteXmlOption.Normal)
        {
            // childAction has no meta entry but is still written in Normal mode.
            w.WriteAttributeString("childAction", this.childAction);
        }

        // property: descr
        if (option == WriteXmlOption.Normal)
        {
            w.WriteAttributeString("descr", this.descr);
        }

        // property: dn
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1U << 0) != 0)
        {
            w.WriteAttributeString("dn", this.dn);
        }

        // property: localSeverity
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_LOCALSEVERITY) != 0)
        {
            w.WriteAttributeString("localSeverity", this.localSeverity);
        }

        // property: name
        if (option == WriteXmlOption.Normal)
        {
            w.WriteAttributeString("name", this.name);
        }

        // property: port
        if (option == WriteXmlOption.Normal)
        {
            w.WriteAttributeString("port", this.port);
        }

        // property: proto
        if (option == WriteXmlOption.Normal)
        {
            w.WriteAttributeString("proto", this.proto);
        }

        // property: remoteSeverity
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_REMOTESEVERITY) != 0)
        {
            w.WriteAttributeString("remoteSeverity", this.remoteSeverity);
        }

        // property: rn
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1U << 1) != 0)
        {
            w.WriteAttributeString("rn", this.rn);
        }

        // property: status
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1U << 2) != 0)
        {
            w.WriteAttributeString("status", this.status);
        }

        // write extra properties
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1U << 3) != 0)
        {
            foreach (string key in this.xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }

        // Children are written before WriteEndElement so they nest inside this element.
        base.childWriteXml(w, option);
        w.WriteEndElement();
    }

        #endregion
    #region Read Xml

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        // Captured before moving to the attributes. IsEmptyElement reflects the element only while
        // the reader sits on the element node.
        bool isEmpty = r.IsEmptyElement;
        // Set before any child is created, since the same handle is passed to each child and picks
        // its ModelType.
        base.SetHandle(handle);

        while (r.MoveToNextAttribute()) {
            try
            {
                switch (r.Name)
                {
                    case "adminState":
                        this.adminState = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "localSeverity":
                        this.localSeverity = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "port":
                        this.port = r.Value;
                        break;
                    case "proto":
                        this.proto = r.Value;
                        break;
                    case "remoteSeverity":
                        this.remoteSeverity = r.Value;
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // An unrecognised attribute is kept, with its first letter upper-cased, so
                        // WriteXml can emit it again.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (System.Exception)
            {
                // If anything in the switch throws, the raw attribute is still stored as an extra
                // property.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }

        // A self-closing element has no content or end tag. Reading on would consume nodes after
        // it.
        if (isEmpty) return;

        // The first EndElement seen is taken as this element's end. That requires each child's
        // LoadFromXml to consume its own subtree through its end tag.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            // With no handle the model type defaults to ModelType.Model. A non-null handle that is
            // not a ZalveroHandle makes the cast throw.
            UcsBase loaded = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType  : ModelType.Model);
            // The child is added before it loads, so it stays in the list even if its own load
            // throws partway.
            this.child.Add(loaded);
            loaded.LoadFromXml(r, handle);
        }
    }

        #endregion
    #region Other

    /// <summary>
    /// Always returns the same relative name, matching the "syslog" passed to Meta.
    /// </summary>
    public static string MakeRn() {
        return "syslog";
    }

    #endregion
}
}
