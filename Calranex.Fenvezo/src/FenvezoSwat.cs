/*
 * Models two kinds of XML-serialized records and two request wrappers. SwatInjection and
 * SwatResultstats keep a bit in the inherited dirtyMask0 for each settable field, so WriteXml in
 * Dirty mode emits only the attributes whose bits are set. Their LoadFromXml assigns fields
 * straight from attributes, stores attributes it does not recognise or cannot parse in the
 * inherited xtraProperty, and builds nested elements through ClassFactory as children.
 * SwatGetstats and SwatInject write a cookie attribute, and SwatInject also writes an inConfig
 * element. On loading, both read the cookie and error attributes, and SwatGetstats also fills
 * OutConfigs from the response.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
/// <summary>
/// SWAT injection
/// </summary>
public class SwatInjection : FenvezoManagedObject 
{
    /// <summary>
    /// Turns on every bit in FLD_MASK0, so the next Dirty-mode WriteXml emits each mask-guarded
    /// attribute. Model, poolDn, revision, sacl, serial and vendor have no bit and still appear
    /// only in All mode.
    /// </summary>
    public override void MarkDirty()
    {
        this.dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Class-specific bits start at 4. A new bit must differ from these and from the inherited
    /// FLD_MASK0_DN, RN, STATUS and XTRAPROPERTY flags, or two fields would share one dirty flag.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 1u << 4;
    private const uint FLD_MASK0_NAME = 1u << 5;

    /// <summary>
    /// Union of every bit a setter or the base class can raise. MarkDirty copies it wholesale into
    /// dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0u
    | FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY
    | FLD_MASK0_CHILDACTION | FLD_MASK0_NAME
    ;

    // Mo property meta
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[0], new string[] {"0-4294967295"} );
    /// <summary>
    /// Each entry pairs the property name with its XML attribute name, type, access kind and
    /// limits. NameMeta's pattern allows 1 to 16 characters drawn from letters, digits, hyphen,
    /// dot, colon and underscore. SaclMeta allows up to five comma-separated values from none, del,
    /// mod, addchild and cascade. StatusMeta allows up to four values from removed, created,
    /// modified and deleted.
    /// </summary>
    public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 510, null, new string[0], new string[] {"0-4294967295"} );
    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.RWCreate, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[0], new string[] {"0-4294967295"} );
    public static readonly UcsPropertyMeta PoolDnMeta = new UcsPropertyMeta("PoolDn", "poolDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[0], new string[] {"0-4294967295"} );
    public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 510, null, new string[0], new string[] {"0-4294967295"} );
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[0], new string[] {"0-4294967295"} );
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {"0-4294967295"} );
    public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 510, null, new string[0], new string[] {"0-4294967295"} );
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"} );
    public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 510, null, new string[0], new string[] {"0-4294967295"} );

    /// <summary>
    /// The rn template "inject-[Name]" agrees with MakeRn, and the "admin" privilege agrees with
    /// AccessPrivilege. The property list names the same ten metas declared above.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("SwatInjection", "swatInjection", "inject-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] { "SwatAction" }, new string[] { "admin" }, 
        new UcsPropertyMeta[]
        {
              DnMeta 
            , ModelMeta 
            , NameMeta 
            , PoolDnMeta 
            , RevisionMeta 
            , RnMeta 
            , SaclMeta 
            , SerialMeta 
            , StatusMeta 
            , VendorMeta 
        }
    );

    /// <summary>
    /// Only childAction and name have setters. The other fields change only through LoadFromXml.
    /// </summary>
    private string childAction = null;
    private string model = null;
    private string name = null;
    private string poolDn = null;
    private string revision = null;
    private string sacl = null;
    private string serial = null;
    private string vendor = null;

    /// <summary>
    /// Setting it raises FLD_MASK0_CHILDACTION so a Dirty-mode write includes childAction.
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
            this.childAction = value;
        }
    }

    /// <summary>
    /// Read-only. The value comes only from the "model" attribute in LoadFromXml, and WriteXml
    /// writes it back only in All mode.
    /// </summary>
    public string Model
    {
        get
        {
              return this.model;
        }
      }

    /// <summary>
    /// The setter raises FLD_MASK0_NAME. It does not update rn, so a caller who needs the new rn
    /// must build it with MakeRn.
    /// </summary>
    public string Name
    {
        get
        {
              return this.name;
        }
        set
        {
            this.dirtyMask0 |= FLD_MASK0_NAME;
            this.name = value;
        }
    }

    public string PoolDn
    {
        get
        {
              return this.poolDn;
        }
      }

    public string Revision
    {
        get
        {
              return this.revision;
        }
      }

    public string Sacl
    {
        get
        {
              return this.sacl;
        }
      }

    public string Serial
    {
        get
        {
              return this.serial;
        }
      }

    public string Vendor
    {
        get
        {
              return this.vendor;
        }
      }

                #region Methods
    /// <summary>
    /// Adds a child to SwatInjection
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        // The cast throws InvalidCastException if mo is not a UcsBase. The child is written after
        // this object's attributes in WriteXml.
        this.child.Add((UcsBase)mo);
    }
    #endregion

    #region Serialization and Deserialization
    /// <summary>
    /// Writes the XML.
    /// </summary>
    /// <param name="w">XML writer.</param>
    /// <param name="option">Write options (Optional).</param>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Delegates with the element name "swatInjection".
        this.WriteXml(w, "swatInjection", option);
    }
    /// <summary>
    /// Writes the XML.
    /// </summary>
    /// <param name="w">XML writer.</param>
    /// <param name="localName">Name of the element</param>
    /// <param name="option">Write options (Optional).</param>
    public override void WriteXml(System.Xml.XmlWriter w, System.String localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode a clean object writes nothing, not even an empty element, so its children
        // are skipped as well.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);
        // Each settable attribute is written unless the mode is Dirty and its bit is clear. For
        // example, with only FLD_MASK0_NAME set, a Dirty write gives just the name attribute plus
        // children.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & SwatInjection.FLD_MASK0_CHILDACTION) != 0) 
            w.WriteAttributeString("childAction", this.ChildAction);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & SwatInjection.FLD_MASK0_DN) != 0) 
            w.WriteAttributeString("dn", this.dn);
        // Read-only attributes are written only when option is exactly All. Dirty mode, and any
        // other option, leaves them out.
        if (option == WriteXmlOption.All) 
        	w.WriteAttributeString("model", this.model);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & SwatInjection.FLD_MASK0_NAME) != 0) 
            w.WriteAttributeString("name", this.name);
        if (option == WriteXmlOption.All) 
        	w.WriteAttributeString("poolDn", this.poolDn);
        if (option == WriteXmlOption.All) 
        	w.WriteAttributeString("revision", this.revision);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & SwatInjection.FLD_MASK0_RN) != 0) 
            w.WriteAttributeString("rn", this.rn);
        if (option == WriteXmlOption.All) 
        	w.WriteAttributeString("sacl", this.sacl);
        if (option == WriteXmlOption.All) 
        	w.WriteAttributeString("serial", this.serial);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & SwatInjection.FLD_MASK0_STATUS) != 0) 
            w.WriteAttributeString("status", this.status);
        if (option == WriteXmlOption.All) 
        	w.WriteAttributeString("vendor", this.vendor);
        // Extra attributes are written back with CoreUtils.FirstCharLower applied to each key.
        // This is the counterpart of the FirstCharUpper used when they were stored in LoadFromXml.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & SwatInjection.FLD_MASK0_XTRAPROPERTY) != 0)
        {
            foreach (var v in this.xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(v), this.xtraProperty[v]);
            }
        }

        // Children get the same option, so a Dirty write recurses into them. This must come before
        // WriteEndElement so they nest inside this element.
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Loads from XML.
    /// </summary>
    /// <param name="r">XML reader.</param>
    /// <param name="handle">Fenvezo handle.</param>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        bool skipRead = false;

        // Must be read before MoveToNextAttribute moves the reader onto attribute nodes, where
        // IsEmptyElement is false.
        bool isEmptyElement = r.IsEmptyElement;
        // The handle is stored here and also passed on to every child loaded below.
        SetHandle(handle);


        // Fields are assigned directly, bypassing the setters, so loading raises no dirty bits.
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "model":
                        this.model = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "poolDn":
                        this.poolDn = r.Value;
                        break;
                    case "revision":
                        this.revision = r.Value;
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "sacl":
                        this.sacl = r.Value;
                        break;
                    case "serial":
                        this.serial = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "vendor":
                        this.vendor = r.Value;
                        break;
                    // Unrecognised attributes are kept in xtraProperty under the key
                    // CoreUtils.FirstCharUpper returns, so WriteXml can write them back.
                    default:
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (Exception)
            {
                // Any exception while storing a value puts the raw string into xtraProperty
                // instead of stopping the load.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }

        // A self-closing element has no content or end tag. Reading on would consume the parent's
        // nodes, so the method returns here.
        if (isEmptyElement)
            return;

        // skipRead stays false in this method, so each pass calls Read. Returning on EndElement
        // leaves the reader on this element's closing tag for the caller to advance past.
        while (!skipRead && r.Read() || skipRead)
        {
            if (r.NodeType == XmlNodeType.EndElement)
                return;

            skipRead = false;

            if (r.NodeType == XmlNodeType.Element)
            {
                // The child object is chosen by element name and added before it loads. Its
                // LoadFromXml consumes the child's subtree, so the next Read reaches the following
                // sibling. Text, whitespace and comments fall through unhandled.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
    }
    #endregion
    /// <summary>
    /// Builds the relative name from the "inject-[Name]" template, for example "eth1" gives
    /// "inject-eth1". string.Format renders a null name as empty, giving "inject-".
    /// </summary>
    public static string MakeRn(string name)
    {
            return string.Format("inject-{0}", name);
    }
    /// <summary>
    /// Matches the "admin" privilege listed in Meta.
    /// </summary>
    public static string[] AccessPrivilege = { "admin" };
    
}/// <summary>
/// Fenvezo swatGetstats
/// [ExternalMethod]
/// </summary>
public class SwatGetstats : ExternalMethod
{
    //Local Variables
    private string cookie = null;
    /// <summary>
    /// Has no setter. It is filled only when LoadFromXml meets an outConfigs child element.
    /// </summary>
    private ConfigSet outConfigs = null;


    /// <summary>
    /// Returns a new instance carrying only the error code, description and response "yes". The
    /// cookie is not copied.
    /// </summary>
    public override ExternalMethod  ErrorResponse(uint errorCode, System.String errorDescr)
    {
        return new SwatGetstats() { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
    }

    /// <summary>
    /// Session cookie.
    /// </summary>
    public string Cookie
    {
        get
        {
            return cookie;
        }
        set
        {
            cookie = value;
        }
    }

    /// <summary>
    /// Output configurations.
    /// </summary>
    public ConfigSet OutConfigs
    {
        get
        {
            return outConfigs;
        }
    }

    #region Serialization and Deserialization

    /// <summary>
    /// Writes the XML.
    /// </summary>
    /// <param name="w">XML writer.</param>
    /// <param name="option">Write options (<see cref="WriteXmlOption"/> including All and Dirty).</param>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Delegates with the element name "swatGetstats".
        this.WriteXml(w, "swatGetstats", option);
    }

    /// <summary>
    /// Writes the XML.
    /// </summary>
    /// <param name="w">XML writer.</param>
    /// <param name="localName">Name of the element.</param>
    /// <param name="option">Write options (<see cref="WriteXmlOption"/> including All and Dirty).</param>
    public override void WriteXml(XmlWriter w, System.String localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // The option is not checked here: the cookie is written whenever it is non-null, and
        // OutConfigs is never written. The option only reaches the children.
        w.WriteStartElement(localName);

        if (null != cookie)
        {
            w.WriteAttributeString("cookie", cookie);
        }

        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Loads from XML.
    /// </summary>
    /// <param name="r">XML reader.</param>
    /// <param name="handle">Fenvezo handle.</param>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        bool skipRead = false;

        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(handle);

        // Unknown attributes are dropped rather than kept. A non-numeric errorCode makes
        // XmlConvert.ToUInt32 throw, and nothing here catches it.
        while (r.MoveToNextAttribute())
        {
            switch (r.Name)
            {
                case "cookie":
                    cookie = r.Value;
                    break;
                case "errorCode":
                    this.errorCode = XmlConvert.ToUInt32(r.Value);
                    break;
                case "errorDescr":
                    this.errorDescr = r.Value;
                    break;
                case "invocationResult":
                    this.invocationResult = r.Value;
                    break;

                case "response":
                    response = r.Value;
                    break;

                default:
                    break;
            }
        }

        // A self-closing response has no children, so the method returns before reading any
        // further nodes.
        if (isEmptyElement)
            return;

        // After r.Skip the reader already sits on the next node, so skipRead suppresses one Read.
        // Without it, a sibling straight after a skipped element would be passed over. If Skip
        // lands on the closing tag, the next pass sees EndElement and returns.
        while (!skipRead && r.Read() || skipRead)
        {
            if (r.NodeType == XmlNodeType.EndElement)
                return;

            skipRead = false;

            if (r.NodeType == XmlNodeType.Element)
            {
                switch (r.Name)
                {
                    case "outConfigs":
                        // An existing ConfigSet is reused, so several outConfigs elements all load
                        // into the same object.
                        if (null == outConfigs)
                        {
                            outConfigs = new ConfigSet();
                        }

                        outConfigs.LoadFromXml(r, handle);

                        break;

                    default:
                        // Skip moves past the whole unknown element, including its subtree, to the
                        // node after it.
                        r.Skip();
                        skipRead = true;
                        break;
                }
            }
        }
    }

    #endregion

}

/// <summary>
/// Fenvezo swatInject
/// [ExternalMethod]
/// </summary>
public class SwatInject : ExternalMethod
{
    //Local Variables
    private string cookie = null;
    /// <summary>
    /// Written as an "inConfig" child element when non-null. LoadFromXml does not read it back.
    /// </summary>
    private ConfigConfig inConfig = null;


    /// <summary>
    /// Same pattern as SwatGetstats.ErrorResponse: a new instance carrying only the error fields
    /// and response "yes", without the cookie.
    /// </summary>
    public override ExternalMethod  ErrorResponse(uint errorCode, System.String errorDescr)
    {
        return new SwatInject() { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
    }

    /// <summary>
    /// Session cookie.
    /// </summary>
    public string Cookie
    {
        get
        {
            return cookie;
        }
        set
        {
            cookie = value;
        }
    }

    /// <summary>
    /// Input configuration.
    /// </summary>
    public ConfigConfig InConfig
    {
        get
        {
            return inConfig;
        }
        set
        {
            inConfig = value;
        }
    }

    #region Serialization and Deserialization

    /// <summary>
    /// Writes the XML.
    /// </summary>
    /// <param name="w">XML writer.</param>
    /// <param name="option">Write options (<see cref="WriteXmlOption"/> including All and Dirty).</param>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Delegates with the element name "swatInject".
        this.WriteXml(w, "swatInject", option);
    }

    /// <summary>
    /// Writes the XML.
    /// </summary>
    /// <param name="w">XML writer.</param>
    /// <param name="localName">Name of the element.</param>
    /// <param name="option">Write options (<see cref="WriteXmlOption"/> including All and Dirty).</param>
    public override void WriteXml(XmlWriter w, System.String localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // No Dirty short-circuit here. Null cookie and null inConfig are simply left out.
        w.WriteStartElement(localName);

        if (null != cookie)
        {
            w.WriteAttributeString("cookie", cookie);
        }

        if (null != inConfig)
        {
            // inConfig receives this call's option and is written before the children.
            inConfig.WriteXml(w, "inConfig", option);
        }
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Loads from XML.
    /// </summary>
    /// <param name="r">XML reader.</param>
    /// <param name="handle">Fenvezo handle.</param>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        bool skipRead = false;

        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(handle);

        // Same attribute handling as SwatGetstats: unknown names are ignored, and an unparseable
        // errorCode throws.
        while (r.MoveToNextAttribute())
        {
            switch (r.Name)
            {
                case "cookie":
                    cookie = r.Value;
                    break;
                case "errorCode":
                    this.errorCode = XmlConvert.ToUInt32(r.Value);
                    break;
                case "errorDescr":
                    this.errorDescr = r.Value;
                    break;
                case "invocationResult":
                    this.invocationResult = r.Value;
                    break;

                case "response":
                    response = r.Value;
                    break;

                default:
                    break;
            }
        }

        // A self-closing element ends the load here, since there are no child nodes to read.
        if (isEmptyElement)
            return;

        // Same skipRead stepping as in SwatGetstats.LoadFromXml.
        while (!skipRead && r.Read() || skipRead)
        {
            if (r.NodeType == XmlNodeType.EndElement)
                return;

            skipRead = false;

            if (r.NodeType == XmlNodeType.Element)
            {
                // Only the default case exists, so every child element, inConfig included, is
                // skipped.
                switch (r.Name)
                {
                    default:
                        r.Skip();
                        skipRead = true;
                        break;
                }
            }
        }
    }

    #endregion

}

/// <summary>
/// SWAT Injection result
/// </summary>
public class SwatResultstats : FenvezoManagedObject 
{
    /// <summary>
    /// Fills dirtyMask0 with FLD_MASK0. In Dirty mode every attribute except sacl is then written,
    /// because sacl has no bit.
    /// </summary>
    public override void MarkDirty()
    {
        this.dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Class bits run from 4 to 9, one per settable field. Each must stay distinct from the
    /// inherited flags OR'd into FLD_MASK0.
    /// </summary>
    private const uint FLD_MASK0_ACTIVITYNAME = 1u << 4;
    private const uint FLD_MASK0_CHILDACTION = 1u << 5;
    private const uint FLD_MASK0_FALSEHITS = 1u << 6;
    private const uint FLD_MASK0_LABEL = 1u << 7;
    private const uint FLD_MASK0_TOTALPASSES = 1u << 8;
    private const uint FLD_MASK0_TRUEHITS = 1u << 9;

    /// <summary>
    /// Union of the inherited flags and the six class bits. Read-only sacl has no bit, so Dirty
    /// writes never include it.
    /// </summary>
    private const uint FLD_MASK0 = 0u
    | FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY
    | FLD_MASK0_ACTIVITYNAME | FLD_MASK0_CHILDACTION | FLD_MASK0_FALSEHITS | FLD_MASK0_LABEL | FLD_MASK0_TOTALPASSES | FLD_MASK0_TRUEHITS
    ;

    // Mo property meta
    public static readonly UcsPropertyMeta ActivityNameMeta = new UcsPropertyMeta("ActivityName", "activityName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] {"0-4294967295"} );
    /// <summary>
    /// Unlike SwatInjection, this class exposes no Dn-like public properties beyond what it
    /// inherits. The metas here only describe attribute names, types and access.
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[0], new string[] {"0-4294967295"} );
    /// <summary>
    /// FalseHits, TotalPasses and TrueHits are typed uint, and WriteXml and LoadFromXml convert
    /// them through XmlConvert.
    /// </summary>
    public static readonly UcsPropertyMeta FalseHitsMeta = new UcsPropertyMeta("FalseHits", "falseHits", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {"0-4294967295"} );
    /// <summary>
    /// The label and activityName patterns allow 0 to 16 characters, so an empty value passes,
    /// unlike SwatInjection's Name, which needs at least one.
    /// </summary>
    public static readonly UcsPropertyMeta LabelMeta = new UcsPropertyMeta("Label", "label", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] {"0-4294967295"} );
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[0], new string[] {"0-4294967295"} );
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {"0-4294967295"} );
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"} );
    public static readonly UcsPropertyMeta TotalPassesMeta = new UcsPropertyMeta("TotalPasses", "totalPasses", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {"0-4294967295"} );
    public static readonly UcsPropertyMeta TrueHitsMeta = new UcsPropertyMeta("TrueHits", "trueHits", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {"0-4294967295"} );

    /// <summary>
    /// The rn template is empty and no class names are listed in the first array. This agrees with
    /// MakeRn returning "".
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("SwatResultstats", "swatResultstats", "", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin" }, 
        new UcsPropertyMeta[]
        {
              ActivityNameMeta 
            , DnMeta 
            , FalseHitsMeta 
            , LabelMeta 
            , RnMeta 
            , SaclMeta 
            , StatusMeta 
            , TotalPassesMeta 
            , TrueHitsMeta 
        }
    );

    /// <summary>
    /// The counters start at 0 and keep that value if the matching attribute is missing or fails to
    /// parse.
    /// </summary>
    private string activityName = null;
    private string childAction = null;
    private uint falseHits = 0u;
    private string label = null;
    private string sacl = null;
    private uint totalPasses = 0u;
    private uint trueHits = 0u;

    /// <summary>
    /// The setter raises FLD_MASK0_ACTIVITYNAME so the value appears in a Dirty-mode write.
    /// </summary>
    public string ActivityName
    {
        get
        {
              return this.activityName;
        }
        set
        {
            this.dirtyMask0 |= FLD_MASK0_ACTIVITYNAME;
            this.activityName = value;
        }
    }

    /// <summary>
    /// Raises FLD_MASK0_CHILDACTION when set.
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
            this.childAction = value;
        }
    }

    /// <summary>
    /// Raises FLD_MASK0_LABEL when set.
    /// </summary>
    public string Label
    {
        get
        {
              return this.label;
        }
        set
        {
            this.dirtyMask0 |= FLD_MASK0_LABEL;
            this.label = value;
        }
    }

    /// <summary>
    /// Read-only. It is filled only from the "sacl" attribute and written only in All mode.
    /// </summary>
    public string Sacl
    {
        get
        {
              return this.sacl;
        }
      }

    /// <summary>
    /// Each counter setter raises its own bit. For example, setting TotalPasses = 5 alone makes a
    /// Dirty write carry totalPasses="5" and no other counter.
    /// </summary>
    public uint TotalPasses
    {
        get
        {
              return this.totalPasses;
        }
        set
        {
            this.dirtyMask0 |= FLD_MASK0_TOTALPASSES;
            this.totalPasses = value;
        }
    }

    public uint TrueHits
    {
        get
        {
              return this.trueHits;
        }
        set
        {
            this.dirtyMask0 |= FLD_MASK0_TRUEHITS;
            this.trueHits = value;
        }
    }

    public uint FalseHits
    {
        get
        {
              return this.falseHits;
        }
        set
        {
            this.dirtyMask0 |= FLD_MASK0_FALSEHITS;
            this.falseHits = value;
        }
    }

                #region Methods
    /// <summary>
    /// Adds a child to SwatResultstats
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        // The cast throws InvalidCastException for objects that are not UcsBase.
        this.child.Add((UcsBase)mo);
    }
    #endregion

    #region Serialization and Deserialization
    /// <summary>
    /// Writes the XML.
    /// </summary>
    /// <param name="w">XML writer.</param>
    /// <param name="option">Write options (Optional).</param>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Delegates with the element name "swatResultstats".
        this.WriteXml(w, "swatResultstats", option);
    }
    /// <summary>
    /// Writes the XML.
    /// </summary>
    /// <param name="w">XML writer.</param>
    /// <param name="localName">Name of the element</param>
    /// <param name="option">Write options (Optional).</param>
    public override void WriteXml(System.Xml.XmlWriter w, System.String localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A clean object in Dirty mode produces no element at all.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);
        // Every writable attribute follows the rule that it is written unless the mode is Dirty
        // and its bit is clear.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & SwatResultstats.FLD_MASK0_ACTIVITYNAME) != 0) 
            w.WriteAttributeString("activityName", this.activityName);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & SwatResultstats.FLD_MASK0_CHILDACTION) != 0) 
            w.WriteAttributeString("childAction", this.ChildAction);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & SwatResultstats.FLD_MASK0_DN) != 0) 
            w.WriteAttributeString("dn", this.dn);
        // XmlConvert.ToString writes the uint in a culture-independent form, the same form
        // XmlConvert.ToUInt32 reads back in LoadFromXml.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & SwatResultstats.FLD_MASK0_FALSEHITS) != 0) 
            w.WriteAttributeString("falseHits", XmlConvert.ToString(this.falseHits));
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & SwatResultstats.FLD_MASK0_LABEL) != 0) 
            w.WriteAttributeString("label", this.label);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & SwatResultstats.FLD_MASK0_RN) != 0) 
            w.WriteAttributeString("rn", this.rn);
        // Sacl is the one attribute written only when option is exactly All.
        if (option == WriteXmlOption.All) 
        	w.WriteAttributeString("sacl", this.sacl);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & SwatResultstats.FLD_MASK0_STATUS) != 0) 
            w.WriteAttributeString("status", this.status);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & SwatResultstats.FLD_MASK0_TOTALPASSES) != 0) 
            w.WriteAttributeString("totalPasses", XmlConvert.ToString(this.totalPasses));
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & SwatResultstats.FLD_MASK0_TRUEHITS) != 0) 
            w.WriteAttributeString("trueHits", XmlConvert.ToString(this.trueHits));
        // Extra attributes are written back with FirstCharLower applied to each key.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & SwatResultstats.FLD_MASK0_XTRAPROPERTY) != 0)
        {
            foreach (var v in this.xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(v), this.xtraProperty[v]);
            }
        }

        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Loads from XML.
    /// </summary>
    /// <param name="r">XML reader.</param>
    /// <param name="handle">Fenvezo handle.</param>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // skipRead is never set to true in this method, so the loop below reads every node in
        // turn.
        bool skipRead = false;

        bool isEmptyElement = r.IsEmptyElement;
        // The handle is stored and passed to each child created below.
        SetHandle(handle);


        // Fields are assigned directly, leaving dirtyMask0 unchanged by a load.
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    case "activityName":
                        this.activityName = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "falseHits":
                        // XmlConvert.ToUInt32 throws on text that is not a non-negative integer
                        // within uint range. The catch below handles that.
                        this.falseHits = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "label":
                        this.label = r.Value;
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
                    case "totalPasses":
                        this.totalPasses = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "trueHits":
                        this.trueHits = XmlConvert.ToUInt32(r.Value);
                        break;
                    default:
                        // Unknown attribute names go into xtraProperty with FirstCharUpper applied
                        // to the name.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (Exception)
            {
                // A failed parse keeps the raw text. For example, falseHits="-1" makes ToUInt32
                // throw OverflowException, so the field keeps its earlier value and the string
                // "-1" goes into xtraProperty instead.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }

        // Returns before reading when there is no content, so the parent's nodes are not consumed.
        if (isEmptyElement)
            return;

        // Returning on EndElement leaves the reader on this element's closing tag, and the
        // caller's next Read moves past it.
        while (!skipRead && r.Read() || skipRead)
        {
            if (r.NodeType == XmlNodeType.EndElement)
                return;

            skipRead = false;

            if (r.NodeType == XmlNodeType.Element)
            {
                // The child type comes from the element name. Each child is added before it loads
                // and consumes its own subtree.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
    }
    #endregion
    /// <summary>
    /// There is no naming template, so the rn is always the empty string, matching the "" template
    /// in Meta.
    /// </summary>
    public static string MakeRn()
    {
            return string.Format("");
    }
    /// <summary>
    /// Matches the "admin" privilege listed in Meta.
    /// </summary>
    public static string[] AccessPrivilege = { "admin" };
}

}
