/*
 * Holds one catalog record for a graphics card, keyed by vendor, model and revision, and converts
 * it to and from XML attributes. Writable properties set bits in the inherited dirtyMask0 when
 * assigned, so WriteXml in Dirty mode emits only the changed attributes. MarkDirty sets every bit,
 * which makes Dirty mode emit all the attributes it can. LoadFromXml fills fields directly, so it
 * sets no dirty bits itself. Attributes it does not recognise, and values it cannot parse, go into
 * xtraProperty, and nested elements become child objects that childWriteXml writes back. The
 * static meta records at the end list each property's type, access and allowed values.
 */
namespace Calranex.Fenvezo
{
#pragma warning disable 1591

    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    [Serializable]
    public class EquipmentGraphicsCardCapProvider : FenvezoManagedObject
    {
        /// <summary>
        /// constants
        /// </summary>
        public const string DELETED_FALSE = "false";
        public const string DELETED_NO = "no";
        public const string DELETED_TRUE = "true";
        public const string DELETED_YES = "yes";
        /// <summary>
        /// The deprecated values repeat the deleted ones and match the allowed values in
        /// DeprecatedMeta.
        /// </summary>
        public const string DEPRECATED_FALSE = "false";
        public const string DEPRECATED_NO = "no";
        public const string DEPRECATED_TRUE = "true";
        public const string DEPRECATED_YES = "yes";

        /// <summary>
        /// constructor for user
        /// </summary>
        public EquipmentGraphicsCardCapProvider()
        {
        }

        /// <summary>
        /// 0x1ff sets bits 0 through 8, which covers dn, rn, status, the extra properties and the
        /// five named field masks. A later Dirty-mode write then emits each of those attributes,
        /// but still none of the attributes written only in Normal mode.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = (uint)0x1ff;
        }

        /// <summary>
        /// constants
        /// </summary>
        public static string[] AccessPrivilege = {""};

        /// <summary>
        /// Bits 0 to 3 are tested inline in WriteXml for dn, rn, status and extra properties, so
        /// the named masks start at bit 4. FLD_MASK0 is the union of all nine bits, the same value
        /// that MarkDirty assigns.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = (uint)1U << 4;
        const uint FLD_MASK0_MODEL = (uint)1U << 5;
        const uint FLD_MASK0_PROMCARDTYPE = (uint)1U << 6;
        const uint FLD_MASK0_REVISION = (uint)1U << 7;
        const uint FLD_MASK0_VENDOR = (uint)1U << 8;
        const uint FLD_MASK0 = (uint)0x1ff;
        /// <summary>
        /// Fields with no setter are assigned only by LoadFromXml, so they keep their default
        /// values until an element is loaded.
        /// </summary>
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
        private uint numGpu;
        private ushort promCardType;
        private string revision;
        private string sacl;
        private string stepping;
        private string vendor;

        /// <summary>
        /// Each setter stores the value and then ORs in its own bit, here bit 4. Bits that are
        /// already set stay set, because nothing here clears dirtyMask0.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
            set { this.childAction = value; dirtyMask0 |= (uint)1U << 4; }
        }
        public string Deleted
        {
            get { return this.deleted; }
        }
        public string Deprecated
        {
            get { return this.deprecated; }
        }
        public uint ElementLoadFailures
        {
            get { return this.elementLoadFailures; }
        }
        public uint ElementsLoaded
        {
            get { return this.elementsLoaded; }
        }
        public uint Gencount
        {
            get { return this.gencount; }
        }
        public uint LoadErrors
        {
            get { return this.loadErrors; }
        }
        public uint LoadWarnings
        {
            get { return this.loadWarnings; }
        }
        public string MgmtPlaneVer
        {
            get { return this.mgmtPlaneVer; }
        }
        public string Model
        {
            get { return this.model; }
            // Changing Model, Vendor or Revision does not update rn or dn. A caller that needs the
            // matching name must build it with MakeRn.
            set { this.model = value; dirtyMask0 |= (uint)1U << 5; }
        }
        public uint NumGpu
        {
            get { return this.numGpu; }
        }
        public ushort PromCardType
        {
            get { return this.promCardType; }
            // Stored as a ushort, so on load it only accepts text from 0 to 65535.
            set { this.promCardType = value; dirtyMask0 |= (uint)1U << 6; }
        }
        public string Revision
        {
            get { return this.revision; }
            set { this.revision = value; dirtyMask0 |= (uint)1U << 7; }
        }
        public string Sacl
        {
            get { return this.sacl; }
        }
        public string Stepping
        {
            get { return this.stepping; }
        }
        public string Vendor
        {
            get { return this.vendor; }
            set { this.vendor = value; dirtyMask0 |= (uint)1U << 8; }
        }

        #region Add methods
        /// <summary>
        /// The argument is cast to UcsBase before it is stored, so an object of any other type
        /// throws InvalidCastException here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion

        #region Instance MakeRn
        /// <summary>
        /// generate rn from mo
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            // Joins fixed labels and the three keys with hyphens. For example, vendor "V", model
            // "M" and revision "R" give "manufacturer-V-model-M-revision-R", which follows the
            // naming pattern in Meta. A null argument is formatted as an empty segment.
            return string.Format("{0}-{1}-{2}-{3}-{4}-{5}", "manufacturer", vendor, "model", model, "revision", revision);
        }
        #endregion


        #region MO methods
        /// <summary>
        /// Uses the class's XML element name, the same name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            this.WriteXml(w, "equipmentGraphicsCardCapProvider", option);
        }
        /// <summary>
        /// Normal mode writes every attribute. Dirty mode writes only the attributes whose bit is
        /// set. Any other option writes the attributes that have a dirty bit, whether or not it is
        /// set, and skips the values that are only read back from the device.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // When nothing is dirty, no element is written at all, not even an empty one, and the
            // children are not visited.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
                return;

            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("deleted", this.deleted);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("deprecated", this.deprecated);
            }
            // dn uses bit 0, the lowest bit, which is left unnamed above.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (uint)1U << 0) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("elementLoadFailures", XmlConvert.ToString(this.elementLoadFailures));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("elementsLoaded", XmlConvert.ToString(this.elementsLoaded));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("gencount", XmlConvert.ToString(this.gencount));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("loadErrors", XmlConvert.ToString(this.loadErrors));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("loadWarnings", XmlConvert.ToString(this.loadWarnings));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("mgmtPlaneVer", this.mgmtPlaneVer);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MODEL) != 0))
            {
                w.WriteAttributeString("model", this.model);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("numGpu", XmlConvert.ToString(this.numGpu));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0))
            {
                w.WriteAttributeString("promCardType", XmlConvert.ToString(this.promCardType));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_REVISION) != 0))
            {
                w.WriteAttributeString("revision", this.revision);
            }
            // rn uses bit 1.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (uint)1U << 1) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            // status uses bit 2. Status is never loaded into a typed field here, so its text comes
            // from the inherited state.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (uint)1U << 2) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("stepping", this.stepping);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VENDOR) != 0))
            {
                w.WriteAttributeString("vendor", this.vendor);
            }
            // Bit 3 controls all extra properties together. Their names were capitalised on load,
            // so lowering the first letter restores the original attribute spelling, for example
            // "FooBar" back to "fooBar".
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (uint)1U << 3) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written before the end tag, so they appear nested inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this element's start tag. After the call, the reader is
        /// either on the matching end tag or, for an empty element, still on its last attribute.
        /// Each child receives the same handle.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before moving through the attributes, because once the reader sits
            // on an attribute node, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Any exception from a conversion is caught, and the raw text is kept as an extra
                // property instead. For example, numGpu="abc" is stored under "NumGpu" and the
                // typed field keeps its previous value.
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
                        case "numGpu":
                            this.numGpu = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "promCardType":
                            // ToUInt16 throws for "70000" because it exceeds 65535, so the value
                            // falls through to the catch block as an extra property.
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
                        case "stepping":
                            this.stepping = r.Value;
                            break;
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        default:
                            // Attribute names not listed above are kept with their first letter
                            // capitalised. WriteXml lowers that letter again when it writes them
                            // back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content or end tag, so reading on would consume the parent's
            // nodes.
            if (isEmpty)
                return;
            // Text and other non-element nodes are skipped. Each child's recursive load consumes
            // its own subtree, so the first end tag reached here belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the class to create. The child is added to the list
                    // before it loads its own attributes and descendants.
                    UcsBase o = ClassFactory.CreateObject(r.Name);
                    child.Add(o);
                    o.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region ClassMeta
        /// <summary>
        /// Restricts deleted to the four string values declared at the top of the class.
        /// </summary>
        public static readonly UcsPropertyMeta DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadFromDevice, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadFromDevice, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadFromDevice, 0x0, (uint)1U << 8, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadFromDevice, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadFromDevice, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadFromDevice, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadFromDevice, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadFromDevice, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadFromDevice, 0x0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Model, Revision and Vendor are the only properties with Admin access, and they are the
        /// three values that MakeRn places into rn.
        /// </summary>
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.Admin, 0x1, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta NumGpuMeta = new UcsPropertyMeta("NumGpu", "numGpu", typeof(uint), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadFromDevice, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// PromCardType and Status use Implicit access, while the remaining properties other than
        /// the three Admin ones are ReadFromDevice.
        /// </summary>
        public static readonly UcsPropertyMeta PromCardTypeMeta = new UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.Admin, 0x1, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.ReadFromDevice, 0x0, (uint)1U << 8, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts up to five comma-separated words from none, del, mod, addchild and
        /// cascade, for example "del,mod". Sacl is tied to a later version than most of the
        /// properties.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadFromDevice, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status accepts up to four comma-separated words from removed, created, modified and
        /// deleted, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Stepping is tied to its own version, different from both the base version and the Sacl
        /// version.
        /// </summary>
        public static readonly UcsPropertyMeta SteppingMeta = new UcsPropertyMeta("Stepping", "stepping", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadFromDevice, 0x0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version213a, UcsPropertyMeta.AccessType.Admin, 0x1, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The naming pattern's bracketed property names correspond to MakeRn's arguments. The
        /// first string array lists the class names this record may hold as children. The property
        /// list runs in the same alphabetical order that WriteXml uses for its attributes.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentGraphicsCardCapProvider", "equipmentGraphicsCardCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version213a, UcsMoMeta.AccessType.ReadOnly, new string[] { "EquipmentFruVariant", "EquipmentManufacturingDef", "EquipmentPciDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentServiceDef", "EquipmentSlotArrayRef", "FirmwareType", "FirmwareUpgradeConstraint" }, new string[] { "" }, new UcsPropertyMeta[] {DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, NumGpuMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, SteppingMeta, VendorMeta});
        #endregion

    }
#pragma warning restore 1591
}
