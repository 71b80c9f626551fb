/*
 * Maps one maintenance-policy object to and from XML attributes and tracks which writable fields
 * changed. Each setter ORs a per-field bit into dirtyMask0. WriteXml with the Dirty option emits
 * only attributes whose bit is set, while All also emits the read-only intId, operSchedName,
 * policyLevel and sacl. LoadFromXml assigns fields directly, so it sets no dirty bits itself; it
 * routes unknown or unparsable attributes into xtraProperty and then builds child objects through
 * ClassFactory. The static metadata records naming, allowed values and patterns per property, and
 * MakeRn builds the relative name from Name.
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
public class CpmaintMaintPolicy : FenvezoManagedObject
{
    public const string INT_ID_NONE = "none";

    /// <summary>
    /// PolicyOwnerMeta limits PolicyOwner to these three values, but the setter itself accepts any
    /// string.
    /// </summary>
    public const string POLICY_OWNER_LOCAL = "local";

    public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

    public const string POLICY_OWNER_POLICY = "policy";

    /// <summary>
    /// These two values are the only ones UptimeDisrMeta lists for UptimeDisr.
    /// </summary>
    public const string UPTIME_DISR_UNSPECIFIED = "unspecified";

    public const string UPTIME_DISR_USER_ACK = "user-ack";


    /// <summary>
    /// Bits 4 to 10 belong to this class. The dn, rn, status and extra-property bits come from
    /// FenvezoManagedObject. A new writable field needs a fresh bit, and that bit must also go into
    /// FLD_MASK0.
    /// </summary>
    private new const uint FLD_MASK0_CHILDACTION = (uint)0x1 << 4;
    private const uint FLD_MASK0_DESCR = (uint)0x1 << 5;
    private const uint FLD_MASK0_NAME = (uint)0x1 << 6;
    private const uint FLD_MASK0_POLICYOWNER = (uint)0x1 << 7;
    private const uint FLD_MASK0_SCHEDNAME = (uint)0x1 << 8;
    private const uint FLD_MASK0_TRIGGERCONFIG = (uint)0x1 << 9;
    private const uint FLD_MASK0_UPTIMEDISR = (uint)0x1 << 10;
    /// <summary>
    /// MarkDirty copies this whole mask, so a field bit left out of it is never set by MarkDirty,
    /// and a Dirty write after MarkDirty would skip that field.
    /// </summary>
    private new const uint FLD_MASK0 = FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FenvezoManagedObject.FLD_MASK0_DN | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER | FLD_MASK0_SCHEDNAME | FLD_MASK0_TRIGGERCONFIG | FLD_MASK0_UPTIMEDISR | FenvezoManagedObject.FLD_MASK0_RN | FenvezoManagedObject.FLD_MASK0_STATUS | FenvezoManagedObject.FLD_MASK0_XTRAPROPS;

    public static readonly UcsPropertyMeta DescrMeta;

    public static readonly UcsPropertyMeta DnMeta;

    public static readonly UcsPropertyMeta NameMeta;

    public static readonly UcsPropertyMeta OperSchedNameMeta;

    public static readonly UcsPropertyMeta PolicyLevelMeta;

    public static readonly UcsPropertyMeta PolicyOwnerMeta;

    public static readonly UcsPropertyMeta RnMeta;

    public static readonly UcsPropertyMeta SaclMeta;

    public static readonly UcsPropertyMeta SchedNameMeta;

    public static readonly UcsPropertyMeta StatusMeta;

    public static readonly UcsPropertyMeta TriggerConfigMeta;

    public static readonly UcsPropertyMeta UptimeDisrMeta;

    public static readonly UcsMoMeta Meta;

    /// <summary>
    /// The same four privileges are passed to Meta in the static constructor as a separate array,
    /// so the two lists do not share one source.
    /// </summary>
    public new static string[] AccessPrivilege = new string[] {
        "admin", "pn-equipment", "pn-maintenance", "pn-policy"};

    private string childAction;

    private string descr;

    private string intId;

    private string name;

    private string operSchedName;

    /// <summary>
    /// Has no setter, and only LoadFromXml assigns it, parsing the text as an unsigned 32-bit
    /// number.
    /// </summary>
    private uint policyLevel;

    private string policyOwner;

    private string sacl;

    private string schedName;

    private string triggerConfig;

    private string uptimeDisr;

    /// <summary>
    /// Every property meta must be assigned before Meta is built, because Meta takes them in an
    /// array at the end of this constructor.
    /// </summary>
    static CpmaintMaintPolicy()
    {
        // Descr allows 0 to 256 characters drawn from letters, digits, space and the listed
        // punctuation.
        DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        // Name is the naming property: 1 to 16 letters, digits or '-', '.', ':', '_'. It fills the
        // [Name] slot of the rn pattern in Meta.
        NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,16}", new string[0], new string[] { "0-4294967295" });
        OperSchedNameMeta = new UcsPropertyMeta("OperSchedName", "operSchedName", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] { "0-4294967295" });
        PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        // PolicyOwner has no pattern; its allowed values are the three POLICY_OWNER constants.
        PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295" });
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
        SchedNameMeta = new UcsPropertyMeta("SchedName", "schedName", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] { "0-4294967295" });
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        // TriggerConfig may hold up to three comma-separated items from defaultValue, none and
        // on-next-boot, e.g. "none,on-next-boot"; the empty string also matches.
        TriggerConfigMeta = new UcsPropertyMeta("TriggerConfig", "triggerConfig", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((defaultValue|none|on-next-boot),){0,2}(defaultValue|none|on-next-boot){0,1}", new string[0], new string[] { "0-4294967295" });
        UptimeDisrMeta = new UcsPropertyMeta("UptimeDisr", "uptimeDisr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { UPTIME_DISR_UNSPECIFIED, UPTIME_DISR_USER_ACK }, new string[] { "0-4294967295" });

        // The rn pattern "chassis-profile-maint-[Name]" is the same shape MakeRn builds.
        Meta = new UcsMoMeta("CpmaintMaintPolicy", "cpmaintMaintPolicy", "chassis-profile-maint-[Name]", _VersionMeta.Version312b, UcsMoMeta.AccessType.InputOutput,
            new string[0],
            new string[] { "admin", "pn-equipment", "pn-maintenance", "pn-policy" },
            new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, OperSchedNameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, SchedNameMeta, StatusMeta, TriggerConfigMeta, UptimeDisrMeta });
    }

    /// <summary>
    /// Sets every field bit at once, so a later Dirty write emits all writable attributes plus dn,
    /// rn, status and extras. intId, operSchedName, policyLevel and sacl still appear only with
    /// All.
    /// </summary>
    public override void MarkDirty() 
    {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// CpmaintMaintPolicy Constructor
    /// </summary>
    public CpmaintMaintPolicy()
    {
    }

    /// <summary>
    /// The setter marks bit 4 like the public setters; the property is reachable only within the
    /// assembly and from subclasses.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }

        set
        {
            this.dirtyMask0 |= CpmaintMaintPolicy.FLD_MASK0_CHILDACTION;
            this.childAction = value;
        }
    }

    public string Descr
    {
        get
        {
            return this.descr;
        }

        set
        {
            this.dirtyMask0 |= CpmaintMaintPolicy.FLD_MASK0_DESCR;
            this.descr = value;
        }
    }

    /// <summary>
    /// There is no setter: intId is filled only by LoadFromXml and written only under the All
    /// option.
    /// </summary>
    protected internal string IntId
    {
        get
        {
            return this.intId;
        }
    }

    public string Name
    {
        get
        {
            return this.name;
        }

        set
        {
            this.dirtyMask0 |= CpmaintMaintPolicy.FLD_MASK0_NAME;
            this.name = value;
        }
    }

    public string OperSchedName
    {
        get
        {
            return this.operSchedName;
        }
    }

    public uint PolicyLevel
    {
        get
        {
            return this.policyLevel;
        }
    }

    /// <summary>
    /// The setter stores any string without checking it against the three allowed values.
    /// </summary>
    public string PolicyOwner
    {
        get
        {
            return this.policyOwner;
        }

        set
        {
            this.dirtyMask0 |= CpmaintMaintPolicy.FLD_MASK0_POLICYOWNER;
            this.policyOwner = value;
        }
    }

    public string Sacl
    {
        get
        {
            return this.sacl;
        }
    }

    public string SchedName
    {
        get
        {
            return this.schedName;
        }

        set
        {
            this.dirtyMask0 |= CpmaintMaintPolicy.FLD_MASK0_SCHEDNAME;
            this.schedName = value;
        }
    }

    public string TriggerConfig
    {
        get
        {
            return this.triggerConfig;
        }

        set
        {
            this.dirtyMask0 |= CpmaintMaintPolicy.FLD_MASK0_TRIGGERCONFIG;
            this.triggerConfig = value;
        }
    }

    public string UptimeDisr
    {
        get
        {
            return this.uptimeDisr;
        }

        set
        {
            this.dirtyMask0 |= CpmaintMaintPolicy.FLD_MASK0_UPTIMEDISR;
            this.uptimeDisr = value;
        }
    }

    /// <summary>
    /// The argument is cast to UcsBase, so an argument of another type throws InvalidCastException
    /// before anything is added; null passes the cast and is added.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((UcsBase)mo);
    }

    /// <summary>
    /// Uses "cpmaintMaintPolicy" as the element name, the same XML name registered in Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=0)
    {
        WriteXml(w, "cpmaintMaintPolicy", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=0)
    {
        // Under Dirty, an object that is not dirty writes nothing, not even an empty element, so
        // its children are skipped too.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;

        w.WriteStartElement(localName);

        // Each writable attribute uses this test: it is written under any option other than Dirty,
        // and under Dirty only when its bit is set. For example, if only Descr's bit 0x20 is set,
        // a Dirty write emits descr and no other attribute of this class.
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION)))
        {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_DESCR)))
        {
            w.WriteAttributeString("descr", descr);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_DN)))
        {
            w.WriteAttributeString("dn", dn);
        }
        // Read-only attributes have no dirty bit, so they are written only under All and never
        // under Dirty.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("intId", intId);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_NAME)))
        {
            w.WriteAttributeString("name", name);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("operSchedName", operSchedName);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_POLICYOWNER)))
        {
            w.WriteAttributeString("policyOwner", policyOwner);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_RN)))
        {
            w.WriteAttributeString("rn", rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("sacl", sacl);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_SCHEDNAME)))
        {
            w.WriteAttributeString("schedName", schedName);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_STATUS)))
        {
            w.WriteAttributeString("status", status);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_TRIGGERCONFIG)))
        {
            w.WriteAttributeString("triggerConfig", triggerConfig);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_UPTIMEDISR)))
        {
            w.WriteAttributeString("uptimeDisr", uptimeDisr);
        }
        // All extra properties share one bit, so under Dirty they are written together or not at
        // all. Keys that LoadFromXml stored with an upper-case first letter go back out with a
        // lower-case one.
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_XTRAPROPS)))
        {
            foreach (string attr in xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(attr), xtraProperty[attr]);
            }
        }
        // Children are written inside this element, before its end tag, with the same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Reads the attributes of the current element, then its child elements up to this element's
    /// end; the handle is set on this object and passed to every child.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
    {
        // Captured first because, once the reader is positioned on an attribute, IsEmptyElement no
        // longer describes the element.
        bool empty = r.IsEmptyElement;
        SetHandle(handle);

        while (r.MoveToNextAttribute())
        {
            try
            {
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

                    case "operSchedName":
                        operSchedName = r.Value;
                        break;

                    case "policyLevel":
                        // Text that is not an unsigned 32-bit number, such as "abc" or
                        // "4294967296", throws here, and the catch below keeps the raw text as an
                        // extra property instead.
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

                    case "schedName":
                        schedName = r.Value;
                        break;

                    case "status":
                        status = r.Value;
                        break;

                    case "triggerConfig":
                        triggerConfig = r.Value;
                        break;

                    case "uptimeDisr":
                        uptimeDisr = r.Value;
                        break;

                    // Unknown attributes are kept under their name with the first letter
                    // upper-cased, e.g. "fooBar" becomes "FooBar", so WriteXml can send them back.
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }

        // An empty element has no content and no end tag, so reading on would consume nodes that
        // follow it.
        if (empty)
            return;

        while (r.Read())
        {
            // Stops at the first end tag reached at this level, which ends the read of this
            // element's content.
            if (r.NodeType == XmlNodeType.EndElement)
                break;

            if (r.NodeType == XmlNodeType.Element)
            {
                // ClassFactory picks the object type from the element name, and the child is added
                // to the list before its own attributes and children are loaded.
                UcsBase o = ClassFactory.CreateObject(r.Name);
                child.Add(o);
                o.LoadFromXml(r, handle);
            }
        }
    }

    /// <summary>
    /// Builds the name without checking Name's pattern. For example, "p1" gives
    /// "chassis-profile-maint-p1", and a null name gives "chassis-profile-maint-".
    /// </summary>
    public static string MakeRn(string name)
    {
        return string.Format("chassis-profile-maint-{0}", name);
    }

}
}
