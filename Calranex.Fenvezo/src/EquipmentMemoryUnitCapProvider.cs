/*
 * Represents one managed object: a provider record keyed by vendor, model and revision, which can
 * be written to and read from XML attributes. The static constructor builds one metadata entry per
 * property and a class entry whose name pattern uses the three naming properties, the same shape
 * MakeRn produces. Setters on writable properties set a bit in the inherited dirtyMask0. WriteXml
 * reads that mask to decide which attributes to emit under the Dirty option. LoadFromXml fills the
 * fields straight from attributes, bypassing the setters. It keeps unknown or unparseable
 * attributes in xtraProperty and recursively loads nested elements as children.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    /// <summary>
    ///This is EquipmentMemoryUnitCapProvider class.
    ///</summary>    
public class EquipmentMemoryUnitCapProvider : FenvezoManagedObject
{

        /// <summary>
        /// The four deleted values match the allowed values given to DeletedMeta in the static
        /// constructor.
        /// </summary>
        public const string DELETED_FALSE = "false";

        public const string DELETED_NO = "no";

        public const string DELETED_TRUE = "true";

        public const string DELETED_YES = "yes";

        /// <summary>
        /// The four deprecated values match the allowed values given to DeprecatedMeta.
        /// </summary>
        public const string DEPRECATED_FALSE = "false";

        public const string DEPRECATED_NO = "no";

        public const string DEPRECATED_TRUE = "true";

        public const string DEPRECATED_YES = "yes";

    /// <summary>
    /// Only the ChildAction setter and LoadFromXml assign this field, and no property metadata
    /// entry is built for it.
    /// </summary>
    private string childAction;
    /// <summary>
    /// Each flag is one bit of dirtyMask0. WriteXml tests bits 1, 2, 4 and 8 by literal value for
    /// dn, rn, status and the extra properties, so this class's flags start at 16.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 16u;
    private const uint FLD_MASK0_MODEL = 32u;
    private const uint FLD_MASK0_PROMCARDTYPE = 0x40u;
    private const uint FLD_MASK0_REVISION = 0x80u;
    private const uint FLD_MASK0_VENDOR = 0x100u;
    /// <summary>
    /// 0x1ff is 511, which is the sum of all nine single bits from 0x1 through 0x100: the four
    /// literal bits plus the five flags above.
    /// </summary>
    private const uint FLD_MASK0 = 0x1ffu;
    /// <summary>
    /// These fields have getters only and are filled solely by LoadFromXml.
    /// </summary>
    private string deleted;
    private string deprecated;
    private uint elementLoadFailures;
    private uint elementsLoaded;
    private uint gencount;
    private uint loadErrors;
    private uint loadWarnings;
    private string mgmtPlaneVer;
    private string model;
    /// <summary>
    /// This field is parsed with ToUInt16 on load, so any value above 65535 fails to parse and is
    /// routed to xtraProperty instead.
    /// </summary>
    private ushort promCardType;
    private string revision;
    private string sacl;
    private string vendor;

    /// <summary>
    ///Property AccessPrivilege among Constants. 
    ///</summary>
    public static string[] AccessPrivilege = new string[] { "" };

    public static readonly UcsPropertyMeta DeletedMeta;

    public static readonly UcsPropertyMeta DeprecatedMeta;

    public static readonly UcsPropertyMeta DnMeta;

    public static readonly UcsPropertyMeta ElementLoadFailuresMeta;

    public static readonly UcsPropertyMeta ElementsLoadedMeta;

    /// <summary>
    ///gencount property type is uint32//
    ///</summary>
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
    /// Runs once before first use of the type and assigns every static metadata field. Vendor,
    /// Model and Revision get the Naming access type, while PromCardType and Status are the only
    /// ReadWrite entries.
    /// </summary>
    static EquipmentMemoryUnitCapProvider()
    {
        DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] { "0-4294967295" });
        ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1u, 510u, null, new string[0], new string[] { "0-4294967295" });
        PromCardTypeMeta = new UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "0-4294967295" });
        RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1u, 510u, null, new string[0], new string[] { "0-4294967295" });
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        // The Sacl pattern allows up to five comma-separated tokens, such as "del,mod,cascade".
        // The Status pattern below allows up to four.
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1u, 510u, null, new string[0], new string[] { "0-4294967295" });
        // The class entry lists sixteen property entries; childAction is not among them. The
        // bracketed names in the pattern are the three Naming properties.
        Meta = new UcsMoMeta("EquipmentMemoryUnitCapProvider", "equipmentMemoryUnitCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly,
            new string[] { "EquipmentFruVariant", "EquipmentManufacturingDef", "EquipmentMemoryUnitDiscoveryModifierDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentServiceDef", "EquipmentSlotArrayRef", "FirmwareType", "FirmwareUpgradeConstraint" },
            new string[] { "" },
            new UcsPropertyMeta[] { DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta });
    }

//// <summary>
//// Method to mark the properties dirty
//// </summary>
public override void MarkDirty()
{
    // Setting all nine bits makes a Dirty write emit every bit-guarded attribute. Attributes
    // written only under the All option still stay out.
    this.dirtyMask0 = FLD_MASK0;
}

/// <summary>
///ChildAction among Constants. 
///</summary>
protected internal string ChildAction
{
get
{
return this.childAction;
}
set
{
// The bit is set even when the new value equals the old one, so any assignment marks the attribute
// for a Dirty write.
this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_CHILDACTION;
this.childAction = value;
}
}

/// <summary>
///deleted among Constants. Possible values are true, false, no, yes, .
///</summary>
public string Deleted
{
get
{
return this.deleted;
}
}

/// <summary>
///deprecated among Constants. Possible values are true, false, no, yes, .
///</summary>
public string Deprecated
{
get
{
return this.deprecated;
}
}

/// <summary>
///elementLoadFailures property type is uint32//
///</summary>
public uint ElementLoadFailures
{
get
{
return this.elementLoadFailures;
}
}

/// <summary>
///elementsLoaded property type is uint32//
///</summary>
public uint ElementsLoaded
{
get
{
return this.elementsLoaded;
}
}

/// <summary>
///gencount property type is uint32//
///</summary>
public uint Gencount
{
get
{
return this.gencount;
}
}

/// <summary>
///loadErrors property type is uint32//
///</summary>
public uint LoadErrors
{
get
{
return this.loadErrors;
}
}

/// <summary>
///loadWarnings property type is uint32//
///</summary>
public uint LoadWarnings
{
get
{
return this.loadWarnings;
}
}

/// <summary>
///mgmtPlaneVer property type is string
/// information regarding revision supported by Management CPU//
///</summary>
public string MgmtPlaneVer
{
get
{
return this.mgmtPlaneVer;
}
}

/// <summary>
///model property type is string
/// Model information from FRU of the physical unit.
///</summary>
public string Model
{
get
{
return this.model;
}
set
{
// Only model and this bit change here; rn and dn keep their old values, so MakeRn must be used to
// build a matching name.
this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_MODEL;
this.model = value;
}
}

/// <summary>
///promCardType property type is ushort
/// Manufacturing PROM card type.
///</summary>
public ushort PromCardType
{
get
{
return this.promCardType;
}
set
{
// This is the only writable property with a dirty flag that is neither a naming field nor
// inherited.
this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_PROMCARDTYPE;
this.promCardType = value;
}
}

/// <summary>
///revision property type is string
/// Revision information from FRU of the physical unit.
///</summary>
public string Revision
{
get
{
return this.revision;
}
set
{
this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_REVISION;
this.revision = value;
}
}

/// <summary>
///sacl among Constants. Possible regex representations are ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}.
///</summary>
public string Sacl
{
get
{
return this.sacl;
}
}

/// <summary>
///vendor property type is string
/// Vendor information from FRU of the physical unit.
///</summary>
public string Vendor
{
get
{
return this.vendor;
}
set
{
this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_VENDOR;
this.vendor = value;
}
}

/// <summary>
///Method for adding Managed Object
///</summary>
public void AddChild(ManagedObject mo)
{
// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
this.child.Add((UcsBase)mo);
}

/// <summary>
///Method intended for Framework use only.
///</summary>
public override void WriteXml (XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
{
// Supplies the fixed element name, so callers of this overload always get an
// equipmentMemoryUnitCapProvider element.
this.WriteXml (w, "equipmentMemoryUnitCapProvider", option);
}

/// <summary>
///Method intended for Framework use only.
///</summary>
public override void WriteXml (XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
{
// Under Dirty with nothing marked, no element is written at all, not even an empty one.
if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty && !this.IsDirty()) {
return;
}

w.WriteStartElement(localName);
// Under any option other than Dirty this attribute is written. Under Dirty it is written only when
// its bit is set.
if ((((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))))
{
w.WriteAttributeString("childAction", this.childAction);
}
// Read-only attributes are written only under the All option, never under Dirty, whatever the mask
// holds.
if (option == Calranex.Ucs.Core.WriteXmlOption.All)
{
w.WriteAttributeString("deleted", this.deleted);
}
if (option == Calranex.Ucs.Core.WriteXmlOption.All)
{
w.WriteAttributeString("deprecated", this.deprecated);
}
// The dn attribute uses bit 1 of the inherited mask.
if ((((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1u) != 0))))
{
w.WriteAttributeString("dn", this.dn);
}
if (option == Calranex.Ucs.Core.WriteXmlOption.All)
{
// XmlConvert gives culture-independent digits, for example 42 becomes "42". This matches the
// ToUInt32 parsing used in LoadFromXml.
w.WriteAttributeString("elementLoadFailures", System.Xml.XmlConvert.ToString(this.elementLoadFailures));
}
if (option == Calranex.Ucs.Core.WriteXmlOption.All)
{
w.WriteAttributeString("elementsLoaded", System.Xml.XmlConvert.ToString(this.elementsLoaded));
}
if (option == Calranex.Ucs.Core.WriteXmlOption.All)
{
w.WriteAttributeString("gencount", System.Xml.XmlConvert.ToString(this.gencount));
}
if (option == Calranex.Ucs.Core.WriteXmlOption.All)
{
w.WriteAttributeString("loadErrors", System.Xml.XmlConvert.ToString(this.loadErrors));
}
if (option == Calranex.Ucs.Core.WriteXmlOption.All)
{
w.WriteAttributeString("loadWarnings", System.Xml.XmlConvert.ToString(this.loadWarnings));
}
if (option == Calranex.Ucs.Core.WriteXmlOption.All)
{
w.WriteAttributeString("mgmtPlaneVer", this.mgmtPlaneVer);
}
if ((((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_MODEL) != 0))))
{
w.WriteAttributeString("model", this.model);
}
if ((((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0))))
{
w.WriteAttributeString("promCardType", System.Xml.XmlConvert.ToString(this.promCardType));
}
if ((((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_REVISION) != 0))))
{
w.WriteAttributeString("revision", this.revision);
}
// The rn attribute uses bit 2.
if ((((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2u) != 0))))
{
w.WriteAttributeString("rn", this.rn);
}
if (option == Calranex.Ucs.Core.WriteXmlOption.All)
{
w.WriteAttributeString("sacl", this.sacl);
}
// The status attribute uses bit 4.
if ((((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4u) != 0))))
{
w.WriteAttributeString("status", this.status);
}
if ((((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_VENDOR) != 0))))
{
w.WriteAttributeString("vendor", this.vendor);
}
// All extra properties share bit 8. Keys are stored capitalised on load and lowered again here, so
// an attribute "fooBar" is kept as "FooBar" and written back as "fooBar".
if ((((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8u) != 0))))
{
foreach(string key in this.xtraProperty.Keys) {
w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
}
}
// Children are written before the end tag, so they nest inside this element.
base.childWriteXml (w, option);
w.WriteEndElement ();
}

/// <summary>
///Method intended for Framework use only. Not Intended for Developers.//
///</summary>
//// @cond DEV
public override void LoadFromXml (XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
{
// This must be read first, because MoveToNextAttribute moves the reader onto an attribute node,
// where IsEmptyElement is false.
bool empty = r.IsEmptyElement;
// The same handle is passed down to every child loaded below.
this.SetHandle(handle);
while (r.MoveToNextAttribute()) {
try {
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
// A value such as "-1" or "abc" makes ToUInt32 throw. The catch below then stores the raw text in
// xtraProperty, and this field keeps its previous value.
this.elementLoadFailures = System.Xml.XmlConvert.ToUInt32( r.Value );
break;
case "elementsLoaded":
this.elementsLoaded = System.Xml.XmlConvert.ToUInt32( r.Value );
break;
case "gencount":
this.gencount = System.Xml.XmlConvert.ToUInt32( r.Value );
break;
case "loadErrors":
this.loadErrors = System.Xml.XmlConvert.ToUInt32( r.Value );
break;
case "loadWarnings":
this.loadWarnings = System.Xml.XmlConvert.ToUInt32( r.Value );
break;
case "mgmtPlaneVer":
this.mgmtPlaneVer = r.Value;
break;
case "model":
this.model = r.Value;
break;
case "promCardType":
this.promCardType = System.Xml.XmlConvert.ToUInt16( r.Value );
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
// Attribute names this class does not know are kept with the first letter capitalised, so WriteXml
// can write them back.
this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
break;
}
} catch (Exception) {
// A parse failure lands here, so the attribute is not lost: it is written back later as an extra
// property.
this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
}
}

// A self-closing element has no children and no end tag to consume, so reading stops here.
if (empty)
{
return;
}

// The loop ends at the first end-element node it reads; each start element becomes a child object.
while (r.Read())
{
if (r.NodeType == XmlNodeType.EndElement)
{
return;
}
if (r.NodeType == XmlNodeType.Element)
{
// ClassFactory picks the child's type from the element name. The child is added to the list before
// it loads its own attributes and subtree.
UcsBase Child = ClassFactory.CreateObject(r.Name);            child.Add(Child);
Child.LoadFromXml(r, handle);
}
}
}

    /// <summary>
    ///RN format: manufacturer-[Vendor]-model-[Model]-revision-[Revision]//
    ///</summary>
    public static string MakeRn(string vendor, string model, string revision)
    {
        // For example, MakeRn("A", "B", "C") gives "manufacturer-A-model-B-revision-C". Values are
        // inserted as they are, with no escaping of hyphens, and a null argument becomes an empty
        // segment.
        return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
    }
    
//// @endcond
}
}
