/*
 * Represents one host-interface capability provider record as a managed object that can be read
 * from and written back to XML while tracking which fields changed. LoadFromXml copies each
 * attribute into a typed field. It keeps any attribute it does not know, or cannot parse, in
 * xtraProperty, then builds and loads child objects from nested elements. The writable setters
 * flag bits in dirtyMask0, so WriteXml with the Dirty option emits only those flagged attributes,
 * while the All option emits every field. The static constructor builds the property and class
 * metadata, whose naming pattern matches the string MakeRn produces.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;
namespace Calranex.Fenvezo
{
    /// <summary>
    /// Vendor, model and revision are the naming properties, so they identify an instance; the
    /// remaining counters and flags are only read from XML, and only the All option writes them
    /// back.
    /// </summary>
    public class EquipmentHostIfCapProvider : FenvezoManagedObject
    {
        /// <summary>
        /// The allowed values of the deleted attribute, matching the value list passed to
        /// DeletedMeta; the Deprecated constants below do the same for DeprecatedMeta.
        /// </summary>
        public const string DELETED_FALSE = "false";
        public const string DELETED_NO = "no";
        public const string DELETED_TRUE = "true";
        public const string DELETED_YES = "yes";
        public const string DEPRECATED_FALSE = "false";
        public const string DEPRECATED_NO = "no";
        public const string DEPRECATED_TRUE = "true";
        public const string DEPRECATED_YES = "yes";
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
        /// Each FLD_MASK0 bit marks one field in dirtyMask0; bits 1, 2, 4 and 8 are tested in
        /// WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;
        private const uint FLD_MASK0_MODEL = 32;
        private const uint FLD_MASK0_PROMCARDTYPE = 64;
        private const uint FLD_MASK0_REVISION = 128;
        private const uint FLD_MASK0_VENDOR = 256;
        /// <summary>
        /// 511 is the OR of all nine bits from 1 through 256, so it covers every tracked field.
        /// </summary>
        private const uint FLD_MASK0 = 511;
        public static string[] AccessPrivilege;
        private string childAction;
        private string deleted;
        private string deprecated;
        /// <summary>
        /// These counters default to 0, so an element that lacks one still writes "0" under the All
        /// option.
        /// </summary>
        private uint elementLoadFailures;
        private uint elementsLoaded;
        private uint gencount;
        private uint loadErrors;
        private uint loadWarnings;
        private string mgmtPlaneVer;
        private string model;
        /// <summary>
        /// Held as ushort, so an attribute value above 65535 fails to parse and is kept as an extra
        /// property instead.
        /// </summary>
        private ushort promCardType;
        private string revision;
        private string sacl;
        private string vendor;
        /// <summary>
        /// Sets every tracked bit, so the next Dirty write emits dn, rn, status, the extra
        /// properties and all writable fields, as if each had been set.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 511;
        }
        /// <summary>
        /// Setting this flags bit 16, so a Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= 16;
                this.childAction = value;
            }
        }
        public string Deleted
        {
            get
            {
                return this.deleted;
            }
        }
        public string Deprecated
        {
            get
            {
                return this.deprecated;
            }
        }
        public uint ElementLoadFailures
        {
            get
            {
                return this.elementLoadFailures;
            }
        }
        public uint ElementsLoaded
        {
            get
            {
                return this.elementsLoaded;
            }
        }
        public uint Gencount
        {
            get
            {
                return this.gencount;
            }
        }
        public uint LoadErrors
        {
            get
            {
                return this.loadErrors;
            }
        }
        public uint LoadWarnings
        {
            get
            {
                return this.loadWarnings;
            }
        }
        public string MgmtPlaneVer
        {
            get
            {
                return this.mgmtPlaneVer;
            }
        }
        /// <summary>
        /// Setting a naming property flags only its own bit; rn is not rebuilt here, and MakeRn is
        /// the method that composes it from vendor, model and revision.
        /// </summary>
        public string Model
        {
            get
            {
                return this.model;
            }
            set
            {
                this.dirtyMask0 |= 32;
                this.model = value;
            }
        }
        public ushort PromCardType
        {
            get
            {
                return this.promCardType;
            }
            set
            {
                this.dirtyMask0 |= 64;
                this.promCardType = value;
            }
        }
        public string Revision
        {
            get
            {
                return this.revision;
            }
            set
            {
                this.dirtyMask0 |= 128;
                this.revision = value;
            }
        }
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        public string Vendor
        {
            get
            {
                return this.vendor;
            }
            set
            {
                this.dirtyMask0 |= 256;
                this.vendor = value;
            }
        }
        /// <summary>
        /// The cast assumes the object derives from UcsBase; any other ManagedObject throws
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        /// <summary>
        /// Writes the element under the class's XML name, the same name used in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "equipmentHostIfCapProvider", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When the Dirty option finds no change, nothing is written, including the child
            // objects.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            {
                // Each attribute follows one of two rules. Fields that can be set (childAction,
                // dn, model, promCardType, revision, rn, status, vendor) are written under any
                // option except Dirty, and under Dirty only when their bit is set. Read-only
                // fields are written only under All. An unset string field is written as an empty
                // attribute.
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 16) != 0)
                    w.WriteAttributeString("childAction", this.childAction);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("deleted", this.deleted);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("deprecated", this.deprecated);
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0)
                    w.WriteAttributeString("dn", this.dn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("elementLoadFailures", XmlConvert.ToString(this.elementLoadFailures));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("elementsLoaded", XmlConvert.ToString(this.elementsLoaded));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("gencount", XmlConvert.ToString(this.gencount));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("loadErrors", XmlConvert.ToString(this.loadErrors));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("loadWarnings", XmlConvert.ToString(this.loadWarnings));
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("mgmtPlaneVer", this.mgmtPlaneVer);
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 32) != 0)
                    w.WriteAttributeString("model", this.model);
                // Numbers go through XmlConvert so that the text matches the culture-independent
                // form that LoadFromXml parses back.
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 64) != 0)
                    w.WriteAttributeString("promCardType", XmlConvert.ToString(this.promCardType));
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 128) != 0)
                    w.WriteAttributeString("revision", this.revision);
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0)
                    w.WriteAttributeString("rn", this.rn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("sacl", this.sacl);
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0)
                    w.WriteAttributeString("status", status);
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 256) != 0)
                    w.WriteAttributeString("vendor", this.vendor);
            }
            // Extra properties share bit 8; keys that were stored through FirstCharUpper on load
            // are written back through FirstCharLower.
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0)
            {
                foreach (string x in this.xtraProperty.Keys)
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(x), this.xtraProperty[x]);
            }
            // Children are written inside this element, before its end tag.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // IsEmptyElement must be read while the reader is still on the element node, since
            // MoveToNextAttribute then positions it on attributes. An empty element such as a
            // self-closing tag has no children to read.
            bool mtLeastOneAttributeRead = r.IsEmptyElement;
            // The handle is stored here and is also passed to every child created below.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Only these exact, case-sensitive attribute names go to typed fields; any
                    // other name falls to default.
                    switch (r.Name)
                    {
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
                            // XmlConvert.ToUInt32 throws on text that is not a number or is out of
                            // range. The catch below then keeps the raw text; for example
                            // gencount="-1" ends up under the key "Gencount" with value "-1".
                            this.elementLoadFailures = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "elementsLoaded":
                            this.elementsLoaded = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "gencount":
                            this.gencount = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "loadErrors":
                            this.loadErrors = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "loadWarnings":
                            this.loadWarnings = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mgmtPlaneVer":
                            this.mgmtPlaneVer = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "promCardType":
                            this.promCardType = XmlConvert.ToUInt16(r.Value);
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
                            // Unknown attributes are kept so that they can be written back later
                            // rather than lost.
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A value that failed conversion is stored under the same key form as an
                    // unknown attribute; the typed field keeps its earlier value, which is 0 on a
                    // new object.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content, so the method returns before advancing the
            // reader.
            if (mtLeastOneAttributeRead == true)
                return;
            // This loop consumes content until this element's end tag. Each child element reads
            // through its own end tag, so the EndElement seen here belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Whitespace, text and comments between children are skipped; only element nodes
                // become child objects.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                {
                    // The element's name selects the class to build. The child is added before it
                    // loads, and LoadFromXml moves the reader through the child's subtree.
                    Calranex.Ucs.Core.UcsBase b = Calranex.Fenvezo.ClassFactory.CreateObject(r.Name);
                    this.child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// Matches the naming pattern in Meta; for example, MakeRn("v1", "m2", "r3") returns
        /// "manufacturer-v1-model-m2-revision-r3". The parts are inserted as given, with no
        /// escaping.
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }
        public EquipmentHostIfCapProvider() :
            base()
        {
        }
        /// <summary>
        /// Builds all property metadata before Meta, because the Meta constructor receives these
        /// objects in its property array.
        /// </summary>
        static EquipmentHostIfCapProvider()
        {
            // The value list given here is the same set of four strings as the DELETED_ constants.
            DeletedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Deleted", "deleted", typeof(string), Calranex.Fenvezo._VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
            DeprecatedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Deprecated", "deprecated", typeof(string), Calranex.Fenvezo._VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), Calranex.Fenvezo._VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            ElementLoadFailuresMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            ElementsLoadedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            GencountMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Gencount", "gencount", typeof(uint), Calranex.Fenvezo._VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            LoadErrorsMeta = new Calranex.Ucs.Core.UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            LoadWarningsMeta = new Calranex.Ucs.Core.UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            MgmtPlaneVerMeta = new Calranex.Ucs.Core.UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), Calranex.Fenvezo._VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
            // Model, Revision and Vendor are marked Naming, which matches the three placeholders
            // in Meta's naming pattern.
            ModelMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Model", "model", typeof(string), Calranex.Fenvezo._VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[] {  }, new string[] { "0-4294967295" });
            PromCardTypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), Calranex.Fenvezo._VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            RevisionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Revision", "revision", typeof(string), Calranex.Fenvezo._VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), Calranex.Fenvezo._VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            // The pattern accepts a comma-separated list of up to five entries taken from none,
            // del, mod, addchild and cascade, and also accepts an empty string.
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), Calranex.Fenvezo._VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            // The pattern accepts a comma-separated list of up to four entries taken from removed,
            // created, modified and deleted, and also accepts an empty string.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), Calranex.Fenvezo._VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            VendorMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Vendor", "vendor", typeof(string), Calranex.Fenvezo._VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[] {  }, new string[] { "0-4294967295" });
            // The naming pattern uses bracketed property names that MakeRn fills in order. The
            // string array names the child classes this object lists, and the last array registers
            // every property metadata built above.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("EquipmentHostIfCapProvider", "equipmentHostIfCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", Calranex.Fenvezo._VersionMeta.Version101e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] { "EquipmentFruVariant", "EquipmentManufacturingDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentServiceDef", "EquipmentSlotArrayRef", "FirmwareType", "FirmwareUpgradeConstraint" }, new string[] { "" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta });
            AccessPrivilege = new string[] { "" };
        }
    }
}
