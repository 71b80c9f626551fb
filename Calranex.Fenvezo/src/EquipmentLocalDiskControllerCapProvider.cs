/*
 * Holds one storage-controller capability record as a managed object and moves it to and from XML.
 * LoadFromXml copies the attributes of an XML element into typed fields and builds child objects
 * from nested elements. WriteXml sends them back out as one element, using the chosen option to
 * pick which attributes appear. Property setters, MarkDirty and WriteXml share dirtyMask0, whose
 * bits record which writable attributes have changed since load. A static constructor builds the
 * per-property and per-class metadata once, before the class is first used.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    #region CLASS : EquipmentLocalDiskControllerCapProvider
    /// <summary>
    /// Only ChildAction, Model, PromCardType, Revision and Vendor can be set here; every other
    /// value can only come from LoadFromXml.
    /// </summary>
    public class EquipmentLocalDiskControllerCapProvider : FenvezoManagedObject
    {
        #region fenvezo property constants
        /// <summary>
        /// Defined values for property CardType.
        /// </summary>
        public const string CARD_TYPE_FLASH = "FLASH";
        /// <summary>
        /// These string groups are the allowed-value lists handed to each property's metadata in
        /// the static constructor; LoadFromXml stores incoming text as it is and does not check it
        /// against them.
        /// </summary>
        public const string CARD_TYPE_NVME = "NVME";
        public const string CARD_TYPE_SAS = "SAS";
        /// <summary>
        /// Defined values for property ContainmentMethod.
        /// </summary>
        public const string CONTAINMENT_METHOD_CHASSIS_ENCLOSURE = "chassis-enclosure";
        public const string CONTAINMENT_METHOD_COMPUTE_ENCLOSURE = "compute-enclosure";
        public const string CONTAINMENT_METHOD_CONTROLLER = "controller";
        /// <summary>
        /// Defined values for property ControllerMode.
        /// </summary>
        public const string CONTROLLER_MODE_AHCI = "AHCI";
        public const string CONTROLLER_MODE_HBA = "HBA";
        public const string CONTROLLER_MODE_NVME = "NVME";
        public const string CONTROLLER_MODE_PHBA = "PHBA";
        public const string CONTROLLER_MODE_PRAID = "PRAID";
        public const string CONTROLLER_MODE_RAID = "RAID";
        public const string CONTROLLER_MODE_SWRAID = "SWRAID";
        public const string CONTROLLER_MODE_XSDS = "XSDS";
        public const string CONTROLLER_MODE_UNKNOWN = "unknown";
        /// <summary>
        /// Defined values for property ControllerType.
        /// </summary>
        public const string CONTROLLER_TYPE_EXTERNAL = "external";
        public const string CONTROLLER_TYPE_INTERNAL = "internal";
        /// <summary>
        /// Defined values for property Deleted.
        /// </summary>
        public const string DELETED_FALSE = "false";
        /// <summary>
        /// Deleted and Deprecated each accept both true/false and yes/no spellings; their metadata
        /// lists the same four literals rather than these constants.
        /// </summary>
        public const string DELETED_NO = "no";
        public const string DELETED_TRUE = "true";
        public const string DELETED_YES = "yes";
        /// <summary>
        /// Defined values for property Deprecated.
        /// </summary>
        public const string DEPRECATED_FALSE = "false";
        public const string DEPRECATED_NO = "no";
        public const string DEPRECATED_TRUE = "true";
        public const string DEPRECATED_YES = "yes";
        /// <summary>
        /// Defined values for property Form.
        /// </summary>
        public const string FORM_EMBEDDED = "embedded";
        public const string FORM_MEZZANINE = "mezzanine";
        public const string FORM_NONE = "none";
        public const string FORM_ON_BOARD = "on-board";
        public const string FORM_PCI = "pci";
        /// <summary>
        /// Defined values for property OnBoardMemorySize.
        /// </summary>
        public const string ON_BOARD_MEMORY_SIZE_UNKNOWN = "unknown";
        #endregion

        #region fenvezo metadata
        /// <summary>
        /// MO Meta information.
        /// </summary>
        public static readonly UcsPropertyMeta CardTypeMeta;
        /// <summary>
        /// Each metadata field is assigned exactly once, in the static constructor, and that same
        /// object is also placed in Meta's property array.
        /// </summary>
        public static readonly UcsPropertyMeta ContainmentMethodMeta;
        public static readonly UcsPropertyMeta ControllerModeMeta;
        public static readonly UcsPropertyMeta ControllerTypeMeta;
        public static readonly UcsPropertyMeta DeletedMeta;
        public static readonly UcsPropertyMeta DeprecatedMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta ElementLoadFailuresMeta;
        public static readonly UcsPropertyMeta ElementsLoadedMeta;
        public static readonly UcsPropertyMeta FormMeta;
        public static readonly UcsPropertyMeta GencountMeta;
        public static readonly UcsPropertyMeta InternalportsMeta;
        public static readonly UcsPropertyMeta LoadErrorsMeta;
        public static readonly UcsPropertyMeta LoadWarningsMeta;
        public static readonly UcsPropertyMeta MgmtPlaneVerMeta;
        public static readonly UcsPropertyMeta ModelMeta;
        public static readonly UcsPropertyMeta OnBoardMemorySizeMeta;
        public static readonly UcsPropertyMeta PromCardTypeMeta;
        public static readonly UcsPropertyMeta RevisionMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VendorMeta;

        /// <summary>
        /// Ties together the element name, the naming pattern and all twenty-three property
        /// metadata objects built below.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Unlike the metadata fields this array is not readonly; the static constructor fills it
        /// with a single empty string.
        /// </summary>
        public static string[] AccessPrivilege;
        #endregion

        #region union of flags for MO properties
        /// <summary>
        /// Bits 1, 2, 4 and 8 are not named here but are tested in WriteXml for dn, rn, status and
        /// the extra-property set, so the named flags start at 16.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 16u; // childAction
        const uint FLD_MASK0_MODEL = 32u; // model
        const uint FLD_MASK0_PROMCARDTYPE = 64u; // promCardType
        const uint FLD_MASK0_REVISION = 128u; // revision
        const uint FLD_MASK0_VENDOR = 256u; // vendor
        /// <summary>
        /// This is the union of all nine bits: 1+2+4+8+16+32+64+128+256 = 511.
        /// </summary>
        const uint FLD_MASK0 = 511u;

        public override void MarkDirty()
        {
            // Setting every bit makes a later DirtyOnly write emit every maskable attribute, just
            // as if each one had been changed through its setter.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion related to dirty mask.

        #region properties declaration section
        /// <summary>
        /// LoadFromXml assigns these fields directly rather than through the setters, so loading
        /// never sets dirty bits; string fields stay null and numeric fields stay 0 for any
        /// attribute that is absent.
        /// </summary>
        string cardType;
        string childAction;
        string containmentMethod;
        string controllerMode;
        string controllerType;
        string deleted;
        string deprecated;
        uint elementLoadFailures;
        uint elementsLoaded;
        string form;
        uint gencount;
        uint internalports;
        uint loadErrors;
        uint loadWarnings;
        string mgmtPlaneVer;
        string model;
        string onBoardMemorySize;
        /// <summary>
        /// This is the only 16-bit field, so its XML text must fit 0 to 65535 or parsing fails.
        /// </summary>
        ushort promCardType;
        string revision;
        string sacl;
        string vendor;
        #region class Properties
        /// <summary>
        /// The get-only properties just return whatever text or number LoadFromXml last stored.
        /// </summary>
        public string CardType { get { return cardType; } }
        /// <summary>
        /// This is narrower than public, but like the other setters it still marks its bit, so a
        /// DirtyOnly write will include childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        public string ContainmentMethod { get { return containmentMethod; } }
        public string ControllerMode { get { return controllerMode; } }
        public string ControllerType { get { return controllerType; } }
        public string Deleted { get { return deleted; } }
        public string Deprecated { get { return deprecated; } }
        public uint ElementLoadFailures { get { return elementLoadFailures; } }
        public uint ElementsLoaded { get { return elementsLoaded; } }
        public string Form { get { return form; } }
        public uint Gencount { get { return gencount; } }
        public uint Internalports { get { return internalports; } }
        public uint LoadErrors { get { return loadErrors; } }
        public uint LoadWarnings { get { return loadWarnings; } }
        public string MgmtPlaneVer { get { return mgmtPlaneVer; } }
        public string Model 
        { 
            get
            {
                return model;
            }
            set
            {
                // The bit is ORed in even when the new value equals the old one, so any assignment
                // makes the attribute count as changed.
                dirtyMask0 |= FLD_MASK0_MODEL;
                model = value;
            }
        }
        public string OnBoardMemorySize { get { return onBoardMemorySize; } }
        public ushort PromCardType 
        { 
            get
            {
                return promCardType;
            }
            set
            {
                // This marks bit 64, which gates promCardType in a DirtyOnly write.
                dirtyMask0 |= FLD_MASK0_PROMCARDTYPE;
                promCardType = value;
            }
        }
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
        public string Sacl { get { return sacl; } }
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
        #endregion Class properties
        #endregion properties declaration section


        /// <summary>
        /// Add ManagedObject without version check.
        /// </summary>
        /// <param name="mo">
        /// Child object to be added.
        /// </param>
        public void AddChild(ManagedObject mo) 
        { 
            // The object goes straight into the base child list and dirtyMask0 is left untouched;
            // it is written later by childWriteXml.
            base.child.Add(mo);
        }

        #region xml methods

        /// <summary>
        /// Writes the xml.
        /// </summary>
        /// <param name="w">XmlWriter instance</param>
        /// <param name="option">Xml serialize option</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // This overload fixes the element name; the other overload lets a caller write the
            // same attributes under a different name.
            WriteXml(w, "equipmentLocalDiskControllerCapProvider", option);
        }

        /// <summary>
        /// Writes the xml
        /// </summary>
        /// <param name="w">XmlWriter instance</param>
        /// <param name="localName">Element name to be used</param>
        /// <param name="option">Xml serialize option</param>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.Normal) 
        {
            // With DirtyOnly and nothing changed, the method returns before WriteStartElement, so
            // no element and no children are written at all.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes guarded by option == Normal have no dirty bit; they appear only in a
            // Normal write and never for DirtyOnly or any other option.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("cardType", cardType);
            }
            // This is the pattern for the nine maskable attributes: any option other than
            // DirtyOnly writes them unconditionally, while DirtyOnly writes each one only if its
            // bit is set.
            if ((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("containmentMethod", containmentMethod);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("controllerMode", controllerMode);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("controllerType", controllerType);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("deleted", deleted);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("deprecated", deprecated);
            }
            // Bit 1 gates dn; its setter lives outside this class, so the bit may be set there
            // rather than here.
            if ((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & 1u) != 0)))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Normal)
            {
                // XmlConvert formats numbers in culture-independent form, which matches the
                // XmlConvert.ToUInt32 parsing in LoadFromXml.
                w.WriteAttributeString("elementLoadFailures", XmlConvert.ToString(elementLoadFailures));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("elementsLoaded", XmlConvert.ToString(elementsLoaded));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("form", form);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("gencount", XmlConvert.ToString(gencount));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("internalports", XmlConvert.ToString(internalports));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("loadErrors", XmlConvert.ToString(loadErrors));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("loadWarnings", XmlConvert.ToString(loadWarnings));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("mgmtPlaneVer", mgmtPlaneVer);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & FLD_MASK0_MODEL) != 0)))
            {
                w.WriteAttributeString("model", model);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("onBoardMemorySize", onBoardMemorySize);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0)))
            {
                w.WriteAttributeString("promCardType", XmlConvert.ToString(promCardType));
            }
            if ((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & FLD_MASK0_REVISION) != 0)))
            {
                w.WriteAttributeString("revision", revision);
            }
            // Bit 2 gates rn and bit 4 gates status; as with dn, only the test appears here.
            if ((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & 2u) != 0)))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & 4u) != 0)))
            {
                w.WriteAttributeString("status", status);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & FLD_MASK0_VENDOR) != 0)))
            {
                w.WriteAttributeString("vendor", vendor);
            }
            // Bit 8 gates every extra property as a group; there is no separate bit for each key.
            if ((option != WriteXmlOption.DirtyOnly) || (((this.dirtyMask0 & 8u) != 0)))
            {
                foreach (string xtraProp in this.xtraProperty.Keys)
                {
                    // A typed attribute that failed to convert is already written from its field.
                    if (xtraProp == "ElementLoadFailures" || xtraProp == "ElementsLoaded" || xtraProp == "Gencount" || xtraProp == "Internalports"
                        || xtraProp == "LoadErrors" || xtraProp == "LoadWarnings" || xtraProp == "PromCardType") continue;
                    // Keys are stored with their first letter upper-cased by LoadFromXml, so
                    // lowering it restores the attribute name as it was read, for example "FooBar"
                    // becomes "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
                }
            }
            // Children are written inside this element after all attributes, with the same option,
            // and before the end tag is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads xml
        /// </summary>
        /// <param name="r">XmlReader instance</param>
        /// <param name="handle">BaseHandle used to create ManagedObjects</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before the attribute loop: once the reader moves onto an attribute
            // node, IsEmptyElement reports false, and a self-closing element would then be
            // mistaken for one with content.
            bool emptyElement = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is passed to
            // each child's LoadFromXml below.
            this.SetHandle(handle);
                // Attributes are read in document order, and each one is handled on its own, so
                // one bad value does not stop the rest from loading.
                while (r.MoveToNextAttribute())
                {
                    try
                    {
                        switch (r.Name)
                        {
                            case "cardType":
                                // The string cases copy the text with no check against the
                                // constant lists or the metadata length limits.
                                this.cardType = r.Value;
                                break;
                            case "childAction":
                                this.childAction = r.Value;
                                break;
                            case "containmentMethod":
                                this.containmentMethod = r.Value;
                                break;
                            case "controllerMode":
                                this.controllerMode = r.Value;
                                break;
                            case "controllerType":
                                this.controllerType = r.Value;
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
                                // XmlConvert.ToUInt32 throws for non-numeric text, a sign or a
                                // value above 4294967295; the catch below then keeps the raw text,
                                // and the field keeps its previous value.
                                this.elementLoadFailures = XmlConvert.ToUInt32(r.Value);
                                break;
                            case "elementsLoaded":
                                this.elementsLoaded = XmlConvert.ToUInt32(r.Value);
                                break;
                            case "form":
                                this.form = r.Value;
                                break;
                            case "gencount":
                                this.gencount = XmlConvert.ToUInt32(r.Value);
                                break;
                            case "internalports":
                                this.internalports = XmlConvert.ToUInt32(r.Value);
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
                            case "onBoardMemorySize":
                                this.onBoardMemorySize = r.Value;
                                break;
                            case "promCardType":
                                // Example: promCardType="70000" is above the 65535 limit, so
                                // ToUInt16 throws OverflowException and xtraProperty gets
                                // "PromCardType" -> "70000" while promCardType stays unchanged.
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
                                // An attribute this class does not know is kept as an extra
                                // property under its name with the first letter upper-cased, so
                                // WriteXml can emit it again.
                                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name) , r.Value);
                                break;
                        }
                    }
                    catch
                    {
                        // Only the numeric cases can throw here; their keys are exactly the names
                        // WriteXml skips in the extra-property loop.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    }
                }
            // A self-closing element has no children and no end-tag node, so reading further would
            // consume the parent's following nodes.
            if (emptyElement) return;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen
                // here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it is loaded, so it stays in the list even
                // if its own LoadFromXml throws.
                child.Add(ucsBase);
                ucsBase.LoadFromXml(r, handle);
            }
        }
        #endregion

        public static string MakeRn(string vendor, string model, string revision) 
        {
            // This fills the same pattern as Meta's rn template; for example vendor "V", model
            // "M", revision "2" gives "manufacturer-V-model-M-revision-2", and a null argument
            // becomes an empty segment.
            return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }

        /// <summary>
        /// This runs once, before the first use of the class, so the static metadata fields are
        /// never seen unset; each property metadata object is built before Meta, which refers to
        /// all of them.
        /// </summary>
        static EquipmentLocalDiskControllerCapProvider()
        {
            var metaCardType = new UcsPropertyMeta("CardType", "cardType", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {CARD_TYPE_FLASH, CARD_TYPE_NVME, CARD_TYPE_SAS}, new string[] {"0-4294967295"});
            CardTypeMeta = metaCardType;

            var metaContainmentMethod = new UcsPropertyMeta("ContainmentMethod", "containmentMethod", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {CONTAINMENT_METHOD_CHASSIS_ENCLOSURE, CONTAINMENT_METHOD_COMPUTE_ENCLOSURE, CONTAINMENT_METHOD_CONTROLLER}, new string[] {"0-4294967295"});
            ContainmentMethodMeta = metaContainmentMethod;

            var metaControllerMode = new UcsPropertyMeta("ControllerMode", "controllerMode", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {CONTROLLER_MODE_AHCI, CONTROLLER_MODE_HBA, CONTROLLER_MODE_NVME, CONTROLLER_MODE_PHBA, CONTROLLER_MODE_PRAID, CONTROLLER_MODE_RAID, CONTROLLER_MODE_SWRAID, CONTROLLER_MODE_XSDS, CONTROLLER_MODE_UNKNOWN}, new string[] {"0-4294967295"});
            ControllerModeMeta = metaControllerMode;

            var metaControllerType = new UcsPropertyMeta("ControllerType", "controllerType", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {CONTROLLER_TYPE_EXTERNAL, CONTROLLER_TYPE_INTERNAL}, new string[] {"0-4294967295"});
            ControllerTypeMeta = metaControllerType;

            var metaDeleted = new UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
            DeletedMeta = metaDeleted;

            var metaDeprecated = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
            DeprecatedMeta = metaDeprecated;

            var metaDn = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0u, 256u, null, new string[] {  }, new string[] {"0-4294967295"});
            DnMeta = metaDn;

            var metaElementLoadFailures = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
            ElementLoadFailuresMeta = metaElementLoadFailures;

            var metaElementsLoaded = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
            ElementsLoadedMeta = metaElementsLoaded;

            var metaForm = new UcsPropertyMeta("Form", "form", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {FORM_EMBEDDED, FORM_MEZZANINE, FORM_NONE, FORM_ON_BOARD, FORM_PCI}, new string[] {"0-4294967295"});
            FormMeta = metaForm;

            var metaGencount = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
            GencountMeta = metaGencount;

            var metaInternalports = new UcsPropertyMeta("Internalports", "internalports", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
            InternalportsMeta = metaInternalports;

            var metaLoadErrors = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
            LoadErrorsMeta = metaLoadErrors;

            var metaLoadWarnings = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
            LoadWarningsMeta = metaLoadWarnings;

            var metaMgmtPlaneVer = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, 0u, 510u, null, new string[] {  }, new string[] {"0-4294967295"});
            MgmtPlaneVerMeta = metaMgmtPlaneVer;

            // Model, Revision and Vendor are the only Naming properties, and they are exactly the
            // three values MakeRn places into the rn.
            var metaModel = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1u, 510u, null, new string[] {  }, new string[] {"0-4294967295"});
            ModelMeta = metaModel;

            var metaOnBoardMemorySize = new UcsPropertyMeta("OnBoardMemorySize", "onBoardMemorySize", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {ON_BOARD_MEMORY_SIZE_UNKNOWN}, new string[] {"0-18446744073709551615"});
            OnBoardMemorySizeMeta = metaOnBoardMemorySize;

            // PromCardType and Status are the only ReadWrite properties; the rest are Internal.
            var metaPromCardType = new UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
            PromCardTypeMeta = metaPromCardType;

            var metaRevision = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1u, 510u, null, new string[] {  }, new string[] {"0-4294967295"});
            RevisionMeta = metaRevision;

            var metaRn = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0u, 256u, null, new string[] {  }, new string[] {"0-4294967295"});
            RnMeta = metaRn;

            // The pattern allows a comma-separated list of up to five tokens taken from none, del,
            // mod, addchild and cascade.
            var metaSacl = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});
            SaclMeta = metaSacl;

            // The pattern allows a comma-separated list of up to four tokens taken from removed,
            // created, modified and deleted.
            var metaStatus = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
            StatusMeta = metaStatus;

            var metaVendor = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1u, 510u, null, new string[] {  }, new string[] {"0-4294967295"});
            VendorMeta = metaVendor;

            // The bracketed names in the rn pattern match the Naming properties, and the property
            // array lists every metadata object built above, in the same order as the fields.
            Meta = new UcsMoMeta("EquipmentLocalDiskControllerCapProvider", "equipmentLocalDiskControllerCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {"AdaptorFamilyTypeDef", "EquipmentEmbeddedStorageDef", "EquipmentFlashLife", "EquipmentFruVariant", "EquipmentLocalDiskControllerDef", "EquipmentLocalDiskControllerTypeDef", "EquipmentManufacturingDef", "EquipmentOnboardDeviceDef", "EquipmentPciDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentRaidDef", "EquipmentServiceDef", "EquipmentSlotArrayRef", "EquipmentStorageLimitCap", "FirmwareType", "FirmwareUpgradeConstraint"}, new string[] {""}, new UcsPropertyMeta[] {metaCardType, metaContainmentMethod, metaControllerMode, metaControllerType, metaDeleted, metaDeprecated, metaDn, metaElementLoadFailures, metaElementsLoaded, metaForm, metaGencount, metaInternalports, metaLoadErrors, metaLoadWarnings, metaMgmtPlaneVer, metaModel, metaOnBoardMemorySize, metaPromCardType, metaRevision, metaRn, metaSacl, metaStatus, metaVendor});

            // AccessPrivilege is set last, in the same static run, to a one-element array holding
            // an empty string.
            AccessPrivilege = new string[] {""};
        }
    }
    #endregion // class EquipmentLocalDiskControllerCapProvider
}
