/*
 * Holds a SOL interface object as plain fields and converts it to and from one XML element. Each
 * setter sets a bit in dirtyMask0, and WriteXml with the Dirty option reads those bits so it
 * writes only the changed attributes. LoadFromXml fills the fields straight from the element's
 * attributes and leaves the mask alone. Attributes it does not know, or cannot convert, are kept
 * in xtraProperty and written back out. Nested elements become child objects that load with the
 * same handle and are written again through childWriteXml.
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
/// <summary>
/// Every instance has the same relative name, "sol-if", as both Meta and MakeRn give. Its state is
/// the fields below, plus dn, rn, status, xtraProperty, child and dirtyMask0, which it uses but
/// does not declare.
/// </summary>
public class SolIf : ZalveroManagedObject
{
    // Property AdminState
    /**
     * <pre>
     * Operational state of the SOL feature. A SOL session cannot be initiated while this state is disabled.
     * This is an auto-cleared property.
     * 
     * Possible values:
     *   Disabled         
     *   Enabled          * 
     *   disable          
     *   disabled         
     *   enable           
     *   enabled          
     *     
     * </pre>
     */
    public const string ADMIN_STATE_DISABLED = "Disabled";
    public const string ADMIN_STATE_ENABLED = "Enabled";
    public const string ADMIN_STATE_DISABLE = "disable";
    /// <summary>
    /// The underscore prefix keeps the lower-case spellings apart from the capitalised constants,
    /// because both cases are listed as accepted values.
    /// </summary>
    public const string _ADMIN_STATE_DISABLED = "disabled";
    public const string ADMIN_STATE_ENABLE = "enable";
    public const string _ADMIN_STATE_ENABLED = "enabled";
    // Property Comport
    /**
     * <pre>
     * Serial port instance for out of band access.
     *     
     * </pre>
     */
    public const string COMPORT_COM0 = "com0";
    public const string COMPORT_COM1 = "com1";

    // Property Speed
    /**
     * <pre>
     * Rate at which bits are transmitted over the serial port.
     * This is an auto-cleared property.
     *  
     * Possible values:
     *   9600    
     *   19200   
     *   38400   
     *   57600   
     *   115200  
     *     
     * </pre>
     */
    public const string SPEED_115200 = "115200";
    public const string SPEED_19200 = "19200";
    public const string SPEED_38400 = "38400";
    public const string SPEED_57600 = "57600";
    public const string SPEED_9600 = "9600";


    /// <summary>
    /// WriteXml tests bits 0 to 3 of dirtyMask0 directly: 1 for dn, 2 for rn, 4 for status and 8
    /// for the extra attributes. The bits for this class's own fields therefore start at bit 4.
    /// </summary>
    private const uint FLD_MASK0_ADMINSTATE = 1u << 4;
    private const uint FLD_MASK0_COMPORT = 1u << 5;
    private const uint FLD_MASK0_SPEED = 1u << 6;
    private const uint FLD_MASK0_SSHPORT = 1u << 7;

    /// <summary>
    /// Comes to 0xff: 0x0f for the four shared low bits plus 0x10, 0x20, 0x40 and 0x80 for the four
    /// settable fields.
    /// </summary>
    private const uint FLD_MASK0 = 0x0f |
                                      FLD_MASK0_ADMINSTATE |
                                      FLD_MASK0_COMPORT |
                                      FLD_MASK0_SPEED |
                                      FLD_MASK0_SSHPORT;

    public static readonly UcsPropertyMeta AdminStateMeta =
        new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[]
        {
            ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED, ADMIN_STATE_DISABLE, 
            _ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLE, _ADMIN_STATE_ENABLED, 
        }, new[] { "0-4294967295" });

    public static readonly UcsPropertyMeta ComportMeta =
        new UcsPropertyMeta("Comport", "comport", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[]
        {
            COMPORT_COM0, COMPORT_COM1, 
        }, new[] { "0-4294967295" });

    public static readonly UcsPropertyMeta DnMeta =
        new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, FLD_MASK0, null, new string[] {}, new[] { "0-4294967295" }); 

    /// <summary>
    /// Name is read-only, and the pattern allows at most 16 characters from letters, digits, '-',
    /// '.', ':' and '_'. LoadFromXml assigns the value without checking it against this pattern.
    /// </summary>
    public static readonly UcsPropertyMeta NameMeta =
        new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new[] { "0-4294967295" }); 

    public static readonly UcsPropertyMeta RnMeta =
        new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, FLD_MASK0, null, new string[] {}, new[] { "0-4294967295" }); 

    public static readonly UcsPropertyMeta SpeedMeta =
        new UcsPropertyMeta("Speed", "speed", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[]
        {
            SPEED_115200, SPEED_19200, SPEED_38400, SPEED_57600, 
            SPEED_9600, 
        }, new[] { "0-4294967295" });

    /// <summary>
    /// The only uint property, with a later version than the rest. Neither the setter nor
    /// LoadFromXml holds it to the range 1024-65535.
    /// </summary>
    public static readonly UcsPropertyMeta SshPortMeta =
        new UcsPropertyMeta("SshPort", "sshPort", typeof(uint), _VersionMeta.Version208d, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new[] { "1024-65535" }); 

    /// <summary>
    /// The empty string is one of the accepted status values, next to the four change words.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta =
        new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[]
        {
            "", "created", "deleted", "modified", 
            "removed", 
        }, new[] { "0-4294967295" }); 


    /// <summary>
    /// Ties the class name, the element name "solIf" and the relative name "sol-if" to the eight
    /// property descriptions above.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("SolIf", "solIf", "sol-if", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] {},
        new[] {"admin", "read-only", "user"},
        new[]
        {
            AdminStateMeta, ComportMeta, DnMeta, NameMeta, 
            RnMeta, SpeedMeta, SshPortMeta, StatusMeta,
        }
        );

    public static readonly UcsMoMeta ModularMeta = SolIfModular.Meta;

    /// <summary>
    /// The string fields stay null until a setter or LoadFromXml assigns them, and WriteXml passes
    /// them on as they stand.
    /// </summary>
    private string adminState = null;
    private string childAction = null;
    private string comport = null;
    private string name = null;
    private string speed = null;
    /// <summary>
    /// Holds 0 until it is set or loaded, so a full write emits sshPort="0".
    /// </summary>
    private uint sshPort;

    public static string[] AccessPrivilege = new[] { "admin", "user", "read-only" };

    /// <summary>
    /// Sets every bit in FLD_MASK0, so the next Dirty write emits every attribute that has a bit,
    /// extras included. Without this call, only the fields changed through setters are written.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    public string AdminState
    {
        get
        {
            return adminState;
        }

        set
        {
            // The bit is set even when the new value equals the old one, so any assignment counts
            // as a change.
            dirtyMask0 |= FLD_MASK0_ADMINSTATE;
            adminState = value;
        }
    }

    /// <summary>
    /// Has no setter. childAction is filled only by LoadFromXml and is written only under the Keep
    /// option.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }

    }

    public string Comport
    {
        get
        {
            return comport;
        }

        set
        {
            dirtyMask0 |= FLD_MASK0_COMPORT;
            comport = value;
        }
    }

    /// <summary>
    /// Read-only: name changes only through LoadFromXml, and WriteXml emits it only under Keep.
    /// </summary>
    public string Name
    {
        get
        {
            return name;
        }

    }

    public string Speed
    {
        get
        {
            return speed;
        }

        set
        {
            dirtyMask0 |= FLD_MASK0_SPEED;
            speed = value;
        }
    }

    public uint SshPort
    {
        get
        {
            return sshPort;
        }

        set
        {
            // Accepts any uint, including values below 1024 such as 0.
            dirtyMask0 |= FLD_MASK0_SSHPORT;
            sshPort = value;
        }
    }

    // A child can be passed as mo to add to child collection
    public void AddChild(ManagedObject mo)
    {
        // The cast throws InvalidCastException when mo is not a UcsBase, and in that case nothing
        // is added.
        child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Keep)
    {
        // Uses "solIf", the element name given in Meta.
        WriteXml(w, "solIf", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Keep)
    {
        // When IsDirty reports nothing changed, a Dirty write produces no element at all, not even
        // an empty one.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // Every attribute that has a bit follows this rule: under Dirty it is written only when
        // its bit is set, and under any other option it is always written. For example, with only
        // the speed bit 0x40 set, a Dirty write puts just speed on this element.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
        {
            w.WriteAttributeString("adminState", adminState);
        }
        // childAction and name have no dirty bit, so only the Keep option writes them.
        if (option == WriteXmlOption.Keep)
        {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_COMPORT) != 0)
        {
            w.WriteAttributeString("comport", comport);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
        {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.Keep)
        {
            w.WriteAttributeString("name", name);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
        {
            w.WriteAttributeString("rn", rn);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SPEED) != 0)
        {
            w.WriteAttributeString("speed", speed);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SSHPORT) != 0)
        {
            // XmlConvert writes the number in invariant decimal form, so 2222 becomes "2222".
            w.WriteAttributeString("sshPort", System.Xml.XmlConvert.ToString(sshPort));
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
        {
            w.WriteAttributeString("status", status);
        }

        // Extra attributes go out with a lower-case first letter, which undoes the upper-casing
        // LoadFromXml applied. An unknown attribute fooBar read in is therefore written back as
        // fooBar.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
        {
            foreach (var prop in xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]);
            }
        }
        // Child elements are written inside this element, after all of its attributes and before
        // the end tag.
        childWriteXml(w, option);
        w.WriteEndElement();

    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // Must be read before moving onto the attributes: once the reader sits on an attribute,
        // IsEmptyElement reports false.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(handle);
        // Fields are assigned directly rather than through the setters, so loading sets no dirty
        // bits.
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    case "adminState":
                        adminState = r.Value;
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "comport":
                        comport = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "rn":
                        rn = r.Value;
                        break;
                    case "speed":
                        speed = r.Value;
                        break;
                    case "sshPort":
                        // A value that is not a valid uint, such as "-1" or "abc", makes
                        // XmlConvert throw. The catch below then keeps the raw text as the extra
                        // property SshPort, and sshPort keeps its earlier value.
                        sshPort = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "status":
                        status = r.Value;
                        break;

                    default:
                        // An unknown attribute is stored with its first letter upper-cased, so
                        // fooBar becomes key FooBar, and WriteXml can emit it again.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
               }
            }
            catch
            {
                // The attribute's text is kept under the same upper-cased key as in the default
                // case.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element has no content and no end tag of its own. Reading further here
        // would consume nodes that belong to the parent.
        if(isEmpty)
        {
            return;
        }
        // Reads until this element's end tag. Each nested element becomes a child object, built by
        // name for the handle's model type, or for Zalvero when there is no handle.
        while (r.Read())
        {
            // When children load as this method does, each one consumes its own end tag, so the
            // first end tag seen here is this element's. Text and other node types are skipped.
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType == XmlNodeType.Element)
            {
                // The child joins the collection before it loads, and it loads with this object's
                // handle.
                UcsBase mo = ClassFactory.CreateObject(r.Name, (handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Zalvero));
                child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }
    }

    /// <summary>
    /// Returns the fixed relative name, the same "sol-if" that Meta gives. It takes no key, so
    /// every instance gets this name.
    /// </summary>
    public static string MakeRn()
    {
        return "sol-if";
    }
}
}
