/*
 * Maps one managed object to and from XML. Static descriptors give the metadata for its sixteen
 * properties and the rn pattern, and private fields hold the values. The dirtyMask0 bits record
 * which writable values changed. LoadFromXml copies a reader's attributes straight into the
 * fields, bypassing the setters, and builds child objects recursively through ClassFactory. The
 * setters and MarkDirty set bits in dirtyMask0. WriteXml with WriteXmlOption.Dirty then emits only
 * the attributes whose bits are set, while WriteXmlOption.All emits every attribute, read-only
 * ones included. MakeRn builds the relative name from the three naming values in the same shape as
 * the pattern in Meta.
 */
using System;
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;
public class AdaptorFruCapProvider : FenvezoManagedObject
{
        /// <summary>
        /// These are the same four strings listed in DeletedMeta, so a false state may arrive as
        /// either "false" or "no" and a true one as "true" or "yes"; code testing Deleted has two
        /// spellings per state to check.
        /// </summary>
        public const string DELETED_FALSE = "false";
        public const string DELETED_NO = "no";
        public const string DELETED_TRUE = "true";
        public const string DELETED_YES = "yes";
        /// <summary>
        /// Same four strings as DeprecatedMeta lists, with the same two spellings per state as the
        /// Deleted constants.
        /// </summary>
        public const string DEPRECATED_FALSE = "false";
        public const string DEPRECATED_NO = "no";
        public const string DEPRECATED_TRUE = "true";
        public const string DEPRECATED_YES = "yes";
        /// <summary>
        /// Each descriptor pairs the property name with its XML attribute name, its CLR type, a
        /// _VersionMeta version and an access type. The first string array repeats the allowed
        /// values, here the four Deleted constants. Every descriptor in this class passes the same
        /// second array.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DeletedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"false", "no", "true", "yes"},
            new string[] {"0-4294967295"}
        );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DeprecatedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"false", "no", "true", "yes"},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Dn and Rn carry the numeric bounds 0x0 and 0x100 (0 and 256), and the three naming
        /// descriptors carry 0x1 and 0x1FE (1 and 510); the other descriptors pass null for both.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ElementLoadFailuresMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ElementsLoadedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta GencountMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta LoadErrorsMeta = new Calranex.Ucs.Core.UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta LoadWarningsMeta = new Calranex.Ucs.Core.UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta MgmtPlaneVerMeta = new Calranex.Ucs.Core.UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Model, Revision and Vendor are the only descriptors with AccessType.Naming, and they are
        /// exactly the three values substituted into the rn pattern of Meta and into MakeRn.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ModelMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, 0x1, 0x1FE, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// PromCardType and Status are the only ReadWrite descriptors. This one is typed ushort, so
        /// LoadFromXml parses it with XmlConvert.ToUInt16, and text above 65535 ends up in
        /// xtraProperty instead of the field.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PromCardTypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RevisionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, 0x1, 0x1FE, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Read as a whole string, the pattern allows up to four tokens each followed by a comma,
        /// then one optional final token. For example "del,mod" and "cascade" fit. An empty string
        /// fits too, because both parts may occur zero times.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Same shape as the Sacl pattern, but with up to three comma-terminated tokens from
        /// removed, created, modified and deleted, e.g. "created,modified".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VendorMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, 0x1, 0x1FE, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The class descriptor carries the class name, the XML element tag and the rn pattern
        /// whose bracketed names are filled from Vendor, Model and Revision. It then holds the
        /// version, a list of class names, and the full array of property descriptors defined
        /// above.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("AdaptorFruCapProvider", "adaptorFruCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version101e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] {"AdaptorCapSpec", "AdaptorDiagCap", "AdaptorDynamicConfigCap", "AdaptorFamilyTypeDef", "AdaptorFwCapProvider", "AdaptorHostMgmtCap", "AdaptorHostPortCap", "AdaptorHostVnicHwAddrCap", "AdaptorHostethHwAddrCap", "AdaptorHostfcHwAddrCap", "AdaptorIScsiCap", "AdaptorLanCap", "AdaptorLldpCap", "AdaptorMgmtVnicEthConfig", "AdaptorNwMgmtCap", "AdaptorNwStatsMgmtCap", "AdaptorRnicCapSpec", "AdaptorSanCap", "AdaptorUplinkHwAddrCap", "EquipmentAdaptorDef", "EquipmentFruVariant", "EquipmentManufacturingDef", "EquipmentPciDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentPortGroupAggregationDef", "EquipmentPortGroupDef", "EquipmentServiceDef", "EquipmentSlotArrayRef", "FirmwareSpec", "FirmwareType", "FirmwareUpgradeConstraint"}, new string[] {""}, new Calranex.Ucs.Core.UcsPropertyMeta[] { DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta }
    );
        public static string[] AccessPrivilege = new string[] {""};

        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 becomes exactly 0x1ff. A following Dirty write
        /// then sends dn, rn, status, the extra attributes, childAction, model, promCardType,
        /// revision and vendor, but still not the read-only values, which only an All write emits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

#region Property Readers
        /// <summary>
        /// WriteXml uses the literals 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra
        /// attributes, so the named masks start at 0x10. A new writable property needs an unused
        /// bit, and FLD_MASK0 must grow to include it, or MarkDirty will not cover it.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        /// <summary>
        /// Being protected internal, this can be set only from derived classes or the same
        /// assembly. The setter marks bit 0x10 so a Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        private string childAction;

        /// <summary>
        /// Read-only values like this one have no setter and no dirty bit. They change only through
        /// LoadFromXml and are written only under WriteXmlOption.All.
        /// </summary>
        private string deleted;
        public string Deleted
        {
            get
            {
                return this.deleted;
            }
        }

        private string deprecated;
        public string Deprecated
        {
            get
            {
                return this.deprecated;
            }
        }

        /// <summary>
        /// The four load counters are uint and are parsed with XmlConvert.ToUInt32. Text that is
        /// not a whole number in uint range throws before the assignment, so the field keeps its
        /// prior value and the raw text goes to xtraProperty.
        /// </summary>
        private uint elementLoadFailures;
        public uint ElementLoadFailures
        {
            get
            {
                return this.elementLoadFailures;
            }
        }

        private uint elementsLoaded;
        public uint ElementsLoaded
        {
            get
            {
                return this.elementsLoaded;
            }
        }

        private uint gencount;
        public uint Gencount
        {
            get
            {
                return this.gencount;
            }
        }

        private uint loadErrors;
        public uint LoadErrors
        {
            get
            {
                return this.loadErrors;
            }
        }

        private uint loadWarnings;
        public uint LoadWarnings
        {
            get
            {
                return this.loadWarnings;
            }
        }

        private string mgmtPlaneVer;
        public string MgmtPlaneVer
        {
            get
            {
                return this.mgmtPlaneVer;
            }
        }

        /// <summary>
        /// Changing a naming value through its setter marks its bit but leaves dn and rn as they
        /// were loaded; MakeRn gives the rn that matches new naming values.
        /// </summary>
        private const uint FLD_MASK0_MODEL = 0x20u;
        private string model;
        public string Model
        {
            get
            {
                return this.model;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_MODEL;
                this.model = value;
            }
        }

        /// <summary>
        /// Written back with XmlConvert.ToString as plain decimal text, e.g. 12 becomes "12", the
        /// same form ToUInt16 reads on load.
        /// </summary>
        private const uint FLD_MASK0_PROMCARDTYPE = 0x40u;
        private ushort promCardType;
        public ushort PromCardType
        {
            get
            {
                return this.promCardType;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_PROMCARDTYPE;
                this.promCardType = value;
            }
        }

        private const uint FLD_MASK0_REVISION = 0x80u;
        private string revision;
        public string Revision
        {
            get
            {
                return this.revision;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_REVISION;
                this.revision = value;
            }
        }

        private string sacl;
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Vendor takes 0x100, the highest bit in FLD_MASK0. Together with 0x20 for model and 0x80
        /// for revision, it marks the three naming values.
        /// </summary>
        private const uint FLD_MASK0_VENDOR = 0x100u;
        private string vendor;
        public string Vendor
        {
            get
            {
                return this.vendor;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_VENDOR;
                this.vendor = value;
            }
        }

#endregion

#region AddChild
        /// <summary>
        /// The cast throws InvalidCastException for an object that is not a UcsBase. The object is
        /// appended after any children already present, including those built by LoadFromXml.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
#endregion

        /// <summary>
        /// Strings stay null and numbers 0 until LoadFromXml or a setter fills them.
        /// </summary>
        public AdaptorFruCapProvider()
        {
        }

        /// <summary>
        /// 0x1ff is every bit from 0x1 to 0x100. That is the literals 0x1 to 0x8 (sum 0xF) plus the
        /// five named masks 0x10, 0x20, 0x40, 0x80 and 0x100 (sum 0x1F0).
        /// </summary>
        private const uint FLD_MASK0 = 0x1ffu;

        /// <summary>
        /// Supplies the tag name also given in Meta; the other overload writes the same content
        /// under a caller-chosen element name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All )
        {
            WriteXml(w, "adaptorFruCapProvider", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All )
        {
            // Under Dirty, an object with no changes writes nothing at all, not even an empty
            // element, so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Writable attributes follow one rule: any option other than Dirty writes them, and
            // Dirty writes them only when their bit is set in dirtyMask0.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Read-only attributes are written only under All; Dirty and any other option leave
            // them out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("deleted", this.deleted);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("deprecated", this.deprecated);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString gives culture-independent text, matching the
                // XmlConvert.ToUInt32 parse in LoadFromXml, so a written count reads back as the
                // same number.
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
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_MODEL) != 0)
            {
                w.WriteAttributeString("model", this.model);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0)
            {
                w.WriteAttributeString("promCardType", XmlConvert.ToString(this.promCardType));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_REVISION) != 0)
            {
                w.WriteAttributeString("revision", this.revision);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2u) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4u) != 0)
            {
                    w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VENDOR) != 0)
            {
                w.WriteAttributeString("vendor", this.vendor);
            }
            // All extra attributes share the one bit 0x8, so under Dirty either all of them are
            // written or none. Keys pass through CoreUtils.FirstCharLower, the counterpart of the
            // FirstCharUpper applied when LoadFromXml stored them.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written only after every attribute, because XmlWriter rejects
            // attributes once element content has started. The same option is passed down so each
            // child applies its own dirty test.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null )
        {
            // This must be captured before moving to the attributes, because IsEmptyElement is
            // false while the reader sits on an attribute. Checking it later would let the child
            // loop below read past this element into the nodes that follow it.
            bool empty = r.IsEmptyElement;
            // The same handle is passed to every child built below.
            SetHandle(handle);
            // Fields are assigned directly, not through the setters, so loading adds no bits to
            // dirtyMask0 and a later Dirty write sends only changes made after the load.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // The string switch compares exactly and case-sensitively, so an attribute
                    // named "Model" would not match "model" and would go to xtraProperty.
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                this.childAction = r.Value;
                                break;
                            }
                        case "deleted":
                            {
                                this.deleted = r.Value;
                                break;
                            }
                        case "deprecated":
                            {
                                this.deprecated = r.Value;
                                break;
                            }
                        case "dn":
                            {
                                this.dn = r.Value;
                                break;
                            }
                        case "elementLoadFailures":
                            {
                                this.elementLoadFailures = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "elementsLoaded":
                            {
                                this.elementsLoaded = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "gencount":
                            {
                                this.gencount = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "loadErrors":
                            {
                                this.loadErrors = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "loadWarnings":
                            {
                                this.loadWarnings = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "mgmtPlaneVer":
                            {
                                this.mgmtPlaneVer = r.Value;
                                break;
                            }
                        case "model":
                            {
                                this.model = r.Value;
                                break;
                            }
                        case "promCardType":
                            {
                                this.promCardType = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "revision":
                            {
                                this.revision = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                this.rn = r.Value;
                                break;
                            }
                        case "sacl":
                            {
                                this.sacl = r.Value;
                                break;
                            }
                        case "status":
                            {
                                    this.status = r.Value;
                                break;
                            }
                        case "vendor":
                            {
                                this.vendor = r.Value;
                                break;
                            }
                        // Unrecognised attributes are kept in xtraProperty so WriteXml can emit
                        // them again.
                        default:
                            {
                                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch (Exception)
                {
                    // This is reached when a numeric parse fails. For example, gencount="abc"
                    // raises FormatException and promCardType="70000" exceeds ushort's 65535 and
                    // raises OverflowException. The field keeps its earlier value and the raw text
                    // is stored as an extra attribute instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children and no end tag, so the reader is left on its last
            // attribute.
            if (empty)
            {
                return;
            }
            // Loops until this element's end tag. Each child element is created by name through
            // ClassFactory and parses its own subtree, returning at its own end tag, so the next
            // EndElement seen here is this element's. Text and other node kinds are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Example: MakeRn("V", "M", "R") returns "manufacturer-V-model-M-revision-R". A null
        /// argument is formatted as empty text by string.Format, giving e.g.
        /// "manufacturer--model-M-revision-R".
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }
}
}
