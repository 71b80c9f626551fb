/*
 * Maps one XML element, its attributes and its nested child elements onto a managed object
 * identified by vendor, model and revision. It also writes the object back to XML, either in full
 * or as only the fields changed since load. Static metadata built once in the type initializer
 * lists each property with its wire name, access type and limits. LoadFromXml fills the private
 * fields and the inherited child list. Setters record changes as bits in the inherited dirtyMask0.
 * WriteXml reads that mask when asked for a Dirty write, and MarkDirty sets every bit at once.
 */
namespace Calranex.Fenvezo
{
    using System.ComponentModel;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Each loaded instance owns its parsed attribute values, a bag of unrecognised attributes
    /// (xtraProperty) and the child objects created while reading nested elements.
    /// </summary>
    public class DiagSrvCapProvider : FenvezoManagedObject
    {
        public static string[] AccessPrivilege = new string[] {""};
        /// <summary>
        /// Allowed values for the deleted and deprecated attributes; they repeat the value lists
        /// passed to DeletedMeta and DeprecatedMeta.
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
        /// Nine dirty bits, 0x1 through 0x100. The low four bits gate dn (1), rn (2), status (4)
        /// and the extra attributes (8) in WriteXml. The named masks cover the fields declared in
        /// this class.
        /// </summary>
        private const uint FLD_MASK0 = 0x1ff;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_MODEL = 0x20;
        private const uint FLD_MASK0_PROMCARDTYPE = 0x40;
        private const uint FLD_MASK0_REVISION = 0x80;
        private const uint FLD_MASK0_VENDOR = 0x100;
        /// <summary>
        /// One metadata entry per serialised property, all assigned in the static constructor and
        /// gathered into Meta.
        /// </summary>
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
        /// Plain storage filled by LoadFromXml; only the properties with setters mark these fields
        /// dirty.
        /// </summary>
        private string childAction;
        private string deleted;
        private string deprecated;
        /// <summary>
        /// Counters parsed with XmlConvert.ToUInt32, so they hold 0 to 4294967295; a value that
        /// fails to parse leaves the field at its previous value.
        /// </summary>
        private uint elementLoadFailures;
        private uint elementsLoaded;
        private uint gencount;
        private uint loadErrors;
        private uint loadWarnings;
        private string mgmtPlaneVer;
        private string model;
        /// <summary>
        /// A ushort, so an incoming promCardType above 65535 cannot be stored here.
        /// </summary>
        private ushort promCardType;
        private string revision;
        private string sacl;
        private string vendor;

        /// <summary>
        /// Builds all property metadata before Meta, because Meta's constructor receives the
        /// finished UcsPropertyMeta array in alphabetical order by name.
        /// </summary>
        static DiagSrvCapProvider()
        {
            // Deleted and Deprecated are read-only strings whose allowed value list matches the
            // DELETED_ and DEPRECATED_ constants.
            DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
            DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
            // Dn and Rn pass 0 and 256 in the two nullable slots, where the naming properties
            // below pass 1 and 510.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[0], new string[] { "0-4294967295" });
            ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });
            ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });
            GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });
            LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });
            LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });
            MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(510), null, new string[0], new string[] { "0-4294967295" });
            // Model, Revision and Vendor are the three AccessType.Naming properties, matching the
            // three placeholders in the rn template given to Meta.
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, new uint?(1), new uint?(510), null, new string[0], new string[] { "0-4294967295" });
            PromCardTypeMeta = new UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new string[0], new string[] { "0-4294967295" });
            RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, new uint?(1), new uint?(510), null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[0], new string[] { "0-4294967295" });
            // The pattern admits up to five comma-joined items from none, del, mod, addchild and
            // cascade, such as "del,mod". The empty string also matches.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Status follows the same shape with up to four items from removed, created, modified
            // and deleted; unlike Sacl it is ReadWrite.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, new uint?(1), new uint?(510), null, new string[0], new string[] { "0-4294967295" });
            // The rn template "manufacturer-[Vendor]-model-[Model]-revision-[Revision]" has the
            // same layout that MakeRn produces.
            Meta = new UcsMoMeta("DiagSrvCapProvider", "diagSrvCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly,
                new string[] { "EquipmentFruVariant", "EquipmentManufacturingDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentServiceDef", "EquipmentSlotArray", "EquipmentSlotArrayRef", "EquipmentStorageControllerConfig", "FirmwareConstraints", "FirmwareType", "FirmwareUpgradeConstraint" },
                new string[] { "" },
                new UcsPropertyMeta[] { DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta });
        }

        /// <summary>
        /// Adds to the same inherited child list that LoadFromXml fills and childWriteXml writes
        /// out; a ManagedObject that is not a UcsBase fails the cast.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Expects the reader positioned on this object's start element. It consumes the attributes
        /// and then, for a non-empty element, all nested content up to and including the matching
        /// end element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to attributes, because XmlReader reports IsEmptyElement as
            // false once positioned on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            // Each attribute either lands in a typed field or, if its name is unknown or its value
            // fails to convert, is added to xtraProperty.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    string sname = r.Name;
                    string str2 = sname;

                    // A matched case hits continue and skips the xtraProperty line below. The null
                    // case breaks out of the switch instead and so falls through to it.
                    switch (str2)
                    {
                        case null:
                            break;

                        case "childAction":
                            {
                                this.childAction = r.Value;
                                continue;
                            }
                        case "deleted":
                            {
                                this.deleted = r.Value;
                                continue;
                            }
                        case "deprecated":
                            {
                                this.deprecated = r.Value;
                                continue;
                            }
                        case "dn":
                            {
                                this.dn = r.Value;
                                continue;
                            }
                        case "elementLoadFailures":
                            {
                                // XmlConvert rejects negative or non-numeric text, such as "-1" or
                                // "abc", by throwing; the catch below then keeps the raw text as
                                // an extra attribute.
                                this.elementLoadFailures = XmlConvert.ToUInt32(r.Value);
                                continue;
                            }
                        case "elementsLoaded":
                            {
                                this.elementsLoaded = XmlConvert.ToUInt32(r.Value);
                                continue;
                            }
                        case "gencount":
                            {
                                this.gencount = XmlConvert.ToUInt32(r.Value);
                                continue;
                            }
                        case "loadErrors":
                            {
                                this.loadErrors = XmlConvert.ToUInt32(r.Value);
                                continue;
                            }
                        case "loadWarnings":
                            {
                                this.loadWarnings = XmlConvert.ToUInt32(r.Value);
                                continue;
                            }
                        case "mgmtPlaneVer":
                            {
                                this.mgmtPlaneVer = r.Value;
                                continue;
                            }
                        case "model":
                            {
                                this.model = r.Value;
                                continue;
                            }
                        case "promCardType":
                            {
                                // For example, "70000" overflows ushort, so promCardType keeps its
                                // old value and "70000" is stored in xtraProperty instead.
                                this.promCardType = XmlConvert.ToUInt16(r.Value);
                                continue;
                            }
                        case "revision":
                            {
                                this.revision = r.Value;
                                continue;
                            }
                        case "rn":
                            {
                                this.rn = r.Value;
                                continue;
                            }
                        case "sacl":
                            {
                                this.sacl = r.Value;
                                continue;
                            }
                        case "status":
                            {
                                this.status = r.Value;
                                continue;
                            }
                        case "vendor":
                            {
                                this.vendor = r.Value;
                                continue;
                            }
                    }
                    // Unknown attributes are kept under a name passed through
                    // CoreUtils.FirstCharUpper; WriteXml reverses this with FirstCharLower, so
                    // they survive a round trip.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
                catch
                {
                    // Reached when a conversion throws. The name is stored under the same key form
                    // as unknown attributes.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element like <diagSrvCapProvider .../> has no children or end tag, so
            // reading on would consume the parent's content.
            if (!isEmptyElement)
            {
                while (r.Read())
                {
                    // The first EndElement seen at this level belongs to this object. This holds
                    // only if each child's LoadFromXml consumes its own end element, as this
                    // class's version does.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // Child type is chosen by element name through ClassFactory, and the same
                        // handle is passed down the tree.
                        UcsBase ub = ClassFactory.CreateObject(r.Name);
                        base.child.Add(ub);
                        ub.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// For example, MakeRn("V", "M", "R") returns "manufacturer-V-model-M-revision-R". It does
        /// not check the arguments, so null values simply become empty segments.
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }

        /// <summary>
        /// Setting all nine bits makes a later Dirty write emit every mask-gated attribute.
        /// Attributes written only under WriteXmlOption.All are still left out.
        /// </summary>
        public override void MarkDirty()
        {
            base.dirtyMask0 = 0x1ff;
        }

        /// <summary>
        /// Uses the element name "diagSrvCapProvider", the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "diagSrvCapProvider", option);
        }

        /// <summary>
        /// Three modes arise. All writes every attribute. Dirty writes only attributes whose
        /// dirtyMask0 bit is set. Any other option writes the mask-gated attributes unconditionally
        /// but skips the read-only ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an unchanged object emits nothing, not even an empty element, and
            // so also skips its children.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Mask-gated attributes are the ones that have setters or are inherited (dn, rn,
            // status), plus the extra attributes under bit 8.
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x10) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Read-only values (deleted, deprecated, the load counters, mgmtPlaneVer, sacl) appear
            // only in a full write.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("deleted", this.deleted);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("deprecated", this.deprecated);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("elementLoadFailures", XmlConvert.ToString(this.elementLoadFailures));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("elementsLoaded", XmlConvert.ToString(this.elementsLoaded));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("gencount", XmlConvert.ToString(this.gencount));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadErrors", XmlConvert.ToString(this.loadErrors));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadWarnings", XmlConvert.ToString(this.loadWarnings));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mgmtPlaneVer", this.mgmtPlaneVer);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x20) != 0))
            {
                w.WriteAttributeString("model", this.model);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x40) != 0))
            {
                w.WriteAttributeString("promCardType", XmlConvert.ToString(this.promCardType));
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x80) != 0))
            {
                w.WriteAttributeString("revision", this.revision);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x100) != 0))
            {
                w.WriteAttributeString("vendor", this.vendor);
            }
            // Extra attributes are written as a group under a single bit. In a Dirty write they
            // appear only when bit 8 is set, for example after MarkDirty.
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 8) != 0))
            {
                foreach (string str in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                }
            }
            // Children are written inside this element with the same option, after every
            // attribute, since attributes must precede child content.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Read-only views of values set only by LoadFromXml; they have no setters and so never
        /// mark the object dirty.
        /// </summary>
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

        /// <summary>
        /// Visible only within the assembly and to subclasses; setting it raises bit 0x10 so a
        /// Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                base.dirtyMask0 |= 0x10;
                this.childAction = value;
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
        /// Model is one of the three naming values. Changing it marks bit 0x20 but leaves the
        /// stored rn and dn unchanged; MakeRn builds a new rn from vendor, model and revision.
        /// </summary>
        public string Model
        {
            get
            {
                return this.model;
            }
            set
            {
                base.dirtyMask0 |= 0x20;
                this.model = value;
            }
        }

        /// <summary>
        /// Setting marks bit 0x40. The value is written with XmlConvert.ToString, so it reloads
        /// through ToUInt16 without overflow.
        /// </summary>
        public ushort PromCardType
        {
            get
            {
                return this.promCardType;
            }
            set
            {
                base.dirtyMask0 |= 0x40;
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
                base.dirtyMask0 |= 0x80;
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

        /// <summary>
        /// Vendor supplies the first segment of the rn pattern. Its setter marks 0x100, the highest
        /// bit in FLD_MASK0.
        /// </summary>
        public string Vendor
        {
            get
            {
                return this.vendor;
            }
            set
            {
                base.dirtyMask0 |= 0x100;
                this.vendor = value;
            }
        }

    }
}
