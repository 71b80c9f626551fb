/*
 * Maps one XML element named equipmentSwitchIOCardCapProvider to a managed object with string and
 * numeric attributes and nested child objects, plus static metadata describing each attribute.
 * LoadFromXml assigns the private fields straight from attributes and puts unknown names, and
 * numeric text that fails to parse, into the inherited xtraProperty map. It then builds each
 * nested element through ClassFactory and loads it recursively with the same handle. The
 * ChildAction, Model, PromCardType, Revision and Vendor setters set bits in the inherited
 * dirtyMask0, and WriteXml reads those bits in DirtyOnly mode to emit only changed attributes.
 * WriteXml skips a typed numeric attribute whenever xtraProperty holds its key and writes the map
 * entries back at the end, so raw text that failed to parse is written back out rather than a
 * default number. MakeRn and the rn pattern in Meta both join vendor, model and revision into the
 * relative name.
 */
namespace Calranex.Fenvezo
{
using System.Xml;
using Calranex.Ucs.Core;

public class EquipmentSwitchIOCardCapProvider : FenvezoManagedObject
{
    #region Constants
    /// <summary>
    /// The same four strings appear in DeletedMeta's value list; Deleted keeps the raw attribute
    /// text and nothing in this class checks it against them.
    /// </summary>
    public const string DELETED_FALSE = "false";
    public const string DELETED_NO = "no";
    public const string DELETED_TRUE = "true";
    public const string DELETED_YES = "yes";
    /// <summary>
    /// Same four strings as DeprecatedMeta's value list; Deprecated holds whatever text the
    /// deprecated attribute carried.
    /// </summary>
    public const string DEPRECATED_FALSE = "false";
    public const string DEPRECATED_NO = "no";
    public const string DEPRECATED_TRUE = "true";
    public const string DEPRECATED_YES = "yes";
    #endregion

    /// <summary>
    /// Assigned once in the static constructor, which runs before any outside code can read a
    /// static field, so callers always see the built entries.
    /// </summary>
    public static readonly UcsPropertyMeta DeletedMeta;
    public static readonly UcsPropertyMeta DeprecatedMeta;
    public static readonly UcsPropertyMeta DnMeta;
    public static readonly UcsPropertyMeta ElementLoadFailuresMeta;
    public static readonly UcsPropertyMeta ElementsLoadedMeta;
    public static readonly UcsPropertyMeta ExpectedMemoryMeta;
    public static readonly UcsPropertyMeta GencountMeta;
    public static readonly UcsPropertyMeta LoadErrorsMeta;
    public static readonly UcsPropertyMeta LoadWarningsMeta;
    public static readonly UcsPropertyMeta MgmtPlaneVerMeta;
    public static readonly UcsPropertyMeta ModelMeta;
    public static readonly UcsPropertyMeta PromCardTypeMeta;
    public static readonly UcsPropertyMeta RevisionMeta;
    public static readonly UcsPropertyMeta RnMeta;
    public static readonly UcsPropertyMeta SaclMeta;
    public static readonly UcsPropertyMeta StatusMeta;
    public static readonly UcsPropertyMeta VendorMeta;

    /// <summary>
    /// Class-level metadata gathering all seventeen property entries; ChildAction has no entry of
    /// its own.
    /// </summary>
    public static readonly UcsMoMeta Meta;

    #region Constructors
    /// <summary>
    /// Leaves strings null and counters at 0 and does not touch dirtyMask0; values arrive through
    /// LoadFromXml or the setters.
    /// </summary>
    public EquipmentSwitchIOCardCapProvider() { }
    #endregion

    #region Methods
    /// <summary>
    /// Assigns rather than ORs the mask, setting all nine bits of 0x1FF (1 through 256) at once, so
    /// a following DirtyOnly write emits every attribute whose bit lies in that range, including
    /// the five declared in this class.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// The cast means a ManagedObject that is not a UcsBase throws InvalidCastException; the object
    /// joins the same child list that LoadFromXml fills.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((UcsBase)mo);
    }

    /// <summary>
    /// Uses the same tag that Meta records as the xml name of this class.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
    {
        WriteXml(w,
                "equipmentSwitchIOCardCapProvider",
                option);
    }

    /// <summary>
    /// Three cases by option: Normal writes every attribute; DirtyOnly returns with nothing written
    /// when IsDirty() is false and otherwise writes only attributes whose dirtyMask0 bit is set;
    /// any other option writes the dirty-tracked attributes unconditionally but leaves out the
    /// Normal-only ones such as deleted, sacl and the counters.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
    {
        if ((option == WriteXmlOption.DirtyOnly) &&
            (IsDirty() == false))
        {
            return;
        }
        w.WriteStartElement(localName);
        if ((option != WriteXmlOption.DirtyOnly) ||
            ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
        {
            w.WriteAttributeString("childAction",
                                    childAction);
        }
        // deleted, deprecated, mgmtPlaneVer and sacl have no setter and no dirty bit, so they
        // appear only in Normal output.
        if (option == WriteXmlOption.Normal)
        {
            w.WriteAttributeString("deleted",
                                    deleted);
        }
        if (option == WriteXmlOption.Normal)
        {
            w.WriteAttributeString("deprecated",
                                    deprecated);
        }
        if ((option != WriteXmlOption.DirtyOnly) ||
            ((dirtyMask0 & FLD_MASK0_DN) != 0))
        {
            w.WriteAttributeString("dn",
                                    dn);
        }
        // Skipped when LoadFromXml stored the attribute's unparseable text in xtraProperty; the
        // loop at the end writes that text instead, so the attribute is not written twice on one
        // element.
        if (option == WriteXmlOption.Normal && !xtraProperty.ContainsKey("ElementLoadFailures"))
        {
            w.WriteAttributeString("elementLoadFailures",
                                    System.Xml.XmlConvert.ToString(elementLoadFailures));
        }
        if (option == WriteXmlOption.Normal && !xtraProperty.ContainsKey("ElementsLoaded"))
        {
            w.WriteAttributeString("elementsLoaded",
                                    System.Xml.XmlConvert.ToString(elementsLoaded));
        }
        if (option == WriteXmlOption.Normal && !xtraProperty.ContainsKey("ExpectedMemory"))
        {
            w.WriteAttributeString("expectedMemory",
                                    System.Xml.XmlConvert.ToString(expectedMemory));
        }
        if (option == WriteXmlOption.Normal && !xtraProperty.ContainsKey("Gencount"))
        {
            w.WriteAttributeString("gencount",
                                    System.Xml.XmlConvert.ToString(gencount));
        }
        if (option == WriteXmlOption.Normal && !xtraProperty.ContainsKey("LoadErrors"))
        {
            w.WriteAttributeString("loadErrors",
                                    System.Xml.XmlConvert.ToString(loadErrors));
        }
        if (option == WriteXmlOption.Normal && !xtraProperty.ContainsKey("LoadWarnings"))
        {
            w.WriteAttributeString("loadWarnings",
                                    System.Xml.XmlConvert.ToString(loadWarnings));
        }
        if (option == WriteXmlOption.Normal)
        {
            w.WriteAttributeString("mgmtPlaneVer",
                                    mgmtPlaneVer);
        }
        if ((option != WriteXmlOption.DirtyOnly) ||
            ((dirtyMask0 & FLD_MASK0_MODEL) != 0))
        {
            w.WriteAttributeString("model",
                                    model);
        }
        // The only numeric attribute with a dirty bit; in DirtyOnly mode it needs both the bit and
        // no PromCardType entry in xtraProperty, an entry the setter removes.
        if (((option != WriteXmlOption.DirtyOnly) ||
            ((dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0)) && !xtraProperty.ContainsKey("PromCardType"))
        {
            w.WriteAttributeString("promCardType",
                                    System.Xml.XmlConvert.ToString(promCardType));
        }
        if ((option != WriteXmlOption.DirtyOnly) ||
            ((dirtyMask0 & FLD_MASK0_REVISION) != 0))
        {
            w.WriteAttributeString("revision",
                                    revision);
        }
        if ((option != WriteXmlOption.DirtyOnly) ||
            ((dirtyMask0 & FLD_MASK0_RN) != 0))
        {
            w.WriteAttributeString("rn",
                                    rn);
        }
        if (option == WriteXmlOption.Normal)
        {
            w.WriteAttributeString("sacl",
                                    sacl);
        }
        if ((option != WriteXmlOption.DirtyOnly) ||
            ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
        {
            w.WriteAttributeString("status",
                                    status);
        }
        if ((option != WriteXmlOption.DirtyOnly) ||
            ((dirtyMask0 & FLD_MASK0_VENDOR) != 0))
        {
            w.WriteAttributeString("vendor",
                                    vendor);
        }
        // Keys go through CoreUtils.FirstCharLower, the counterpart of the FirstCharUpper call
        // LoadFromXml used when storing them; once the bit is set the whole map is written, not
        // just changed keys.
        if ((option != WriteXmlOption.DirtyOnly) ||
            ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0))
        {
            foreach (string key in xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key),
                                            xtraProperty[key]);
            }
        }

        // Children must follow all attributes and precede WriteEndElement, because XmlWriter
        // refuses attributes once element content has started.
        base.childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on this object's start element. Fields are assigned directly rather than
    /// through setters, so loading leaves dirtyMask0 untouched; handle is stored here and passed to
    /// every child.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // Read before moving onto attributes: once the reader sits on an attribute IsEmptyElement
        // reports false, so a later check would treat an empty element as having content.
        bool fEmpty = r.IsEmptyElement;

        base.SetHandle(handle);
        while (r.MoveToNextAttribute())
        {
            try
            {
                // Matching is case-sensitive; a name with no case, such as an attribute newer than
                // this class, falls to default and is kept in xtraProperty.
                switch (r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "deleted":
                        deleted = r.Value;
                        break;
                    case "deprecated":
                        deprecated = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "elementLoadFailures":
                        // XmlConvert.ToUInt32 throws on text that is not a whole number in
                        // 0..4294967295, e.g. "-1" or "4294967296"; the field then keeps its
                        // earlier value and the catch keeps the text.
                        elementLoadFailures = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "elementsLoaded":
                        elementsLoaded = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "expectedMemory":
                        expectedMemory = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "gencount":
                        gencount = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "loadErrors":
                        loadErrors = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "loadWarnings":
                        loadWarnings = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "mgmtPlaneVer":
                        mgmtPlaneVer = r.Value;
                        break;
                    case "model":
                        model = r.Value;
                        break;
                    case "promCardType":
                        // ToUInt16 accepts only 0..65535, so "70000" throws and ends up in
                        // xtraProperty while promCardType stays unchanged.
                        promCardType = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "revision":
                        revision = r.Value;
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
                    case "vendor":
                        vendor = r.Value;
                        break;
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // Reached when a numeric conversion throws; the raw text is stored under the same
                // key form as an unknown attribute, which is the key WriteXml checks before
                // writing the typed value.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }

        // An empty element has no content and no end tag, so reading on would consume nodes that
        // belong to the parent.
        if (fEmpty)
            return;
        // Stops at the first EndElement, which is this element's own end tag provided each child's
        // LoadFromXml stops on its own end tag; text and whitespace nodes are passed over.
        while (r.Read())
        {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                break;

            if (r.NodeType == XmlNodeType.Element)
            {
                // The child is added to the list before it loads and receives the same handle as
                // this object.
                UcsBase child_ = ClassFactory.CreateObject(r.Name);
                child.Add(child_);
                child_.LoadFromXml(r, handle);
            }
        }
    }
    #endregion

    #region Source Validation
    #region Properties
    /// <summary>
    /// Backing field for the childAction attribute; unlike the read-only fields below it has an
    /// internal setter that marks its dirty bit.
    /// </summary>
    string childAction;

    /// <summary>
    /// ChildAction Property
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }

        set
        {
            // Bit 16 makes a DirtyOnly WriteXml include childAction; nothing in this class clears
            // the bit again.
            dirtyMask0 |= FLD_MASK0_CHILDACTION;

            childAction = value;
        }
    }

    /// <summary>
    /// Set only by LoadFromXml; with no setter and no dirty bit it is written only in Normal mode.
    /// </summary>
    string deleted;

    /// <summary>
    /// Deleted Property
    /// </summary>
    public string Deleted
    {
        get
        {
            return deleted;
        }
    }

    string deprecated;

    /// <summary>
    /// Deprecated Property
    /// </summary>
    public string Deprecated
    {
        get
        {
            return deprecated;
        }
    }


    /// <summary>
    /// The counter fields below are filled only by LoadFromXml; on a fresh object, text that fails
    /// to parse leaves them at 0 while the text moves to xtraProperty.
    /// </summary>
    uint elementLoadFailures;

    /// <summary>
    /// ElementLoadFailures Property
    /// </summary>
    public uint ElementLoadFailures
    {
        get
        {
            return elementLoadFailures;
        }
    }

    uint elementsLoaded;

    /// <summary>
    /// ElementsLoaded Property
    /// </summary>
    public uint ElementsLoaded
    {
        get
        {
            return elementsLoaded;
        }
    }

    uint expectedMemory;

    /// <summary>
    /// ExpectedMemory Property
    /// </summary>
    public uint ExpectedMemory
    {
        get
        {
            return expectedMemory;
        }
    }

    uint gencount;

    /// <summary>
    /// Gencount Property
    /// </summary>
    public uint Gencount
    {
        get
        {
            return gencount;
        }
    }

    uint loadErrors;

    /// <summary>
    /// LoadErrors Property
    /// </summary>
    public uint LoadErrors
    {
        get
        {
            return loadErrors;
        }
    }

    uint loadWarnings;

    /// <summary>
    /// LoadWarnings Property
    /// </summary>
    public uint LoadWarnings
    {
        get
        {
            return loadWarnings;
        }
    }

    /// <summary>
    /// Load-only string with no dirty bit, written only in Normal mode.
    /// </summary>
    string mgmtPlaneVer;

    /// <summary>
    /// MgmtPlaneVer Property
    /// </summary>
    public string MgmtPlaneVer
    {
        get
        {
            return mgmtPlaneVer;
        }
    }

    /// <summary>
    /// Model, Revision and Vendor are the three values MakeRn and Meta's rn pattern combine; their
    /// setters mark dirty bits but rebuild neither rn nor dn.
    /// </summary>
    string model;

    /// <summary>
    /// Model Property
    /// </summary>
    public string Model
    {
        get
        {
            return model;
        }

        set
        {
            dirtyMask0 |= FLD_MASK0_MODEL;

            model = value;
        }
    }

    /// <summary>
    /// The only 16-bit field; both Normal and DirtyOnly writes give way to a PromCardType entry in
    /// xtraProperty.
    /// </summary>
    ushort promCardType;

    /// <summary>
    /// PromCardType Property
    /// </summary>
    public ushort PromCardType
    {
        get
        {
            return promCardType;
        }

        set
        {
            dirtyMask0 |= FLD_MASK0_PROMCARDTYPE;
            // A set value replaces raw promCardType text kept from a failed parse.
            xtraProperty.Remove("PromCardType");

            promCardType = value;
        }
    }

    string revision;

    /// <summary>
    /// Revision Property
    /// </summary>
    public string Revision
    {
        get
        {
            return revision;
        }

        set
        {
            dirtyMask0 |= FLD_MASK0_REVISION;

            revision = value;
        }
    }

    /// <summary>
    /// Tokens follow SaclMeta's pattern, e.g. "del,mod", but LoadFromXml stores the text without
    /// checking it.
    /// </summary>
    string sacl;

    /// <summary>
    /// Sacl Property
    /// </summary>
    public string Sacl
    {
        get
        {
            return sacl;
        }
    }

    /// <summary>
    /// Vendor is the first naming value in MakeRn, ahead of model and revision.
    /// </summary>
    string vendor;

    /// <summary>
    /// Vendor Property
    /// </summary>
    public string Vendor
    {
        get
        {
            return vendor;
        }

        set
        {
            dirtyMask0 |= FLD_MASK0_VENDOR;

            vendor = value;
        }
    }

    #endregion

    #region Meta Information
    #region Data
    /// <summary>
    /// One power of two per settable attribute, 16 through 256; bits 1, 2, 4 and 8 below them
    /// belong to FLD_MASK0 but are not declared here.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 16;
    private const uint FLD_MASK0_MODEL = 32;
    private const uint FLD_MASK0_PROMCARDTYPE = 64;
    private const uint FLD_MASK0_REVISION = 128;
    private const uint FLD_MASK0_VENDOR = 256;
    /// <summary>
    /// 0x1FF = 511, the union of bits 1 through 256; MarkDirty assigns it whole.
    /// </summary>
    private const uint FLD_MASK0 = 0x1FF;


    #endregion

    #region Methods
    // Method for creating the Rn based on the naming properties
    public static string MakeRn(string vendor, string model, string revision)
    {
        // Example: MakeRn("a", "b", "c") gives "manufacturer-a-model-b-revision-c"; string.Format
        // turns a null argument into an empty segment, giving "manufacturer--model-b-revision-c"
        // for a null vendor.
        return string.Format("manufacturer-{0}-model-{1}-revision-{2}",
                                    vendor,
                                    model,
                                    revision);
    }

    /// <summary>
    /// One empty entry, the same list passed to Meta after the class names.
    /// </summary>
    public static string[] AccessPrivilege = { "", };
    #endregion

    /// <summary>
    /// Builds the seventeen property entries in the order Meta lists them, then Meta itself; static
    /// readonly fields can be assigned only here or in initializers, so the set is fixed once the
    /// class is loaded.
    /// </summary>
    static EquipmentSwitchIOCardCapProvider()
    {
        // The value list repeats the DELETED_* constants, in the same order.
        DeletedMeta = new UcsPropertyMeta(
            "Deleted",
            "deleted",
            typeof(string),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.Internal,
            null,
            null,
            null,
            new string[] { "false", "no", "true", "yes", },
            new string[] { "0-4294967295", }
        );

        DeprecatedMeta = new UcsPropertyMeta(
            "Deprecated",
            "deprecated",
            typeof(string),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.Internal,
            null,
            null,
            null,
            new string[] { "false", "no", "true", "yes", },
            new string[] { "0-4294967295", }
        );

        // Dn and Rn share the pair 0 and 256 in the two slots that are null for the numeric
        // entries; Model, Revision and Vendor use 1 and 510.
        DnMeta = new UcsPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.Internal,
            0,
            256,
            null,
            new string[]{},
            new string[] { "0-4294967295",}
        );

        ElementLoadFailuresMeta = new UcsPropertyMeta(
            "ElementLoadFailures",
            "elementLoadFailures",
            typeof(uint),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.Internal,
            null,
            null,
            null,
            new string[] {},
            new string[] { "0-4294967295", }
        );

        ElementsLoadedMeta = new UcsPropertyMeta(
            "ElementsLoaded",
            "elementsLoaded",
            typeof(uint),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.Internal,
            null,
            null,
            null,
            new string[] {},
            new string[] { "0-4294967295", }
        );

        ExpectedMemoryMeta = new UcsPropertyMeta(
            "ExpectedMemory",
            "expectedMemory",
            typeof(uint),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.Internal,
            null,
            null,
            null,
            new string[] {},
            new string[] { "0-4294967295", }
        );

        GencountMeta = new UcsPropertyMeta(
            "Gencount",
            "gencount",
            typeof(uint),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.Internal,
            null,
            null,
            null,
            new string[] {},
            new string[] { "0-4294967295", }
        );

        LoadErrorsMeta = new UcsPropertyMeta(
            "LoadErrors",
            "loadErrors",
            typeof(uint),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.Internal,
            null,
            null,
            null,
            new string[] {},
            new string[] { "0-4294967295", }
        );

        LoadWarningsMeta = new UcsPropertyMeta(
            "LoadWarnings",
            "loadWarnings",
            typeof(uint),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.Internal,
            null,
            null,
            null,
            new string[] {},
            new string[] { "0-4294967295", }
        );

        MgmtPlaneVerMeta = new UcsPropertyMeta(
            "MgmtPlaneVer",
            "mgmtPlaneVer",
            typeof(string),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.Internal,
            0,
            510,
            null,
            new string[]{},
            new string[] { "0-4294967295",}
        );

        // Model, Revision and Vendor are the only entries marked ReadWrite.
        ModelMeta = new UcsPropertyMeta(
            "Model",
            "model",
            typeof(string),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.ReadWrite,
            1,
            510,
            null,
            new string[]{},
            new string[] { "0-4294967295",}
        );

        PromCardTypeMeta = new UcsPropertyMeta(
            "PromCardType",
            "promCardType",
            typeof(ushort),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new string[] { "0-4294967295", }
        );

        RevisionMeta = new UcsPropertyMeta(
            "Revision",
            "revision",
            typeof(string),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.ReadWrite,
            1,
            510,
            null,
            new string[]{},
            new string[] { "0-4294967295",}
        );

        RnMeta = new UcsPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.Internal,
            0,
            256,
            null,
            new string[]{},
            new string[] { "0-4294967295",}
        );

        // Accepts up to four comma-terminated tokens then an optional last one, e.g. "del,mod",
        // and also matches an empty string.
        SaclMeta = new UcsPropertyMeta(
            "Sacl",
            "sacl",
            typeof(string),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.Internal,
            null,
            null,
            @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
            new string[] {},
            new string[] { "0-4294967295", }
        );

        // Same shape as SaclMeta's pattern but with at most three comma-terminated tokens, e.g.
        // "created,modified".
        StatusMeta = new UcsPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
            new string[] {},
            new string[] { "0-4294967295", }
        );

        VendorMeta = new UcsPropertyMeta(
            "Vendor",
            "vendor",
            typeof(string),
            _VersionMeta.Version302a,
            UcsPropertyMeta.AccessType.ReadWrite,
            1,
            510,
            null,
            new string[]{},
            new string[] { "0-4294967295",}
        );

        // Ties the class name to the tag WriteXml uses and to the rn pattern that MakeRn fills,
        // followed by sixteen class names and the property array in the same order as the fields
        // at the top.
        Meta = new UcsMoMeta("EquipmentSwitchIOCardCapProvider", "equipmentSwitchIOCardCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new[] { "EquipmentBeaconCapProvider", "EquipmentFruVariant", "EquipmentIOCardTypeDef", "EquipmentManufacturingDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentPortCap", "EquipmentPortGroupAggregationDef", "EquipmentPortGroupDef", "EquipmentServerPortCapProvider", "EquipmentServiceDef", "EquipmentSlotArrayRef", "EquipmentSwitchCap", "EquipmentUnifiedPortCapProvider", "FirmwareType", "FirmwareUpgradeConstraint" }, new[] { "" }, new UcsPropertyMeta[] { DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, ExpectedMemoryMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta }
        );
    }
    #endregion
    #endregion
}
}
