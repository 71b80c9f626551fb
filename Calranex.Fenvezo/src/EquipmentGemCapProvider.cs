/*
 * Represents an equipmentGemCapProvider record, named by vendor, model and revision, as a managed
 * object that is read from XML and written back to it. LoadFromXml copies known attributes into
 * fields, parsing the five counters and promCardType as unsigned integers with XmlConvert. It puts
 * unknown or unparsable attributes into the inherited xtraProperty collection and creates one
 * child per nested element through ClassFactory. WriteXml chooses attributes from the
 * WriteXmlOption and, in DirtyOnly mode, from dirtyMask0, whose bits are set by MarkDirty and by
 * the setters of the five writable properties. Meta names twelve child class names,
 * EquipmentFruVariant among them, and holds the naming pattern that MakeRn fills.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;



namespace Calranex.Fenvezo
{
    public class EquipmentGemCapProvider : FenvezoManagedObject
    {
        #region isComplexType
        /// <summary>
        /// FLD_MASK0 sets bits 0 to 8, so 1+2+4+...+256 = 511. Bits 0 to 3 cover dn, rn, status and
        /// the extra properties, and bits 4 to 8 cover childAction, model, promCardType, revision
        /// and vendor. A DirtyOnly write after this emits all of those, but still none of the
        /// Default-only attributes such as deleted or gencount.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0=FLD_MASK0;
        }
        // mask for each of the Literal Prop
        private const uint FLD_MASK0 = (uint) ((1 << (1-1)) | (1 << (2-1)) | (1 << (3-1)) | (1 << (4-1)) | (1 << (5-1)) | (1 << (6-1)) | (1 << (7-1)) | (1 << (8-1)) | (1 << (9-1)) );
        /// <summary>
        /// Bit 4 (value 16). Bits 0 to 3 have no named constant and are tested with literal shifts
        /// in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint) ( 1 << (5-1));
        /// <summary>
        /// Bits 5 to 8 (values 32, 64, 128 and 256) belong to model, promCardType, revision and
        /// vendor, and each is set by that property's setter.
        /// </summary>
        private const uint FLD_MASK0_MODEL = (uint) ( 1 << (6-1));
        private const uint FLD_MASK0_PROMCARDTYPE = (uint) ( 1 << (7-1));
        private const uint FLD_MASK0_REVISION = (uint) ( 1 << (8-1));
        private const uint FLD_MASK0_VENDOR = (uint) ( 1 << (9-1));
        /// <summary>
        /// These four strings equal the allowed values listed in DeletedMeta, and the DEPRECATED_
        /// set repeats them for DeprecatedMeta. Both properties are plain strings, and LoadFromXml
        /// stores whatever text arrives without comparing it to these constants.
        /// </summary>
        public const string DELETED_FALSE = "false";
        public const string DELETED_NO = "no";
        public const string DELETED_TRUE = "true";
        public const string DELETED_YES = "yes";
        public const string DEPRECATED_FALSE = "false";
        public const string DEPRECATED_NO = "no";
        public const string DEPRECATED_TRUE = "true";
        public const string DEPRECATED_YES = "yes";

        #endregion
        #region Property Meta
        public static readonly UcsPropertyMeta DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version141i,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"false", "no", "true", "yes"}, new string[]{"0-4294967295"} );
        public static readonly UcsPropertyMeta DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"false", "no", "true", "yes"}, new string[]{"0-4294967295"} );
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e,UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"} );
        /// <summary>
        /// The four load counters and Gencount are typed uint, matching the XmlConvert.ToUInt32
        /// parsing in LoadFromXml and the XmlConvert.ToString formatting in WriteXml.
        /// </summary>
        public static readonly UcsPropertyMeta ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version211a,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly UcsPropertyMeta ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version211a,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly UcsPropertyMeta GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly UcsPropertyMeta LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version211a,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly UcsPropertyMeta LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version211a,UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly UcsPropertyMeta MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version131c,UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[]{"0-4294967295"} );
        /// <summary>
        /// Model, Revision and Vendor are the three Naming metas, and their values fill the
        /// [Model], [Revision] and [Vendor] slots of the pattern in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e,UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[]{}, new string[]{"0-4294967295"} );
        /// <summary>
        /// PromCardType is typed ushort, so it holds only 0 to 65535, and LoadFromXml parses it
        /// with ToUInt16.
        /// </summary>
        public static readonly UcsPropertyMeta PromCardTypeMeta = new UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), _VersionMeta.Version141i,UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e,UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e,UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"} );
        /// <summary>
        /// Sacl accepts up to five comma-separated words from none, del, mod, addchild and cascade,
        /// for example "mod,cascade".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a,UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"} );
        /// <summary>
        /// Status takes up to four comma-separated words from removed, created, modified and
        /// deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e,UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"} );
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e,UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[]{}, new string[]{"0-4294967295"} );

        #endregion

        #region Constructor
        /// <summary>
        /// The pattern orders the names vendor, model, revision, the same order MakeRn takes its
        /// arguments in. The property list has sixteen metas, and ChildAction has none although it
        /// is read and written like the others.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentGemCapProvider","equipmentGemCapProvider","manufacturer-[Vendor]-model-[Model]-revision-[Revision]",_VersionMeta.Version101e,UcsMoMeta.AccessType.ReadOnly, new string[] {"EquipmentBeaconCapProvider","EquipmentFruVariant","EquipmentGemPortCap","EquipmentManufacturingDef","EquipmentPhysicalDef","EquipmentPicture","EquipmentServerPortCapProvider","EquipmentServiceDef","EquipmentSlotArrayRef","EquipmentUnifiedPortCapProvider","FirmwareType","FirmwareUpgradeConstraint"}, new string[] {""}, new UcsPropertyMeta[]{DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta} );
        #endregion

        #region Fields
        #region Managed Object Properties

        #region Deleted ManagedProperty
        private string deleted;
        public string Deleted
        {
            get
            {
                return this.deleted;
            }
        }
        #endregion

        #region Deprecated ManagedProperty
        private string deprecated;
        public string Deprecated
        {
            get
            {
                return this.deprecated;
            }
        }
        #endregion

        #region ElementLoadFailures ManagedProperty
        /// <summary>
        /// Stays 0 until an elementLoadFailures attribute parses; a value that fails to parse
        /// leaves it unchanged.
        /// </summary>
        private uint elementLoadFailures;
        public uint ElementLoadFailures
        {
            get
            {
                return this.elementLoadFailures;
            }
        }
        #endregion

        #region ElementsLoaded ManagedProperty
        private uint elementsLoaded;
        public uint ElementsLoaded
        {
            get
            {
                return this.elementsLoaded;
            }
        }
        #endregion

        #region Gencount ManagedProperty
        private uint gencount;
        public uint Gencount
        {
            get
            {
                return this.gencount;
            }
        }
        #endregion

        #region LoadErrors ManagedProperty
        private uint loadErrors;
        public uint LoadErrors
        {
            get
            {
                return this.loadErrors;
            }
        }
        #endregion

        #region LoadWarnings ManagedProperty
        private uint loadWarnings;
        public uint LoadWarnings
        {
            get
            {
                return this.loadWarnings;
            }
        }
        #endregion

        #region MgmtPlaneVer ManagedProperty
        private string mgmtPlaneVer;
        public string MgmtPlaneVer
        {
            get
            {
                return this.mgmtPlaneVer;
            }
        }
        #endregion

        #region Model ManagedProperty
        private string model;
        public string Model
        {
            get
            {
                return this.model;
            }
            set
            {
                // Records bit 5 so a DirtyOnly write includes model; LoadFromXml assigns the field
                // directly and sets no bit.
                dirtyMask0 |= FLD_MASK0_MODEL;
                model=value;
            }
        }
        #endregion

        #region PromCardType ManagedProperty
        private ushort promCardType;
        public ushort PromCardType
        {
            get
            {
                return this.promCardType;
            }
            set
            {
                // Records bit 6; because the property is ushort, only 0 to 65535 can be assigned.
                dirtyMask0 |= FLD_MASK0_PROMCARDTYPE;
                promCardType=value;
            }
        }
        #endregion

        #region Revision ManagedProperty
        private string revision;
        public string Revision
        {
            get
            {
                return this.revision;
            }
            set
            {
                // Records bit 7 for revision.
                dirtyMask0 |= FLD_MASK0_REVISION;
                revision=value;
            }
        }
        #endregion

        #region Sacl ManagedProperty
        private string sacl;
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        #endregion

        #region Vendor ManagedProperty
        private string vendor;
        public string Vendor
        {
            get
            {
                return this.vendor;
            }
            set
            {
                // Records bit 8 for vendor.
                dirtyMask0 |= FLD_MASK0_VENDOR;
                vendor=value;
            }
        }
        #endregion

        #region ChildAction ManagedProperty
        private string childAction;
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Records bit 4 for childAction.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction=value;
            }
        }
        #endregion

        #endregion
        #endregion

        #region Constructors
        public static string[] AccessPrivilege = {""};
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, and nothing is added in
        /// that case.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion

        #region Write Xml

        /// <summary>
        /// Delegates with the element name equipmentGemCapProvider; the overload below takes any
        /// other name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "equipmentGemCapProvider", option);
        }

        /// <summary>
        /// Deleted, deprecated, the five counters, mgmtPlaneVer and sacl are written only under
        /// Default. ChildAction, dn, model, promCardType, revision, rn, status, vendor and the
        /// extra properties are written under any other option, and under DirtyOnly only when their
        /// dirtyMask0 bit is set. Children follow through childWriteXml with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In DirtyOnly mode, an object for which IsDirty returns false writes nothing, not
            // even an empty element.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) { return ;}
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {w.WriteAttributeString("childAction", childAction);}
            if (option == WriteXmlOption.Default) {w.WriteAttributeString("deleted", deleted);}
            if (option == WriteXmlOption.Default) {w.WriteAttributeString("deprecated", deprecated);}
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1 << (0))) != 0) {w.WriteAttributeString("dn", dn);}
            // XmlConvert.ToString formats with the invariant culture, so 1234 is written as "1234"
            // without separators, which is what ToUInt32 parses back on load.
            if (option == WriteXmlOption.Default) {w.WriteAttributeString("elementLoadFailures", XmlConvert.ToString(elementLoadFailures));}
            if (option == WriteXmlOption.Default) {w.WriteAttributeString("elementsLoaded", XmlConvert.ToString(elementsLoaded));}
            if (option == WriteXmlOption.Default) {w.WriteAttributeString("gencount", XmlConvert.ToString(gencount));}
            if (option == WriteXmlOption.Default) {w.WriteAttributeString("loadErrors", XmlConvert.ToString(loadErrors));}
            if (option == WriteXmlOption.Default) {w.WriteAttributeString("loadWarnings", XmlConvert.ToString(loadWarnings));}
            if (option == WriteXmlOption.Default) {w.WriteAttributeString("mgmtPlaneVer", mgmtPlaneVer);}
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_MODEL) != 0) {w.WriteAttributeString("model", model);}
            // promCardType is a value type, so unlike the string attributes it always has a value
            // to write; a never-set field is written as "0".
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0) {w.WriteAttributeString("promCardType", XmlConvert.ToString(promCardType));}
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_REVISION) != 0) {w.WriteAttributeString("revision", revision);}
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1 << (1))) != 0) {w.WriteAttributeString("rn", rn);}
            if (option == WriteXmlOption.Default) {w.WriteAttributeString("sacl", sacl);}
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1 << (2))) != 0) {w.WriteAttributeString("status", status);}
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VENDOR) != 0) {w.WriteAttributeString("vendor", vendor);}
            // A single bit, bit 3, governs all extra properties together, so they are written all
            // at once or not at all.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1 << (3))) != 0)
            {
                foreach (string x in xtraProperty.Keys)
                {
                    // LoadFromXml upper-cased the first letter of each key, so lowering it
                    // restores the name as read, e.g. "fooBar" becomes "FooBar" and then "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(x), xtraProperty[x]);
                }
            }
            // Runs after every attribute, because XmlWriter does not accept attributes once child
            // content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        #region Read Xml

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Captured before the attribute loop, because once the reader is positioned on an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmptyElt = r.IsEmptyElement;
            SetHandle(handle);
            // The loop runs zero times for an element without attributes; otherwise the reader
            // ends on the last attribute.
            while (r.MoveToNextAttribute())
            {
                try
                {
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
                            // XmlConvert.ToUInt32 throws FormatException for text such as "abc"
                            // and OverflowException for "-1" or anything above 4294967295. The
                            // catch below then keeps the text instead of a number.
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
                            // ToUInt16 overflows above 65535, e.g. "70000", which then lands in
                            // xtraProperty under "PromCardType" while promCardType keeps its
                            // previous value.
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
                            // Unknown attribute names are kept with the first letter upper-cased,
                            // so WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // If handling an attribute throws, its raw text goes to xtraProperty under the
                    // upper-cased name, and the matching field keeps whatever it held before.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // No point of proceeding if this is just an empty element.
            if (isEmptyElt) { return ; }

            // Now read all the elements
            while (r.Read())
            {
                // Returns at the first end element met here; for that to be this element's closing
                // tag, each child's LoadFromXml must leave the reader on the child's own end
                // element.
                if (r.NodeType == XmlNodeType.EndElement) { return ; }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is added to child before its LoadFromXml runs, so it stays
                    // attached even if loading it throws.
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                    child.Add(ucsBase);
                    // The same handle is passed down, so every object in the loaded tree gets the
                    // handle given to the root.
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
    
        #region Naming Helpers
        /// <summary>
        /// Fills the pattern with each argument unchanged and in vendor, model, revision order,
        /// e.g. MakeRn("v1", "m2", "r3") returns "manufacturer-v1-model-m2-revision-r3".
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            return string.Format("manufacturer-{0}-model-{1}-revision-{2}",vendor, model, revision);
        }

        #endregion
    }
}
