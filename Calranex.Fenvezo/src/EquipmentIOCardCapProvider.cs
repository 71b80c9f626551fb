/*
 * Maps one equipmentIOCardCapProvider element between XML and typed fields. LoadFromXml fills the
 * fields from attributes and builds child objects recursively through ClassFactory; WriteXml
 * writes the fields and children back out. Setters on the writable fields OR a bit into
 * dirtyMask0, and WriteXml checks those bits under WriteXmlOption.Dirty so that only changed
 * attributes are emitted. Bits 1, 2, 4 and 8 gate dn, rn, status and the extra attributes, and no
 * member here sets them except MarkDirty. The static constructor builds the per-property metadata
 * and the class metadata, whose naming pattern is the one MakeRn fills in.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class EquipmentIOCardCapProvider : FenvezoManagedObject
    {
        /// <summary>
        /// Accepted values of the read-only deleted attribute, passed to DeletedMeta as its allowed
        /// list. Both the true/false and yes/no spellings are kept, so a reader must accept either
        /// form.
        /// </summary>
        public const string DELETED_FALSE = "false";

        public const string DELETED_NO = "no";

        public const string DELETED_TRUE = "true";

        public const string DELETED_YES = "yes";

        /// <summary>
        /// Accepted values of the read-only deprecated attribute, passed to DeprecatedMeta in the
        /// same way as the deleted values.
        /// </summary>
        public const string DEPRECATED_FALSE = "false";

        public const string DEPRECATED_NO = "no";

        public const string DEPRECATED_TRUE = "true";

        public const string DEPRECATED_YES = "yes";

        /// <summary>
        /// Dirty bits for the writable fields. Each is a distinct power of two starting at 16,
        /// which leaves bits 1, 2, 4 and 8 free for the dn, rn, status and extra-attribute checks
        /// in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint) 16;

        private const uint FLD_MASK0_MODEL = (uint) 32;

        private const uint FLD_MASK0_PROMCARDTYPE = (uint) 64;

        private const uint FLD_MASK0_REVISION = (uint) 128;

        private const uint FLD_MASK0_VENDOR = (uint) 256;

        /// <summary>
        /// 511 is 1+2+4+...+256, so every dirty bit this class tests is set, including the four low
        /// ones that have no named constant.
        /// </summary>
        private const uint FLD_MASK0 = (uint) 511;

        /// <summary>
        /// Property metadata, assigned once in the static constructor. Each entry carries the
        /// property name, the XML attribute name, the CLR type, a version and an access kind.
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

        /// <summary>
        /// Class-level metadata, built last in the static constructor from the property entries
        /// above.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Backing fields. LoadFromXml assigns them directly rather than through the setters, so
        /// loading data never changes dirtyMask0.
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

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value above 65535 or a negative one fails to parse
        /// and lands in xtraProperty instead.
        /// </summary>
        private ushort promCardType;

        private string revision;

        private string sacl;

        private string vendor;

        public static string[] AccessPrivilege;

        /// <summary>
        /// Assigns rather than ORs, so the mask ends as exactly FLD_MASK0 whatever was set before.
        /// A later Dirty write then emits every attribute that Dirty mode can emit.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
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
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Read-only: only LoadFromXml sets it, and WriteXml emits it only under
        /// WriteXmlOption.Normal.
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

        /// <summary>
        /// One of the uint counters parsed by XmlConvert.ToUInt32. Like the other read-only
        /// counters, it is written only under the Normal option.
        /// </summary>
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
        /// Setting Model flags bit 32 but does not recompute rn or dn. Call MakeRn to get the
        /// relative name that matches new naming values.
        /// </summary>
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
        /// Setting this flags bit 64. Its metadata marks it Internal rather than Naming, so it is
        /// not part of the relative name.
        /// </summary>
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

        /// <summary>
        /// Revision is the third naming value; its setter flags bit 128.
        /// </summary>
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

        /// <summary>
        /// Read-only and written only under the Normal option. Its metadata pattern limits it to a
        /// comma-separated list of none, del, mod, addchild and cascade.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Vendor is the first naming value; its setter flags bit 256.
        /// </summary>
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

        /// <summary>
        /// The explicit cast to UcsBase throws InvalidCastException if mo is not a UcsBase. The
        /// child is added without marking anything dirty.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }

        /// <summary>
        /// Writes under the element name equipmentIOCardCapProvider.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            this.WriteXml(w, "equipmentIOCardCapProvider", option);
        }

        /// <summary>
        /// With the Dirty option and nothing changed, no element is written at all, not even an
        /// empty one.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);
            // Attributes guarded by "option != Dirty" plus a bit appear under every option except
            // Dirty, where they need their bit set. Attributes guarded by "option == Normal" are
            // the read-only ones and appear only under Normal.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("deleted", deleted);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("deprecated", deprecated);
            }

            // Bit 1 gates dn. Here, only MarkDirty sets it.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.Normal)
            {
                // XmlConvert.ToString formats the number culture-independently, so for example
                // 1234 is written without group separators.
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
                w.WriteAttributeString("mgmtPlaneVer", mgmtPlaneVer);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MODEL) != 0))
            {
                w.WriteAttributeString("model", model);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0))
            {
                w.WriteAttributeString("promCardType", XmlConvert.ToString(this.promCardType));
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_REVISION) != 0))
            {
                w.WriteAttributeString("revision", revision);
            }

            // Bit 2 gates rn and bit 4 gates status.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", sacl);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", status);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VENDOR) != 0))
            {
                w.WriteAttributeString("vendor", vendor);
            }

            // Bit 8 gates all the extra attributes together. Their keys were stored with the first
            // letter upper-cased on load, so FirstCharLower restores the original attribute name.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children are written after every attribute because XmlWriter rejects attributes once
            // element content has started. WriteEndElement closes this element after its children.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes into fields, then reads child elements until this element's end
        /// tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored here and passed to each child's LoadFromXml, so the whole
            // subtree shares it.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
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

                        // XmlConvert.ToUInt32 throws on text such as "-1" or "abc". The catch
                        // below then keeps the raw text as an extra property, for example key
                        // ElementLoadFailures with value "-1", and leaves the field unchanged.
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

                        default:
                            {
                                // Attribute names not listed above are kept in xtraProperty, with
                                // the first letter upper-cased, so they survive a round trip
                                // through WriteXml.
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch (Exception)
                {
                    // A parse failure does not abort loading. The attribute is kept under the same
                    // upper-cased key that unknown attributes use.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's nodes.
            if (isEmptyElement)
            {
                return;
            }

            // Each child's LoadFromXml consumes up to its own end tag. The first EndElement seen
            // here is therefore this element's own, and text or whitespace nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child type is chosen from the element name alone. The child is added to
                    // the list before it loads, so it stays in the list even if its own load
                    // throws.
                    var c = ClassFactory.CreateObject(r.Name);
                    this.child.Add(c);
                    c.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Fills the pattern held in Meta. For example, vendor A, model B and revision C give
        /// "manufacturer-A-model-B-revision-C". Values are inserted as given, so hyphens inside
        /// them are not escaped.
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }

        /// <summary>
        /// Runs once, before the first use of the type. Meta must be built last, because it reads
        /// the property fields, which are still null until assigned.
        /// </summary>
        static EquipmentIOCardCapProvider()
        {
            // The last two arrays are the allowed values, here the four deleted constants, and a
            // range list of "0-4294967295", which every property shares.
            DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof (String), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { DELETED_FALSE, DELETED_NO, DELETED_TRUE, DELETED_YES }, new[] { "0-4294967295" });
            DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof (String), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { DEPRECATED_FALSE, DEPRECATED_NO, DEPRECATED_TRUE, DEPRECATED_YES }, new[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new[] { "0-4294967295" });
            ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof (uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
            ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof (uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
            GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof (uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
            LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof (uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
            LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof (uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
            MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof (String), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new[] { "0-4294967295" });
            // Model, Revision and Vendor are the properties with AccessType.Naming, and they are
            // the three values that appear in the rn pattern.
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof (String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[] { }, new[] { "0-4294967295" });
            PromCardTypeMeta = new UcsPropertyMeta("PromCardType", "promCardType", typeof (ushort), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new[] { "0-4294967295" });
            RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof (String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[] { }, new[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new[] { "0-4294967295" });
            // The pattern allows at most five comma-separated tokens from none, del, mod, addchild
            // and cascade, for example "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof (String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new[] { "0-4294967295" });
            // Status allows at most four comma-separated tokens from removed, created, modified
            // and deleted, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof (String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new[] { "0-4294967295" });
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof (String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[] { }, new[] { "0-4294967295" });
            // The pattern substitutes the Vendor, Model and Revision properties into the relative
            // name. The name array lists the child class names this object may contain.
            Meta = new UcsMoMeta("EquipmentIOCardCapProvider", "equipmentIOCardCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new[] { "EquipmentFruVariant", "EquipmentIOCardTypeDef", "EquipmentManufacturingDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentPortGroupAggregationDef", "EquipmentPortGroupDef", "EquipmentServiceDef", "EquipmentSlotArrayRef", "FirmwareType", "FirmwareUpgradeConstraint" }, new[] { "" }, new[] { DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta });
            // A single empty string, the same value passed to Meta above.
            AccessPrivilege = new[] { "" };
        }
    }
}
