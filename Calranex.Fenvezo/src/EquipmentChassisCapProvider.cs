/*
 * Models a node keyed by vendor, model and revision that is loaded from an XML element and can be
 * written back with change tracking. LoadFromXml parses numeric attributes with XmlConvert and
 * sends anything unknown or unparsable to the inherited extra-property collection. It then builds
 * child objects through the class factory and lets each load itself. WriteXml emits the same
 * attribute set, choosing field by field between full and dirty-only output using the inherited
 * dirtyMask0 bits that setters and MarkDirty maintain. MakeRn builds the relative name in the
 * pattern used by the metadata naming template, which the static constructor sets up.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class EquipmentChassisCapProvider : FenvezoManagedObject
    {
        #region Constants
        /// <summary>
        /// The four spellings listed as allowed values for deleted in DeletedMeta; loading stores
        /// whatever string arrives without checking it against them.
        /// </summary>
        public const string DELETED_FALSE = "false";
        public const string DELETED_NO = "no";
        public const string DELETED_TRUE = "true";
        public const string DELETED_YES = "yes";
        /// <summary>
        /// The same four spellings for deprecated, passed to DeprecatedMeta.
        /// </summary>
        public const string DEPRECATED_FALSE = "false";
        public const string DEPRECATED_NO = "no";
        public const string DEPRECATED_TRUE = "true";
        public const string DEPRECATED_YES = "yes";
        /// <summary>
        /// Dirty bits for the settable fields; WriteXml uses bits 1, 2, 4 and 8 for dn, rn, status
        /// and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;
        private const uint FLD_MASK0_MODEL = 0x20U;
        private const uint FLD_MASK0_PROMCARDTYPE = 0x40U;
        private const uint FLD_MASK0_REVISION = 0x80U;
        private const uint FLD_MASK0_VENDOR = 0x100U;
        /// <summary>
        /// Union of all nine dirty bits, 0x01 through 0x100.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FFU;
        #endregion

        private string childAction;
        private string deleted;
        private string deprecated;
        /// <summary>
        /// These counters are filled only by LoadFromXml, are parsed as unsigned 32-bit values and
        /// are written only in Normal mode.
        /// </summary>
        private uint elementLoadFailures;
        private uint elementsLoaded;
        private uint gencount;
        private uint loadErrors;
        private uint loadWarnings;
        private string mgmtPlaneVer;
        private string model;
        /// <summary>
        /// Sixteen bits wide, so a loaded value above 65535 fails to parse and ends up among the
        /// extras instead.
        /// </summary>
        private ushort promCardType;
        private string revision;
        private string sacl;
        private string vendor;

        #region  Constructors
        public EquipmentChassisCapProvider(): base() {}
        #endregion

        #region  Operations
        #region MarkDirty
        /// <summary>
        /// Sets every bit, so a DirtyOnly write afterwards emits all fields that own a bit;
        /// read-only fields such as deleted, gencount and sacl own none and stay out of DirtyOnly
        /// output.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        #endregion
        #region childAction property
        protected internal string ChildAction
        {
            get { return childAction; }
            // Bit 0x10 is set on each assignment, so childAction joins the next DirtyOnly write.
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }
        #endregion
        #region deleted property
        /// <summary>
        /// deleted
        /// Version: 1.4(1i). Machine Read Only
        /// </summary>
        public string Deleted
        {
            // There is no setter; LoadFromXml is the only place this value changes.
            get { return deleted; }
        }
        #endregion
        #region deprecated property
        /// <summary>
        /// deprecated
        /// Version: 1.3(1c). Machine Read Only
        /// </summary>
        public string Deprecated
        {
            get { return deprecated; }
        }
        #endregion
        #region elementLoadFailures property
        /// <summary>
        /// elementLoadFailures
        /// Version: 2.1(1a). Machine Read Only
        /// </summary>
        public uint ElementLoadFailures
        {
            get { return elementLoadFailures; }
        }
        #endregion
        #region elementsLoaded property
        /// <summary>
        /// elementsLoaded
        /// Version: 2.1(1a). Machine Read Only
        /// </summary>
        public uint ElementsLoaded
        {
            get { return elementsLoaded; }
        }
        #endregion
        #region gencount property
        /// <summary>
        /// gencount
        /// Version: 1.3(1c). Machine Read Only
        /// </summary>
        public uint Gencount
        {
            get { return gencount; }
        }
        #endregion
        #region loadErrors property
        /// <summary>
        /// loadErrors
        /// Version: 2.1(1a). Machine Read Only
        /// </summary>
        public uint LoadErrors
        {
            get { return loadErrors; }
        }
        #endregion
        #region loadWarnings property
        /// <summary>
        /// loadWarnings
        /// Version: 2.1(1a). Machine Read Only
        /// </summary>
        public uint LoadWarnings
        {
            get { return loadWarnings; }
        }
        #endregion
        #region mgmtPlaneVer property
        /// <summary>
        /// mgmtPlaneVer
        /// Version: 1.3(1c). Machine Read Only
        /// </summary>
        public string MgmtPlaneVer
        {
            get { return mgmtPlaneVer; }
        }
        #endregion
        #region model property
        /// <summary>
        /// model
        /// Version: 1.0(1e). Machine Read Only
        /// Chassis Model
        /// </summary>
        public string Model
        {
            get { return model; }
            // The setter ORs in bit 0x20 without clearing the other bits, so changes accumulate;
            // assigning an equal value still marks model dirty.
            set { dirtyMask0 |= FLD_MASK0_MODEL; model = value; }
        }
        #endregion
        #region promCardType property
        /// <summary>
        /// promCardType
        /// Version: 1.4(1i). Configurable.
        /// Chassis Prom Card Type
        /// </summary>
        public ushort PromCardType
        {
            get { return promCardType; }
            // Sets bit 0x40; on output the value goes through XmlConvert, so 5 is written as "5".
            set { dirtyMask0 |= FLD_MASK0_PROMCARDTYPE; promCardType = value; }
        }
        #endregion
        #region revision property
        /// <summary>
        /// revision
        /// Version: 1.0(1e). Machine Read Only
        /// Chassis Revision
        /// </summary>
        public string Revision
        {
            get { return revision; }
            set { dirtyMask0 |= FLD_MASK0_REVISION; revision = value; }
        }
        #endregion
        #region sacl property
        /// <summary>
        /// sacl
        /// Version: 3.0(2a). Machine Read Only
        /// Enables you to override the management protection security features and perform an upgrade, a reset, or remove a component.
        /// Valid values: none|cascade|mod|del|addchild
        /// </summary>
        public string Sacl
        {
            get { return sacl; }
        }
        #endregion
        #region vendor property
        /// <summary>
        /// vendor
        /// Version: 1.0(1e). Machine Read Only
        /// Chassis Vendor
        /// </summary>
        public string Vendor
        {
            get { return vendor; }
            set { dirtyMask0 |= FLD_MASK0_VENDOR; vendor = value; }
        }
        #endregion
        #region AddChild Operations
        /// <summary>
        /// The cast throws InvalidCastException for an object that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((UcsBase)mo); }
        #endregion AddChild Operations
        #region Write Xml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Supplies the default element name; the overload below lets a caller write under
            // another name.
            WriteXml(w, "equipmentChassisCapProvider", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In DirtyOnly mode an object that reports no changes writes nothing at all, children
            // included.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", childAction);
            // Read-only fields are written only in Normal mode and never in DirtyOnly or any other
            // mode.
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("deleted", deleted);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("deprecated", deprecated);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1U) != 0) w.WriteAttributeString("dn", dn);
            // XmlConvert writes numbers in a culture-independent form.
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("elementLoadFailures", XmlConvert.ToString(elementLoadFailures));
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("elementsLoaded", XmlConvert.ToString(elementsLoaded));
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("gencount", XmlConvert.ToString(gencount));
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("loadErrors", XmlConvert.ToString(loadErrors));
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("loadWarnings", XmlConvert.ToString(loadWarnings));
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("mgmtPlaneVer", mgmtPlaneVer);
            // Model, promCardType, revision and vendor follow the dirty-bit rule: they are written
            // in any mode but DirtyOnly, and in DirtyOnly only when their own bit is set; a mask
            // of 0x60 writes model and promCardType but not revision or vendor.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_MODEL) != 0) w.WriteAttributeString("model", model);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0) w.WriteAttributeString("promCardType", XmlConvert.ToString(promCardType));
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_REVISION) != 0) w.WriteAttributeString("revision", revision);
            // Setting model, revision or vendor does not update rn or dn; both keep whatever value
            // they already held.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2U) != 0) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4U) != 0) w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VENDOR) != 0) w.WriteAttributeString("vendor", vendor);
            #region Mo has any XtraProperty.
            // The extras share bit 8 and go out all together or not at all, with their first
            // letter lowered again, so LoadFlag is written as loadFlag.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8U) != 0)
            {
                foreach (var p in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(p), xtraProperty[p]);
                }
            }
            #endregion
            // Children are written after the attributes and before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        #endregion Write Xml
        #region Load From Xml
        /// <summary>
        /// Expects the reader on this object's start element; after a non-empty element it returns
        /// with the reader on the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            #region Guard
            // Read before moving onto the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            #endregion
            #region Load Attributes
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names are matched case-sensitively, so an attribute spelled Model with a
                    // capital M takes the default branch and becomes an extra property.
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        case "deleted": deleted = r.Value; break;
                        case "deprecated": deprecated = r.Value; break;
                        case "dn": dn = r.Value; break;
                        // XmlConvert.ToUInt32 throws on text such as "-1" or "abc"; the catch
                        // below then keeps the raw text under ElementLoadFailures, and the field
                        // keeps its previous value.
                        case "elementLoadFailures": elementLoadFailures = XmlConvert.ToUInt32(r.Value); break;
                        case "elementsLoaded": elementsLoaded = XmlConvert.ToUInt32(r.Value); break;
                        case "gencount": gencount = XmlConvert.ToUInt32(r.Value); break;
                        case "loadErrors": loadErrors = XmlConvert.ToUInt32(r.Value); break;
                        case "loadWarnings": loadWarnings = XmlConvert.ToUInt32(r.Value); break;
                        case "mgmtPlaneVer": mgmtPlaneVer = r.Value; break;
                        case "model": model = r.Value; break;
                        // A value such as "70000" exceeds the 16-bit range and throws, so it is
                        // stored among the extras as PromCardType while the field is left
                        // unchanged.
                        case "promCardType": promCardType = XmlConvert.ToUInt16(r.Value); break;
                        case "revision": revision = r.Value; break;
                        case "rn": rn = r.Value; break;
                        case "sacl": sacl = r.Value; break;
                        case "status": status = r.Value; break;
                        case "vendor": vendor = r.Value; break;
                        // Unrecognised attributes are kept under a key whose first letter is
                        // upper-cased, so loadFlag becomes LoadFlag.
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch (Exception)
                {
                    // Any failure while handling one attribute falls back to storing it as an
                    // extra, and loading carries on with the next attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            #endregion
            // <tag/> case
            if (isEmpty) return;
            #region Load Children
            // Each child consumes input through its own end tag, so the first end tag seen here
            // belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The factory picks the type from the element name; the child is added, then
                    // loads itself with the same handle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
            #endregion
        }
        #endregion Load From Xml
        /// <summary>
        /// Inserts the arguments unchanged, with no escaping; ("V1", "M2", "R3") gives
        /// "manufacturer-V1-model-M2-revision-R3", and any hyphen inside an argument appears as is.
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision) { return String.Format("manufacturer-{0}-model-{1}-revision-{2}",vendor,model,revision); }
        #endregion

        #region MetaData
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
        /// Filled by the static constructor with the same single empty string passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege;
        #region Class Meta
        /// <summary>
        /// Runs once before the type is first used; childAction gets no metadata entry.
        /// </summary>
        static EquipmentChassisCapProvider()
        {
            // Deleted and Deprecated list the four constant spellings as their allowed values.
            DeletedMeta = new UcsPropertyMeta(@"Deleted", @"deleted", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {DELETED_FALSE, DELETED_NO, DELETED_TRUE, DELETED_YES}, new string[] {"0-4294967295"});
            DeprecatedMeta = new UcsPropertyMeta(@"Deprecated", @"deprecated", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {DEPRECATED_FALSE, DEPRECATED_NO, DEPRECATED_TRUE, DEPRECATED_YES}, new string[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});
            ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0x1FEu, null, new string[] {}, new string[] {"0-4294967295"});
            // Model, Revision and Vendor are marked Implicit; they are the three values named in
            // the rn template given to Meta below.
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, 0x1u, 0x1FEu, null, new string[] {}, new string[] {"0-4294967295"});
            PromCardTypeMeta = new UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, 0x1u, 0x1FEu, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});
            // Accepts a comma-separated list of up to five tokens from none, del, mod, addchild
            // and cascade; an empty value matches as well.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // Accepts up to four comma-separated tokens from removed, created, modified and
            // deleted; this is the only property here declared ReadOnly.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, 0x1u, 0x1FEu, null, new string[] {}, new string[] {"0-4294967295"});

            // The rn template names Vendor, Model and Revision in the same order that MakeRn uses;
            // the first array holds fifteen class names and the second a single empty string.
            Meta = new UcsMoMeta("EquipmentChassisCapProvider", "equipmentChassisCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] { "EquipmentFruVariant", "EquipmentManufacturingDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentPowerCapDef", "EquipmentServiceDef", "EquipmentSlotArray", "EquipmentSlotArrayRef", "EquipmentStorageControllerConfig", "FirmwareConstraints", "FirmwareType", "FirmwareUpgradeConstraint", "StorageEnclosureCap", "StorageSasLinkDescriptor", "StorageSasPortDescriptor" }, new string[] { "" }, new UcsPropertyMeta[] { DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta });
            AccessPrivilege = new string[] { "" };
        }
        #endregion
        #endregion MetaData
    }
}
