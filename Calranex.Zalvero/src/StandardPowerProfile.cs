/*
 * Keeps a standard power profile object as text fields and converts it to and from one XML
 * element. Each setter records a change by setting a bit in dirtyMask0, and MarkDirty sets all the
 * bits at once. WriteXml under the Dirty option uses those bits to emit only the changed
 * attributes. The Keep option also writes the read-only childAction and profileType. LoadFromXml
 * assigns fields from attributes without touching the mask and stores unknown attributes in
 * xtraProperty. It then builds a child object for each nested element, so the same object can be
 * read in, edited and written back out.
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
/// <summary>
/// Every instance has the relative name "stdpwrprof", as both Meta and MakeRn give. All of its own
/// fields are strings, so nothing here converts or checks a number.
/// </summary>
public class StandardPowerProfile : ZalveroManagedObject
{
    // Property CorrAction
    /**
     * <pre>
     * Action to be taken when correction time is exceeded
     * 
     * Possible values:
     *   alert           
     *   alert,shutdown  * 
     *   none            
     *   shutdown        
     *     
     * </pre>
     */
    public const string CORR_ACTION_ALERT = "alert";
    /// <summary>
    /// A single accepted value whose text contains the comma; it is not split into two flags.
    /// </summary>
    public const string CORR_ACTION_ALERT_SHUTDOWN = "alert,shutdown";
    public const string CORR_ACTION_NONE = "none";
    public const string CORR_ACTION_SHUTDOWN = "shutdown";

    /// <summary>
    /// Bits 0 to 3 are the shared ones that WriteXml tests directly (1 dn, 2 rn, 4 status, 8 extra
    /// attributes), so this class's seven settable fields take bits 4 to 10.
    /// </summary>
    private const uint FLD_MASK0_ALLOWTHROTTLE = 1u << 4;
    private const uint FLD_MASK0_CORRACTION = 1u << 5;
    private const uint FLD_MASK0_CORRTIME = 1u << 6;
    private const uint FLD_MASK0_HARDCAP = 1u << 7;
    private const uint FLD_MASK0_POWERLIMIT = 1u << 8;
    private const uint FLD_MASK0_PROFILEENABLED = 1u << 9;
    private const uint FLD_MASK0_SUSPENDPERIOD = 1u << 10;

    /// <summary>
    /// Comes to 0x7ff: the shared low bits 0x0f plus 0x10 through 0x400 for the seven settable
    /// fields.
    /// </summary>
    private const uint FLD_MASK0 = 0x0f |
                                      FLD_MASK0_ALLOWTHROTTLE |
                                      FLD_MASK0_CORRACTION |
                                      FLD_MASK0_CORRTIME |
                                      FLD_MASK0_HARDCAP |
                                      FLD_MASK0_POWERLIMIT |
                                      FLD_MASK0_PROFILEENABLED |
                                      FLD_MASK0_SUSPENDPERIOD;

    /// <summary>
    /// The six yes/no spellings are accepted as text; the field stays a string and is never turned
    /// into a bool.
    /// </summary>
    public static readonly UcsPropertyMeta AllowThrottleMeta =
        new UcsPropertyMeta("AllowThrottle", "allowThrottle", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[]
        {
            "No", "Yes", "false", "no", 
            "true", "yes", 
        }, new[] { "0-4294967295" });

    public static readonly UcsPropertyMeta CorrActionMeta =
        new UcsPropertyMeta("CorrAction", "corrAction", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[]
        {
            CORR_ACTION_ALERT, CORR_ACTION_ALERT_SHUTDOWN, CORR_ACTION_NONE, CORR_ACTION_SHUTDOWN, 
        }, new[] { "0-4294967295" });

    /// <summary>
    /// CorrTime is kept as text even though it describes a time. Neither the setter nor LoadFromXml
    /// checks its form.
    /// </summary>
    public static readonly UcsPropertyMeta CorrTimeMeta =
        new UcsPropertyMeta("CorrTime", "corrTime", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] {}, new[] { "0-4294967295" }); 

    public static readonly UcsPropertyMeta DnMeta =
        new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] {}, new[] { "0-4294967295" }); 

    public static readonly UcsPropertyMeta HardCapMeta =
        new UcsPropertyMeta("HardCap", "hardCap", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[]
        {
            "No", "Yes", "false", "no", 
            "true", "yes", 
        }, new[] { "0-4294967295" });

    /// <summary>
    /// Like CorrTime and SuspendPeriod, the limit is stored and written as raw text.
    /// </summary>
    public static readonly UcsPropertyMeta PowerLimitMeta =
        new UcsPropertyMeta("PowerLimit", "powerLimit", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] {}, new[] { "0-4294967295" }); 

    public static readonly UcsPropertyMeta ProfileEnabledMeta =
        new UcsPropertyMeta("ProfileEnabled", "profileEnabled", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[]
        {
            "No", "Yes", "false", "no", 
            "true", "yes", 
        }, new[] { "0-4294967295" });

    /// <summary>
    /// ProfileType has no setter and no dirty bit. LoadFromXml fills it, and only WriteXml under
    /// Keep emits it.
    /// </summary>
    public static readonly UcsPropertyMeta ProfileTypeMeta =
        new UcsPropertyMeta("ProfileType", "profileType", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {}, new[] { "0-4294967295" }); 

    public static readonly UcsPropertyMeta RnMeta =
        new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] {}, new[] { "0-4294967295" }); 

    /// <summary>
    /// The empty string is one of the accepted status values.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta =
        new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[]
        {
            "", "created", "deleted", "modified", 
            "removed", 
        }, new[] { "0-4294967295" }); 

    public static readonly UcsPropertyMeta SuspendPeriodMeta =
        new UcsPropertyMeta("SuspendPeriod", "suspendPeriod", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] {}, new[] { "0-4294967295" }); 


    /// <summary>
    /// Ties the class name, the element name "standardPowerProfile" and the relative name
    /// "stdpwrprof" to the eleven property descriptions above.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("StandardPowerProfile", "standardPowerProfile", "stdpwrprof", _VersionMeta.Version202c, UcsMoMeta.AccessType.ReadOnly, new string[] {},
        new[] {"admin", "read-only", "user"},
        new[]
        {
            AllowThrottleMeta, CorrActionMeta, CorrTimeMeta, DnMeta, 
            HardCapMeta, PowerLimitMeta, ProfileEnabledMeta, ProfileTypeMeta, 
            RnMeta, StatusMeta, SuspendPeriodMeta,
        }
        );

    public static readonly UcsMoMeta ModularMeta = StandardPowerProfileModular.Meta;

    /// <summary>
    /// All of these start null and stay null until a setter or LoadFromXml assigns them. WriteXml
    /// passes them to the writer as they are.
    /// </summary>
    private string allowThrottle = null;
    private string childAction = null;
    private string corrAction = null;
    private string corrTime = null;
    private string hardCap = null;
    private string powerLimit = null;
    private string profileEnabled = null;
    private string profileType = null;
    private string suspendPeriod = null;

    public static string[] AccessPrivilege = new[] { "admin", "user", "read-only" };

    /// <summary>
    /// Sets all bits in FLD_MASK0, so a following Dirty write emits every attribute that has a bit,
    /// extras included. Without this call, only the fields changed through setters are written.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    public string AllowThrottle
    {
        get
        {
            return allowThrottle;
        }

        set
        {
            // The bit is set on every assignment, even when the new value equals the old one.
            dirtyMask0 |= FLD_MASK0_ALLOWTHROTTLE;
            allowThrottle = value;
        }
    }

    /// <summary>
    /// Has no setter. childAction comes only from LoadFromXml and is written only under Keep.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }

    }

    public string CorrAction
    {
        get
        {
            return corrAction;
        }

        set
        {
            dirtyMask0 |= FLD_MASK0_CORRACTION;
            corrAction = value;
        }
    }

    public string CorrTime
    {
        get
        {
            return corrTime;
        }

        set
        {
            // Any string is accepted, including null; no format check runs here.
            dirtyMask0 |= FLD_MASK0_CORRTIME;
            corrTime = value;
        }
    }

    public string HardCap
    {
        get
        {
            return hardCap;
        }

        set
        {
            dirtyMask0 |= FLD_MASK0_HARDCAP;
            hardCap = value;
        }
    }

    public string PowerLimit
    {
        get
        {
            return powerLimit;
        }

        set
        {
            // Any text is accepted and later written as given.
            dirtyMask0 |= FLD_MASK0_POWERLIMIT;
            powerLimit = value;
        }
    }

    public string ProfileEnabled
    {
        get
        {
            return profileEnabled;
        }

        set
        {
            dirtyMask0 |= FLD_MASK0_PROFILEENABLED;
            profileEnabled = value;
        }
    }

    /// <summary>
    /// Read-only: profileType changes only through LoadFromXml.
    /// </summary>
    public string ProfileType
    {
        get
        {
            return profileType;
        }

    }

    public string SuspendPeriod
    {
        get
        {
            return suspendPeriod;
        }

        set
        {
            dirtyMask0 |= FLD_MASK0_SUSPENDPERIOD;
            suspendPeriod = value;
        }
    }

    // A child can be passed as mo to add to child collection
    public void AddChild(ManagedObject mo)
    {
        // Throws InvalidCastException when mo is not a UcsBase, and in that case the collection is
        // left unchanged.
        child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Keep)
    {
        // Uses "standardPowerProfile", the element name given in Meta.
        WriteXml(w, "standardPowerProfile", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Keep)
    {
        // With Dirty and nothing changed according to IsDirty, no element is written at all.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // Under Dirty, each attribute that has a bit is written only if that bit is set, and under
        // any other option it is always written. For example, if only the corrTime bit 0x40 and
        // the powerLimit bit 0x100 are set (0x140), a Dirty write emits just corrTime and
        // powerLimit on this element.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ALLOWTHROTTLE) != 0)
        {
            w.WriteAttributeString("allowThrottle", allowThrottle);
        }
        // childAction has no dirty bit, so only Keep writes it; the Dirty option and any other
        // option leave it out.
        if (option == WriteXmlOption.Keep)
        {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CORRACTION) != 0)
        {
            w.WriteAttributeString("corrAction", corrAction);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CORRTIME) != 0)
        {
            w.WriteAttributeString("corrTime", corrTime);
        }
        // dn, rn and status use the shared low bits 1, 2 and 4, which FLD_MASK0 covers through
        // 0x0f.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
        {
            w.WriteAttributeString("dn", dn);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_HARDCAP) != 0)
        {
            w.WriteAttributeString("hardCap", hardCap);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POWERLIMIT) != 0)
        {
            w.WriteAttributeString("powerLimit", powerLimit);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PROFILEENABLED) != 0)
        {
            w.WriteAttributeString("profileEnabled", profileEnabled);
        }
        // profileType is written only under Keep, so an edited object sent with Dirty never
        // carries it.
        if (option == WriteXmlOption.Keep)
        {
            w.WriteAttributeString("profileType", profileType);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
        {
            w.WriteAttributeString("rn", rn);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
        {
            w.WriteAttributeString("status", status);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SUSPENDPERIOD) != 0)
        {
            w.WriteAttributeString("suspendPeriod", suspendPeriod);
        }

        // Extra attributes share bit 8 and go out together with a lower-case first letter. An
        // attribute read as fooBar and stored as FooBar is therefore written as fooBar.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
        {
            foreach (var prop in xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]);
            }
        }
        // Child elements are written inside this element, after all of its attributes and before
        // its end tag.
        childWriteXml(w, option);
        w.WriteEndElement();

    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // Must be captured before moving to the attributes, because IsEmptyElement reports false
        // while the reader sits on an attribute.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(handle);
        // Fields are assigned directly rather than through the setters, so a load sets no dirty
        // bits.
        while (r.MoveToNextAttribute())
        {
            try
            {
                // No case converts its value, so every known attribute is stored as the text that
                // was read.
                switch (r.Name)
                {
                    case "allowThrottle":
                        allowThrottle = r.Value;
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "corrAction":
                        corrAction = r.Value;
                        break;
                    case "corrTime":
                        corrTime = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "hardCap":
                        hardCap = r.Value;
                        break;
                    case "powerLimit":
                        powerLimit = r.Value;
                        break;
                    case "profileEnabled":
                        profileEnabled = r.Value;
                        break;
                    case "profileType":
                        profileType = r.Value;
                        break;
                    case "rn":
                        rn = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "suspendPeriod":
                        suspendPeriod = r.Value;
                        break;

                    default:
                        // Unknown attributes are kept with the first letter upper-cased, so fooBar
                        // becomes FooBar, and WriteXml writes them back.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
               }
            }
            catch
            {
                // Stores the attribute's text under the same upper-cased key as the default case
                // does.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element has no content and no end tag of its own, so reading on would
        // consume the parent's next nodes.
        if(isEmpty)
        {
            return;
        }
        // Reads until this element's end tag. Each nested element becomes a child object, created
        // by name for the handle's model type, or for Zalvero when there is no handle.
        while (r.Read())
        {
            // When children load as this method does, each consumes its own end tag, so the first
            // end tag seen here belongs to this element. Text and other node types are skipped.
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType == XmlNodeType.Element)
            {
                UcsBase mo = ClassFactory.CreateObject(r.Name, (handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Zalvero));
                // The child is added before it loads and shares this object's handle.
                child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }
    }

    public static string MakeRn()
    {
        // Returns the fixed relative name, the same "stdpwrprof" that Meta gives. No key goes into
        // it, so every instance gets this name.
        return "stdpwrprof";
    }
}
}
