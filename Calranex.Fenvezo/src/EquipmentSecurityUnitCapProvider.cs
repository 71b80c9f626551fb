/*
 * Holds one capability-provider record as a managed object that round-trips through XML.
 * LoadFromXml fills its fields from an element's attributes and builds child objects from nested
 * elements, and WriteXml writes them back out. Static UcsPropertyMeta fields and Meta describe
 * each attribute and the object class itself. Writable properties set a bit in dirtyMask0 when
 * assigned, and WriteXml with the Dirty option uses those bits to emit only changed attributes,
 * while dn, rn, status and the extra properties use low bits this class never names. MakeRn builds
 * the relative name from vendor, model and revision, in the same shape as Meta's naming pattern.
 */
using Calranex.Ucs;
using Calranex.Ucs.Core;
using System;
using System.Xml;
namespace Calranex.Fenvezo {
    /// <summary>
    ///<p> Capability provider containing information about the capabilities of a particular FRU.</p>
    /// <p>Class Id:EquipmentSecurityUnitCapProvider</p>
    /// <p>Managed Object Meta property: Meta</p>
    ///</summary>
    public partial class EquipmentSecurityUnitCapProvider : FenvezoManagedObject {
        #region property metas
        /// <summary>
        /// Accepted spellings for the deleted attribute; DeletedMeta lists all four as its allowed
        /// values, so both the true/false and the yes/no forms appear there.
        /// </summary>
        public const string DELETED_FALSE = "false";
        public const string DELETED_NO = "no";
        public const string DELETED_TRUE = "true";
        public const string DELETED_YES = "yes";

        /// <summary>
        /// Same four spellings as the deleted constants, listed as the allowed values in
        /// DeprecatedMeta.
        /// </summary>
        public const string DEPRECATED_FALSE = "false";
        public const string DEPRECATED_NO = "no";
        public const string DEPRECATED_TRUE = "true";
        public const string DEPRECATED_YES = "yes";

        /// <summary>
        /// Deleted and the other read-only values below have no setters; they get values only from
        /// LoadFromXml and are written only when WriteXml runs with the Everything option.
        /// </summary>
        public static readonly UcsPropertyMeta DeletedMeta = new UcsPropertyMeta(
            "Deleted",
            "deleted",
            typeof(string),
            _VersionMeta.Version227b,
            UcsPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { DELETED_FALSE, DELETED_NO, DELETED_TRUE, DELETED_YES },
            new string[] { "0-4294967295" }
        );
        public static readonly UcsPropertyMeta DeprecatedMeta = new UcsPropertyMeta(
            "Deprecated",
            "deprecated",
            typeof(string),
            _VersionMeta.Version227b,
            UcsPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { DEPRECATED_FALSE, DEPRECATED_NO, DEPRECATED_TRUE, DEPRECATED_YES },
            new string[] { "0-4294967295" }
        );
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version227b,
            UcsPropertyMeta.AccessType.ReadOnly,
            0x0,
            0x100,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The counter metas declare typeof(uint), matching the XmlConvert.ToUInt32 parse in
        /// LoadFromXml; text that fails that parse is kept in xtraProperty instead of the field.
        /// </summary>
        public static readonly UcsPropertyMeta ElementLoadFailuresMeta = new UcsPropertyMeta(
            "ElementLoadFailures",
            "elementLoadFailures",
            typeof(uint),
            _VersionMeta.Version227b,
            UcsPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        public static readonly UcsPropertyMeta ElementsLoadedMeta = new UcsPropertyMeta(
            "ElementsLoaded",
            "elementsLoaded",
            typeof(uint),
            _VersionMeta.Version227b,
            UcsPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        public static readonly UcsPropertyMeta GencountMeta = new UcsPropertyMeta(
            "Gencount",
            "gencount",
            typeof(uint),
            _VersionMeta.Version227b,
            UcsPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        public static readonly UcsPropertyMeta LoadErrorsMeta = new UcsPropertyMeta(
            "LoadErrors",
            "loadErrors",
            typeof(uint),
            _VersionMeta.Version227b,
            UcsPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        public static readonly UcsPropertyMeta LoadWarningsMeta = new UcsPropertyMeta(
            "LoadWarnings",
            "loadWarnings",
            typeof(uint),
            _VersionMeta.Version227b,
            UcsPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        public static readonly UcsPropertyMeta MgmtPlaneVerMeta = new UcsPropertyMeta(
            "MgmtPlaneVer",
            "mgmtPlaneVer",
            typeof(string),
            _VersionMeta.Version227b,
            UcsPropertyMeta.AccessType.ReadOnly,
            0x0,
            0x1fe,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Model, Revision and Vendor are the three ReadWrite metas, and they are also the three
        /// parts MakeRn joins, so changing any one of them gives a different MakeRn result.
        /// </summary>
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta(
            "Model",
            "model",
            typeof(string),
            _VersionMeta.Version227b,
            UcsPropertyMeta.AccessType.ReadWrite,
            0x1,
            0x1fe,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Declared as ushort; LoadFromXml parses it with XmlConvert.ToUInt16, so text above 65535
        /// or below 0 throws and ends up as a raw string in xtraProperty.
        /// </summary>
        public static readonly UcsPropertyMeta PromCardTypeMeta = new UcsPropertyMeta(
            "PromCardType",
            "promCardType",
            typeof(ushort),
            _VersionMeta.Version227b,
            UcsPropertyMeta.AccessType.WriteOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta(
            "Revision",
            "revision",
            typeof(string),
            _VersionMeta.Version227b,
            UcsPropertyMeta.AccessType.ReadWrite,
            0x1,
            0x1fe,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version227b,
            UcsPropertyMeta.AccessType.ReadOnly,
            0x0,
            0x100,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern accepts up to five comma-separated tokens drawn from none, del, mod,
        /// addchild and cascade, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta(
            "Sacl",
            "sacl",
            typeof(string),
            _VersionMeta.Version311e,
            UcsPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern accepts up to four comma-separated tokens drawn from removed, created,
        /// modified and deleted, for example "created,modified"; the status field itself is
        /// inherited and WriteXml gates it on bit 0x4.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version227b,
            UcsPropertyMeta.AccessType.WriteOnly,
            null,
            null,
            @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta(
            "Vendor",
            "vendor",
            typeof(string),
            _VersionMeta.Version227b,
            UcsPropertyMeta.AccessType.ReadWrite,
            0x1,
            0x1fe,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        #endregion property metas

        #region Get property
        /// <summary>
        /// The setter marks bit 4 (FLD_MASK0_CHILDACTION) so that a Dirty write includes
        /// childAction; assigning the same value again still marks it.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
            set { this.dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }
        public string Deleted {
            get { return deleted; }
        }
        public string Deprecated {
            get { return deprecated; }
        }
        public uint ElementLoadFailures {
            get { return elementLoadFailures; }
        }
        public uint ElementsLoaded {
            get { return elementsLoaded; }
        }
        public uint Gencount {
            get { return gencount; }
        }
        public uint LoadErrors {
            get { return loadErrors; }
        }
        public uint LoadWarnings {
            get { return loadWarnings; }
        }
        public string MgmtPlaneVer {
            get { return mgmtPlaneVer; }
        }
        /// <summary>
        /// Each setter ORs its own bit into dirtyMask0 before storing the value; no code in this
        /// class clears the mask, so a bit stays set once a property has been assigned.
        /// </summary>
        public string Model {
            get { return model; }
            set { this.dirtyMask0 |= FLD_MASK0_MODEL; model = value; }
        }
        public ushort PromCardType {
            get { return promCardType; }
            set { this.dirtyMask0 |= FLD_MASK0_PROMCARDTYPE; promCardType = value; }
        }
        public string Revision {
            get { return revision; }
            set { this.dirtyMask0 |= FLD_MASK0_REVISION; revision = value; }
        }
        public string Sacl {
            get { return sacl; }
        }
        public string Vendor {
            get { return vendor; }
            set { this.dirtyMask0 |= FLD_MASK0_VENDOR; vendor = value; }
        }
        #endregion


        #region Constructor
        public EquipmentSecurityUnitCapProvider() { }
        #endregion

        #region Child Add function
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase;
        /// otherwise the object is appended as given, with no check on its class.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion

        #region Version
        /// <summary>
        /// 0x1ff sets bits 0 through 8 at once. Bits 0 to 3 are the ones WriteXml tests for dn, rn,
        /// status and the extra properties, and bits 4 to 8 are the five setter masks, so the next
        /// Dirty write emits every gated attribute.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 0x1ff;
        }
        #endregion

        #region Constant for Dirty Masks
        /// <summary>
        /// Bits 0 to 3 have no named constant; WriteXml tests them as the literals 0x1 (dn), 0x2
        /// (rn), 0x4 (status) and 0x8 (xtraProperty). A new writable property would need bit 9 or
        /// higher, and MarkDirty's value would have to grow to match.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x1u << 4;

        private const uint FLD_MASK0_MODEL = 0x1u << 5;

        private const uint FLD_MASK0_PROMCARDTYPE = 0x1u << 6;

        private const uint FLD_MASK0_REVISION = 0x1u << 7;

        private const uint FLD_MASK0_VENDOR = 0x1u << 8;

        /// <summary>
        /// The union of all nine bits, equal to the value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = 0x1ff;
        #endregion

        #region Fields
        private string childAction;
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
        public static string[] AccessPrivilege = {
        "",
        };


        #region Common Method
        /// <summary>
        /// Supplies this class's element name; the overload below does all the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Everything)
        {
            WriteXml(w, "equipmentSecurityUnitCapProvider", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Everything)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element,
            // and childWriteXml is never reached, so its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Gated attributes are written for any option other than Dirty, or in Dirty mode only
            // when their bit is set; the read-only attributes further down appear only with
            // Everything.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.Everything)
                w.WriteAttributeString("deleted", deleted);
            if (option == WriteXmlOption.Everything)
                w.WriteAttributeString("deprecated", deprecated);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Everything)
                w.WriteAttributeString("elementLoadFailures", System.Xml.XmlConvert.ToString(elementLoadFailures));
            if (option == WriteXmlOption.Everything)
                w.WriteAttributeString("elementsLoaded", System.Xml.XmlConvert.ToString(elementsLoaded));
            if (option == WriteXmlOption.Everything)
                w.WriteAttributeString("gencount", System.Xml.XmlConvert.ToString(gencount));
            if (option == WriteXmlOption.Everything)
                w.WriteAttributeString("loadErrors", System.Xml.XmlConvert.ToString(loadErrors));
            if (option == WriteXmlOption.Everything)
                w.WriteAttributeString("loadWarnings", System.Xml.XmlConvert.ToString(loadWarnings));
            if (option == WriteXmlOption.Everything)
                w.WriteAttributeString("mgmtPlaneVer", mgmtPlaneVer);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MODEL) != 0)
                w.WriteAttributeString("model", model);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0)
                w.WriteAttributeString("promCardType", System.Xml.XmlConvert.ToString(promCardType));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_REVISION) != 0)
                w.WriteAttributeString("revision", revision);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Everything)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0)
                w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VENDOR) != 0)
                w.WriteAttributeString("vendor", vendor);
            // The extra attributes collected by LoadFromXml are written with names passed through
            // CoreUtils.FirstCharLower, the counterpart of the FirstCharUpper used when they were
            // stored.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
            // Children are written inside this element after all of its attributes, before the
            // element is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before MoveToNextAttribute, because once the reader sits on an
            // attribute node IsEmptyElement reports false; the saved flag decides whether the
            // child loop may run.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored first and is then passed down unchanged to every child loaded
            // below.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try 
                {
                    // Attribute names are matched case-sensitively, and any name not listed falls
                    // to default and is kept in xtraProperty.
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
                            // XmlConvert throws on text that is not a number or is out of range
                            // for the type, which sends control to the catch below and leaves the
                            // field at its previous value.
                            elementLoadFailures = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "elementsLoaded":
                            elementsLoaded = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                    // This is reached when a conversion throws, so a malformed number is kept as
                    // text rather than aborting the load; for example, loadErrors="-1" leaves
                    // loadErrors unchanged and adds the value "-1" under the name FirstCharUpper
                    // gives "loadErrors".
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the nodes that follow it in the parent.
            if (isEmpty)
                return;
            // Text, comments and other non-element nodes are skipped. The loop returns at the
            // first EndElement it reads, which is this element's closing tag, provided each
            // child's LoadFromXml stops at its own closing tag as this one does.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The child's class is chosen by ClassFactory from the nested element's name.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so it remains in the collection even if
                // its own load throws.
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
        /// <summary>
        /// Joins the three values in the order used by Meta's naming pattern, with no escaping of
        /// "-"; for example, vendor "v1", model "m2" and revision "r3" give
        /// "manufacturer-v1-model-m2-revision-r3".
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            return String.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }
        #endregion

        #region Meta Information
        /// <summary>
        /// The third argument is the naming pattern that MakeRn reproduces, and the property array
        /// lists all 16 metas declared above; none of them is for childAction.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta(
            "EquipmentSecurityUnitCapProvider",
            "equipmentSecurityUnitCapProvider",
            "manufacturer-[Vendor]-model-[Model]-revision-[Revision]",
            _VersionMeta.Version227b,
            UcsMoMeta.AccessType.Implicit,
            new string[] {  "EquipmentFruVariant", "EquipmentManufacturingDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentServiceDef", "EquipmentSlotArrayRef", "FirmwareType", "FirmwareUpgradeConstraint", },
            new string[] { "" },
            new UcsPropertyMeta[] { DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta }
        );
        #endregion
    }
}
