/*
 * Represents one record in a managed-object tree, holding the record's vendor, model, revision and
 * status values and exchanging them as a single XML element. LoadFromXml fills the fields straight
 * from attributes. It keeps unknown or unparseable attributes as raw strings in xtraProperty, then
 * builds and loads each nested element as a child through ClassFactory. Setters and MarkDirty
 * record changes as bits in dirtyMask0, which WriteXml reads under the DirtyOnly option to emit
 * only changed attributes. The static constructor builds per-property metadata and the class
 * metadata, whose naming pattern matches the string MakeRn builds.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
public class EquipmentTpmCapProvider : FenvezoManagedObject {
    /// <summary>
    /// The allowed values for Deleted and Deprecated come in two spellings each for true and false,
    /// and the metadata lists the same four.
    /// </summary>
    public const string DELETED_FALSE = "false";
    public const string DELETED_NO = "no";
    public const string DELETED_TRUE = "true";
    public const string DELETED_YES = "yes";
    public const string DEPRECATED_FALSE = "false";
    public const string DEPRECATED_NO = "no";
    public const string DEPRECATED_TRUE = "true";
    public const string DEPRECATED_YES = "yes";
    /// <summary>
    /// Bits 1, 2, 4 and 8 are tested directly in WriteXml for dn, rn, status and the extra
    /// attributes, so this class's own flags start at 16.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 16u;
    private const uint FLD_MASK0_MODEL = 32u;
    private const uint FLD_MASK0_PROMCARDTYPE = 64u;
    private const uint FLD_MASK0_REVISION = 128u;
    private const uint FLD_MASK0_VENDOR = 256u;
    /// <summary>
    /// 511 is 1+2+4+8+16+32+64+128+256, so this mask covers the four low bits plus every flag
    /// above.
    /// </summary>
    private const uint FLD_MASK0 = 511u;
    public static readonly UcsPropertyMeta DeletedMeta;
    public static readonly UcsPropertyMeta DeprecatedMeta;
    public static readonly UcsPropertyMeta DnMeta;
    public static readonly UcsPropertyMeta ElementLoadFailuresMeta;
    public static readonly UcsPropertyMeta ElementsLoadedMeta;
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
    public static readonly UcsMoMeta Meta;
    /// <summary>
    /// LoadFromXml assigns these fields directly, bypassing the setters, so a freshly loaded object
    /// carries no dirty bits from the load itself.
    /// </summary>
    private string childAction;
    private string deleted;
    private string deprecated;
    /// <summary>
    /// The five counters are parsed with XmlConvert.ToUInt32, and an attribute that fails to parse
    /// leaves the field at its previous value, which is zero on a new object.
    /// </summary>
    private uint elementLoadFailures;
    private uint elementsLoaded;
    private uint gencount;
    private uint loadErrors;
    private uint loadWarnings;
    private string mgmtPlaneVer;
    private string model;
    private ushort promCardType;
    private string revision;
    private string sacl;
    private string vendor;
    
    public static string[] AccessPrivilege;
    
    /// <summary>
    /// Sets all nine bits at once, replacing rather than OR-ing the mask, so a following DirtyOnly
    /// write emits dn, rn, status, the extras and every writable field.
    /// </summary>
    public override void MarkDirty() {
        this.dirtyMask0 = (uint)Calranex.Fenvezo.EquipmentTpmCapProvider.FLD_MASK0;
    }
    
    protected internal string ChildAction {
        get {
            return this.childAction;
        }
        set {
            // Bit 16 is OR-ed in before the store, and even assigning the value already held marks
            // the field dirty.
            this.dirtyMask0 = (uint)(this.dirtyMask0 | Calranex.Fenvezo.EquipmentTpmCapProvider.FLD_MASK0_CHILDACTION);
            this.childAction = value;
        }
    }
    
    /// <summary>
    /// Has no setter, so only LoadFromXml fills this value, and it is stored without being checked
    /// against the four constants.
    /// </summary>
    public string Deleted {
        get {
            return this.deleted;
        }
    }
    
    public string Deprecated {
        get {
            return this.deprecated;
        }
    }
    
    public uint ElementLoadFailures {
        get {
            return this.elementLoadFailures;
        }
    }
    
    public uint ElementsLoaded {
        get {
            return this.elementsLoaded;
        }
    }
    
    public uint Gencount {
        get {
            return this.gencount;
        }
    }
    
    public uint LoadErrors {
        get {
            return this.loadErrors;
        }
    }
    
    public uint LoadWarnings {
        get {
            return this.loadWarnings;
        }
    }
    
    public string MgmtPlaneVer {
        get {
            return this.mgmtPlaneVer;
        }
    }
    
    /// <summary>
    /// This is one of the three ReadWrite naming properties that MakeRn and the metadata pattern
    /// combine into the rn.
    /// </summary>
    public string Model {
        get {
            return this.model;
        }
        set {
            // Sets bit 32, and the value is stored without any check against the metadata.
            this.dirtyMask0 = (uint)(this.dirtyMask0 | Calranex.Fenvezo.EquipmentTpmCapProvider.FLD_MASK0_MODEL);
            this.model = value;
        }
    }
    
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16 on load, so an attribute such as "70000" overflows, is
    /// caught, and leaves the field unchanged.
    /// </summary>
    public ushort PromCardType {
        get {
            return this.promCardType;
        }
        set {
            this.dirtyMask0 = (uint)(this.dirtyMask0 | Calranex.Fenvezo.EquipmentTpmCapProvider.FLD_MASK0_PROMCARDTYPE);
            this.promCardType = value;
        }
    }
    
    public string Revision {
        get {
            return this.revision;
        }
        set {
            this.dirtyMask0 = (uint)(this.dirtyMask0 | Calranex.Fenvezo.EquipmentTpmCapProvider.FLD_MASK0_REVISION);
            this.revision = value;
        }
    }
    
    /// <summary>
    /// The metadata restricts this value to a comma list of none, del, mod, addchild and cascade,
    /// but the loaded string is kept as is.
    /// </summary>
    public string Sacl {
        get {
            return this.sacl;
        }
    }
    
    public string Vendor {
        get {
            return this.vendor;
        }
        set {
            this.dirtyMask0 = (uint)(this.dirtyMask0 | Calranex.Fenvezo.EquipmentTpmCapProvider.FLD_MASK0_VENDOR);
            this.vendor = value;
        }
    }
    
    /// <summary>
    /// Appends to the same child list that LoadFromXml fills and childWriteXml writes out.
    /// </summary>
    public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
        this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
    }
    
    public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option=Calranex.Ucs.Core.WriteXmlOption.All) {
        // Supplies the element name that this class's metadata also uses as its XML name.
        this.WriteXml(w, "equipmentTpmCapProvider", option);
    }
    
    public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option=Calranex.Ucs.Core.WriteXmlOption.All) {
        // Under DirtyOnly an unchanged object writes nothing at all, neither its element nor its
        // children.
        if (((option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                    && (this.IsDirty() == false))) {
            return;
        }
        w.WriteStartElement(localName);
        // An attribute guarded this way is written under every option except DirtyOnly, and under
        // DirtyOnly only when its bit is set.
        if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                    || ((this.dirtyMask0 & Calranex.Fenvezo.EquipmentTpmCapProvider.FLD_MASK0_CHILDACTION) != 0))) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        // A read-only attribute guarded this way is written only under All, so it is left out both
        // under DirtyOnly and under any other option.
        if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
            w.WriteAttributeString("deleted", this.deleted);
        }
        if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
            w.WriteAttributeString("deprecated", this.deprecated);
        }
        // No setter in this class sets bit 1, so under DirtyOnly dn is written only after
        // MarkDirty.
        if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                    || ((this.dirtyMask0 & 1u) != 0))) {
            w.WriteAttributeString("dn", this.dn);
        }
        if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
            w.WriteAttributeString("elementLoadFailures", System.Xml.XmlConvert.ToString(this.elementLoadFailures));
        }
        if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
            w.WriteAttributeString("elementsLoaded", System.Xml.XmlConvert.ToString(this.elementsLoaded));
        }
        if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
            w.WriteAttributeString("gencount", System.Xml.XmlConvert.ToString(this.gencount));
        }
        if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
            w.WriteAttributeString("loadErrors", System.Xml.XmlConvert.ToString(this.loadErrors));
        }
        if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
            w.WriteAttributeString("loadWarnings", System.Xml.XmlConvert.ToString(this.loadWarnings));
        }
        if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
            w.WriteAttributeString("mgmtPlaneVer", this.mgmtPlaneVer);
        }
        if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                    || ((this.dirtyMask0 & Calranex.Fenvezo.EquipmentTpmCapProvider.FLD_MASK0_MODEL) != 0))) {
            w.WriteAttributeString("model", this.model);
        }
        if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                    || ((this.dirtyMask0 & Calranex.Fenvezo.EquipmentTpmCapProvider.FLD_MASK0_PROMCARDTYPE) != 0))) {
            w.WriteAttributeString("promCardType", System.Xml.XmlConvert.ToString(this.promCardType));
        }
        if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                    || ((this.dirtyMask0 & Calranex.Fenvezo.EquipmentTpmCapProvider.FLD_MASK0_REVISION) != 0))) {
            w.WriteAttributeString("revision", this.revision);
        }
        if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                    || ((this.dirtyMask0 & 2u) != 0))) {
            w.WriteAttributeString("rn", this.rn);
        }
        if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
            w.WriteAttributeString("sacl", this.sacl);
        }
        if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                    || ((this.dirtyMask0 & 4u) != 0))) {
            w.WriteAttributeString("status", this.status);
        }
        if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                    || ((this.dirtyMask0 & Calranex.Fenvezo.EquipmentTpmCapProvider.FLD_MASK0_VENDOR) != 0))) {
            w.WriteAttributeString("vendor", this.vendor);
        }
        if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                    || ((this.dirtyMask0 & 8u) != 0))) {
            // The extras are written under the same rule as dn, using bit 8, which only MarkDirty
            // sets here.
            foreach(string key in this.xtraProperty.Keys) {
                // A raw value kept for a numeric field is not written again; the field is.
                if (key == "ElementLoadFailures" || key == "ElementsLoaded" || key == "Gencount" || key == "LoadErrors"
                    || key == "LoadWarnings" || key == "PromCardType") {
                    // These keys are the FirstCharUpper forms that the catch in LoadFromXml
                    // produces for the six numeric attributes.
                    continue;
                }
                // FirstCharLower undoes the FirstCharUpper applied on load, so a stored key like
                // "FooBar" is written back as "fooBar".
                w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }
        // Children are written after all attributes, because XmlWriter does not accept attributes
        // once element content has started.
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle=null) {
        // This is read before moving to the attributes, because IsEmptyElement is true only while
        // the reader sits on the element node itself.
        bool isEmptyElement = r.IsEmptyElement;
        // The handle is stored on this object and also passed unchanged to each child's load.
        this.SetHandle(handle);
        while(r.MoveToNextAttribute()) {
            try {
                // Attribute names are matched case-sensitively, so a name that differs only in
                // case falls to the default branch.
                switch (r.Name) {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "deleted":
                    this.deleted = r.Value;
                    break;
                case "deprecated":
                    this.deprecated = r.Value;
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "elementLoadFailures":
                    // XmlConvert.ToUInt32 throws on text like "abc" or on "4294967296", and the
                    // catch then keeps the raw text under "ElementLoadFailures".
                    this.elementLoadFailures = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "elementsLoaded":
                    this.elementsLoaded = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "gencount":
                    this.gencount = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "loadErrors":
                    this.loadErrors = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "loadWarnings":
                    this.loadWarnings = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "mgmtPlaneVer":
                    this.mgmtPlaneVer = r.Value;
                    break;
                case "model":
                    this.model = r.Value;
                    break;
                case "promCardType":
                    this.promCardType = System.Xml.XmlConvert.ToUInt16(r.Value);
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
                case "status":
                    this.status = r.Value;
                    break;
                case "vendor":
                    this.vendor = r.Value;
                    break;
                default:
                    // An unrecognised attribute is kept with its first letter raised, so it can be
                    // written back later through the extras loop.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch (System.Exception ) {
                // Only the numeric conversions can throw here, so this branch holds raw text for a
                // number that failed to parse.
                this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element has no content or end tag to read, and reading on would consume
        // the parent's following nodes.
        if (isEmptyElement) {
            return;
        }
        while(r.Read()) {
            // Each child's load is expected to consume its own end tag, so the first EndElement
            // reached here closes this element.
            if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                break;
            }
            // Text, whitespace and other non-element nodes are skipped.
            if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                // The element name picks the child's class, and the new child is attached before
                // its own attributes and content are loaded.
                Calranex.Ucs.Core.UcsBase child = Calranex.Fenvezo.ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
                continue;
            }
        }
    }
    
    public static string MakeRn(string vendor, string model, string revision) {
        // For vendor "X", model "Y" and revision "A0" the result is
        // "manufacturer-X-model-Y-revision-A0", and string.Format writes a null argument as an
        // empty string.
        string rn = string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        return rn;
    }
    static EquipmentTpmCapProvider() {
        // Every property meta must be assigned before Meta at the end, because Meta copies them
        // into its array and an unassigned one would go in as null.
        DeletedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "false",
                    "no",
                    "true",
                    "yes"}, new string[] {
                    "0-4294967295"});
        DeprecatedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "false",
                    "no",
                    "true",
                    "yes"}, new string[] {
                    "0-4294967295"});
        DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0u, FLD_MASK0_VENDOR, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        ElementLoadFailuresMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        ElementsLoadedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        GencountMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        LoadErrorsMeta = new Calranex.Ucs.Core.UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        LoadWarningsMeta = new Calranex.Ucs.Core.UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        MgmtPlaneVerMeta = new Calranex.Ucs.Core.UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        // Model, Revision and Vendor are the three properties marked ReadWrite, matching the three
        // properties that have public setters and form the rn.
        ModelMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 1u, 510u, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        // PromCardType and Status are marked Internal, and every other property except the three
        // naming ones is ReadOnly.
        PromCardTypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        RevisionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 1u, 510u, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0u, FLD_MASK0_VENDOR, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        // Sacl is the only property tagged with a later version. Its pattern accepts a value such
        // as "del,mod,cascade", with at most four items ending in commas plus one final item.
        SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295"});
        // The pattern accepts up to four comma-separated words drawn from removed, created,
        // modified and deleted, for example "created,modified".
        StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295"});
        VendorMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 1u, 510u, null, new string[] {
                }, new string[] {
                    "0-4294967295"});
        // The naming pattern puts the Vendor, Model and Revision values into the same layout
        // MakeRn builds. The first array names eight child classes, and the property array has one
        // entry for each of the sixteen properties except ChildAction.
        Meta = new Calranex.Ucs.Core.UcsMoMeta("EquipmentTpmCapProvider", "equipmentTpmCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version221b, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] {
                    "EquipmentFruVariant",
                    "EquipmentManufacturingDef",
                    "EquipmentPhysicalDef",
                    "EquipmentPicture",
                    "EquipmentServiceDef",
                    "EquipmentSlotArrayRef",
                    "FirmwareType",
                    "FirmwareUpgradeConstraint"}, new string[] {
                "",
                }, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                    DeletedMeta,
                    DeprecatedMeta,
                    DnMeta,
                    ElementLoadFailuresMeta,
                    ElementsLoadedMeta,
                    GencountMeta,
                    LoadErrorsMeta,
                    LoadWarningsMeta,
                    MgmtPlaneVerMeta,
                    ModelMeta,
                    PromCardTypeMeta,
                    RevisionMeta,
                    RnMeta,
                    SaclMeta,
                    StatusMeta,
                    VendorMeta});
        // The access-privilege list holds a single empty string, as does the second array passed
        // to Meta above.
        AccessPrivilege = new string[] {
                "",
        };
    }
}
}
