/*
 * Holds one managed object's attributes as typed fields and moves them to and from XML. Setters on
 * Model, PromCardType, Revision, Vendor and ChildAction OR a bit into dirtyMask0. Under the Dirty
 * option, WriteXml reads those bits to emit only changed attributes, and MarkDirty sets every bit
 * at once. LoadFromXml assigns fields directly, so reading XML never changes the mask. It keeps
 * unknown or unparsable attributes in xtraProperty for WriteXml to emit again, and builds nested
 * children through ClassFactory. The static constructor builds every property meta before the
 * class Meta that lists them.
 */
using System;
using System.Xml;

using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Within this class, getter-only values such as Deleted, Gencount, MgmtPlaneVer and Sacl
    /// change only through LoadFromXml; callers can alter only the five properties that have
    /// setters.
    /// </summary>
    public class EquipmentStorageSasExpanderCapProvider : FenvezoManagedObject
    {
        /// <summary>
        /// Every meta field starts as null and is filled by the static constructor, which the
        /// runtime runs before any static member or instance of the class is used.
        /// </summary>
        public static readonly UcsPropertyMeta DeletedMeta = null;
        /// <summary>
        /// The four accepted spellings of the deleted flag; DeletedMeta lists them as its default
        /// values, and DeprecatedMeta does the same with the DEPRECATED_ set below.
        /// </summary>
        public const string DELETED_FALSE = "false";
        public const string DELETED_NO = "no";
        public const string DELETED_TRUE = "true";
        public const string DELETED_YES = "yes";


        public static readonly UcsPropertyMeta DeprecatedMeta = null;
        public const string DEPRECATED_FALSE = "false";
        public const string DEPRECATED_NO = "no";
        public const string DEPRECATED_TRUE = "true";
        public const string DEPRECATED_YES = "yes";


        public static readonly UcsPropertyMeta DnMeta = null;


        public static readonly UcsPropertyMeta ElementLoadFailuresMeta = null;


        public static readonly UcsPropertyMeta ElementsLoadedMeta = null;


        public static readonly UcsPropertyMeta GencountMeta = null;


        public static readonly UcsPropertyMeta LoadErrorsMeta = null;


        public static readonly UcsPropertyMeta LoadWarningsMeta = null;


        public static readonly UcsPropertyMeta MgmtPlaneVerMeta = null;


        public static readonly UcsPropertyMeta ModelMeta = null;


        public static readonly UcsPropertyMeta PromCardTypeMeta = null;


        public static readonly UcsPropertyMeta RevisionMeta = null;


        public static readonly UcsPropertyMeta RnMeta = null;


        public static readonly UcsPropertyMeta SaclMeta = null;


        public static readonly UcsPropertyMeta StatusMeta = null;


        public static readonly UcsPropertyMeta VendorMeta = null;


        /// <summary>
        /// Class-level metadata, assembled last in the static constructor from all sixteen property
        /// metas above.
        /// </summary>
        public static readonly UcsMoMeta Meta = null;
        /// <summary>
        /// WriteXml tests bits 0x1, 0x2, 0x4 and 0x8 of dirtyMask0 for dn, rn, status and the extra
        /// attributes, so the named bits for this class's own writable fields start at 0x10.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_MODEL = 0x20;
        private const uint FLD_MASK0_PROMCARDTYPE = 0x40;
        private const uint FLD_MASK0_REVISION = 0x80;
        private const uint FLD_MASK0_VENDOR = 0x100;
        /// <summary>
        /// 0x1FF is the union of all nine bits from 0x1 through 0x100, so MarkDirty flags every
        /// guarded attribute, including dn, rn, status and the extras.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FF;

        public static string[] AccessPrivilege = { "" };

        #region Lifecycle Methods
        public EquipmentStorageSasExpanderCapProvider()
        {}

        /// <summary>
        /// Meta must be built after the property metas: its PropertyMetaList array captures the
        /// field values current at that moment, so building it first would leave nulls in the list.
        /// </summary>
        static EquipmentStorageSasExpanderCapProvider() {
            // Deleted and Deprecated are read-only strings with no mask positions; their
            // defaultValues hold the four flag spellings.
            DeletedMeta = new UcsPropertyMeta(propInfo: "Deleted", propCliCName: "deleted", propType: typeof(string), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.ReadOnly, maskPosition1: null, maskPosition2: null, regexPattern: null, defaultValues: new[] { DELETED_FALSE, DELETED_NO, DELETED_TRUE, DELETED_YES }, valueRange: new[] { "0-4294967295" });
            DeprecatedMeta = new UcsPropertyMeta(propInfo: "Deprecated", propCliCName: "deprecated", propType: typeof(string), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.ReadOnly, maskPosition1: null, maskPosition2: null, regexPattern: null, defaultValues: new[] { DEPRECATED_FALSE, DEPRECATED_NO, DEPRECATED_TRUE, DEPRECATED_YES }, valueRange: new[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta(propInfo: "Dn", propCliCName: "dn", propType: typeof(string), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.ReadOnly, maskPosition1: (uint)0, maskPosition2: FLD_MASK0_VENDOR, regexPattern: null, defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });
            ElementLoadFailuresMeta = new UcsPropertyMeta(propInfo: "ElementLoadFailures", propCliCName: "elementLoadFailures", propType: typeof(uint), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.ReadOnly, maskPosition1: null, maskPosition2: null, regexPattern: null, defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });
            ElementsLoadedMeta = new UcsPropertyMeta(propInfo: "ElementsLoaded", propCliCName: "elementsLoaded", propType: typeof(uint), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.ReadOnly, maskPosition1: null, maskPosition2: null, regexPattern: null, defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });
            GencountMeta = new UcsPropertyMeta(propInfo: "Gencount", propCliCName: "gencount", propType: typeof(uint), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.ReadOnly, maskPosition1: null, maskPosition2: null, regexPattern: null, defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });
            LoadErrorsMeta = new UcsPropertyMeta(propInfo: "LoadErrors", propCliCName: "loadErrors", propType: typeof(uint), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.ReadOnly, maskPosition1: null, maskPosition2: null, regexPattern: null, defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });
            LoadWarningsMeta = new UcsPropertyMeta(propInfo: "LoadWarnings", propCliCName: "loadWarnings", propType: typeof(uint), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.ReadOnly, maskPosition1: null, maskPosition2: null, regexPattern: null, defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });
            MgmtPlaneVerMeta = new UcsPropertyMeta(propInfo: "MgmtPlaneVer", propCliCName: "mgmtPlaneVer", propType: typeof(string), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.ReadOnly, maskPosition1: (uint)0, maskPosition2: (uint)510, regexPattern: null, defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });
            // Model, Revision and Vendor use AccessType.Rn. They are the three values filled into
            // the bracketed placeholders of Meta's Namespace and passed to MakeRn.
            ModelMeta = new UcsPropertyMeta(propInfo: "Model", propCliCName: "model", propType: typeof(string), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.Rn, maskPosition1: (uint)1, maskPosition2: (uint)510, regexPattern: null, defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });
            // PromCardType is ReadWrite and typed ushort. LoadFromXml parses it with ToUInt16, so
            // text such as "70000" overflows and ends up in xtraProperty instead.
            PromCardTypeMeta = new UcsPropertyMeta(propInfo: "PromCardType", propCliCName: "promCardType", propType: typeof(ushort), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.ReadWrite, maskPosition1: null, maskPosition2: null, regexPattern: null, defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });
            RevisionMeta = new UcsPropertyMeta(propInfo: "Revision", propCliCName: "revision", propType: typeof(string), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.Rn, maskPosition1: (uint)1, maskPosition2: (uint)510, regexPattern: null, defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta(propInfo: "Rn", propCliCName: "rn", propType: typeof(string), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.ReadOnly, maskPosition1: (uint)0, maskPosition2: FLD_MASK0_VENDOR, regexPattern: null, defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });
            // The pattern describes a comma-joined list of up to five items from none, del, mod,
            // addchild and cascade, such as "del,mod,cascade". Sacl carries a later version tag
            // than the other properties.
            SaclMeta = new UcsPropertyMeta(propInfo: "Sacl", propCliCName: "sacl", propType: typeof(string), version: _VersionMeta.Version311e, access: UcsPropertyMeta.AccessType.ReadOnly, maskPosition1: null, maskPosition2: null, regexPattern: @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });
            // Status takes up to four of removed, created, modified and deleted, joined by commas,
            // such as "created,modified".
            StatusMeta = new UcsPropertyMeta(propInfo: "Status", propCliCName: "status", propType: typeof(string), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.ReadWrite, maskPosition1: null, maskPosition2: null, regexPattern: @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });
            VendorMeta = new UcsPropertyMeta(propInfo: "Vendor", propCliCName: "vendor", propType: typeof(string), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.Rn, maskPosition1: (uint)1, maskPosition2: (uint)510, regexPattern: null, defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });

            // Namespace is the rn template. Vendor "V", model "M" and revision "R" give
            // "manufacturer-V-model-M-revision-R", the same string MakeRn builds.
            Meta = new UcsMoMeta(ClassId: "EquipmentStorageSasExpanderCapProvider", XmlString: "equipmentStorageSasExpanderCapProvider", Namespace: "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", Version: _VersionMeta.Version226a, AccessDefinition: UcsMoMeta.AccessType.Write, ImpliesClasses: new string[] { "EquipmentFruVariant", "EquipmentManufacturingDef", "EquipmentOnboardDeviceDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentServiceDef", "EquipmentSlotArrayRef", "EquipmentStorageSasExpanderDef", "FirmwareType", "FirmwareUpgradeConstraint" }, ImplementsClasses: new string[] { "" }, PropertyMetaList: new UcsPropertyMeta[] { DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta });
        }

        /// <summary>
        /// Assigns rather than ORs, so afterwards a Dirty write emits every guarded attribute and
        /// all extras. Nothing in this class clears bits again.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The setter flags bit 0x10, so a changed child action is sent under Dirty even when no
        /// other field changed.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
            set {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        private string childAction;

        /// <summary>
        /// Its value comes only from the deleted attribute in LoadFromXml, and WriteXml writes it
        /// back only under Normal.
        /// </summary>
        public string Deleted {
            get {
                return deleted;
            }
        }

        public string Deprecated {
            get {
                return deprecated;
            }
        }

        /// <summary>
        /// This and the other uint counters stay 0 until LoadFromXml parses them. A malformed value
        /// throws before assignment, so the field keeps its previous value.
        /// </summary>
        public uint ElementLoadFailures {
            get {
                return elementLoadFailures;
            }
        }

        public uint ElementsLoaded {
            get {
                return elementsLoaded;
            }
        }

        public uint Gencount {
            get {
                return gencount;
            }
        }

        public uint LoadErrors {
            get {
                return loadErrors;
            }
        }

        public uint LoadWarnings {
            get {
                return loadWarnings;
            }
        }

        public string MgmtPlaneVer {
            get {
                return mgmtPlaneVer;
            }
        }

        /// <summary>
        /// Setting Model ORs in 0x20. Starting from a zero mask and also setting Vendor gives
        /// 0x120, so a Dirty write emits only the model and vendor attributes.
        /// </summary>
        public string Model {
            get {
                return model;
            }
            set {
                dirtyMask0 |= FLD_MASK0_MODEL;
                model = value;
            }
        }

        public ushort PromCardType {
            get {
                return promCardType;
            }
            set {
                dirtyMask0 |= FLD_MASK0_PROMCARDTYPE;
                promCardType = value;
            }
        }

        public string Revision {
            get {
                return revision;
            }
            set {
                dirtyMask0 |= FLD_MASK0_REVISION;
                revision = value;
            }
        }

        public string Sacl {
            get {
                return sacl;
            }
        }

        public string Vendor {
            get {
                return vendor;
            }
            set {
                dirtyMask0 |= FLD_MASK0_VENDOR;
                vendor = value;
            }
        }

        /// <summary>
        /// Backing fields for the attributes. LoadFromXml writes them directly, bypassing the
        /// setters, which keeps loaded values out of dirtyMask0.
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
        private ushort promCardType;
        private string revision;
        private string sacl;
        private string vendor;
        #endregion

        #region Methods
        /// <summary>
        /// Casts to UcsBase before adding, so a ManagedObject that is not a UcsBase throws
        /// InvalidCastException. Adding a child leaves dirtyMask0 unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }
        #endregion

        #region Utility methods
        /// <summary>
        /// Joins the three naming values in vendor, model, revision order. String.Format renders
        /// null as empty, so (null, "M", "R") gives "manufacturer--model-M-revision-R".
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            return String.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }

        /// <summary>
        /// Supplies the class's own element name; the overload below does all the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "equipmentStorageSasExpanderCapProvider", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Under Dirty, an unchanged object writes no element at all, not even an empty one,
            // and its children are skipped with it because childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // Guarded attributes are written under every option except Dirty, and under Dirty only
            // when their bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
                w.WriteAttributeString("childAction", childAction);
            }

            // Read-only attributes appear only under Normal, so any other option, Dirty included,
            // omits them.
            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("deleted", deleted);
            }

            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("deprecated", deprecated);
            }

            // Bits 0x1, 0x2 and 0x4 guard dn, rn and status, which are not declared in this class;
            // within it, only MarkDirty sets those bits.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) {
                w.WriteAttributeString("dn", dn);
            }

            if(option == WriteXmlOption.Normal) {
                // Numbers go through XmlConvert, which formats them culture-independently, so 12
                // is always written as "12".
                w.WriteAttributeString("elementLoadFailures", XmlConvert.ToString(elementLoadFailures));
            }

            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("elementsLoaded", XmlConvert.ToString(elementsLoaded));
            }

            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("gencount", XmlConvert.ToString(gencount));
            }

            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("loadErrors", XmlConvert.ToString(loadErrors));
            }

            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("loadWarnings", XmlConvert.ToString(loadWarnings));
            }

            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("mgmtPlaneVer", mgmtPlaneVer);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MODEL) != 0) {
                w.WriteAttributeString("model", model);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0) {
                w.WriteAttributeString("promCardType", XmlConvert.ToString(promCardType));
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_REVISION) != 0) {
                w.WriteAttributeString("revision", revision);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) {
                w.WriteAttributeString("rn", rn);
            }

            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("sacl", sacl);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", status);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VENDOR) != 0) {
                w.WriteAttributeString("vendor", vendor);
            }

            // Bit 0x8 governs all extra attributes as one group: under Dirty they are written
            // together or not at all.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
                foreach (var xtraEntry in xtraProperty) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraEntry.Key), xtraEntry.Value);
                }
            }

            // Children are written inside this element before its end tag, and they receive the
            // same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before moving to the attributes. On an attribute node, IsEmptyElement
            // reports false, so a self-closing element would send the child loop below past this
            // element's end.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(handle);
 
            // Attribute names are matched exactly and case-sensitively, and every value is
            // assigned straight to its field.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                        // ToUInt32 throws on text such as "-1" or "4294967296". The catch below
                        // then keeps the raw text as an extra attribute, and the field stays as it
                        // was.
                        elementLoadFailures = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "elementsLoaded":
                        elementsLoaded = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "gencount":
                        gencount = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "loadErrors":
                        loadErrors = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "loadWarnings":
                        loadWarnings = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "mgmtPlaneVer":
                        mgmtPlaneVer = r.Value;
                        break;
                    case "model":
                        model = r.Value;
                        break;
                    case "promCardType":
                        promCardType = XmlConvert.ToUInt16(r.Value);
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
                        // Unrecognized names are stored with their first character raised, so
                        // WriteXml can emit them again under the 0x8 group.
                        xtraProperty.Add(key: CoreUtils.FirstCharUpper(r.Name), value: r.Value);
                        break;
                    }
                } catch {
                        // Reached when a conversion fails. The raw string is kept the same way as
                        // an unknown attribute, and the loop goes on with the next attribute.
                        xtraProperty.Add(key: CoreUtils.FirstCharUpper(r.Name), value: r.Value);
                }
            }
 
            // A self-closing element has no children and no end tag to consume.
            if (isEmpty) {
                return;
            }

            // Each child's LoadFromXml must leave the reader on that child's own end tag, as this
            // method does. That way the next EndElement seen here is this element's closing tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name selects the child's class. The child is added to the list
                // before it loads, and it receives the same handle.
                UcsBase _childObject = ClassFactory.CreateObject(className: r.Name);
                child.Add(item: _childObject);
                _childObject.LoadFromXml(r, handle);
            }
        }

        #endregion
    } // End Class
} // End Namespace
