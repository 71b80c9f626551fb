/*
 * Represents one read-only fan-module capability record as a managed object that is filled from an
 * XML element and written back to XML. LoadFromXml copies each known attribute into a private
 * field. It keeps unknown or unparsable attributes in xtraProperty and builds a child object
 * through ClassFactory for each nested element. The writable properties OR a bit into the
 * inherited dirtyMask0, and MarkDirty sets every bit at once. WriteXml reads that mask, so a Dirty
 * write emits only the flagged attributes. The static metadata ties property names to attribute
 * names and gives the naming pattern that MakeRn reproduces.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Xml;

using Calranex.Ucs.Core;

    public class EquipmentFanModuleCapProvider : FenvezoManagedObject
    {
        /// <summary>
        /// These four spellings match the value list given to DeletedMeta. True and yes, and false
        /// and no, are separate values, so a comparison against one spelling misses the other.
        /// </summary>
        public const string DELETED_FALSE = "false";
        public const string DELETED_NO = "no";
        public const string DELETED_TRUE = "true";
        public const string DELETED_YES = "yes";
        
        /// <summary>
        /// Same four spellings as the Deleted values, matching the value list in DeprecatedMeta.
        /// </summary>
        public const string DEPRECATED_FALSE = "false";
        public const string DEPRECATED_NO = "no";
        public const string DEPRECATED_TRUE = "true";
        public const string DEPRECATED_YES = "yes";
        
        /// <summary>
        /// Deleted has no setter, like the other properties marked ReadOnly here apart from dn and
        /// rn, so its value reaches this object only through LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes", }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes", }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Model, Revision and Vendor are the three Naming properties. They fill the [Model],
        /// [Revision] and [Vendor] slots of the pattern in Meta and are the three arguments of
        /// MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0x1, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Although marked InternalOnly, PromCardType has a public setter and its own dirty bit,
        /// 0x40.
        /// </summary>
        public static readonly UcsPropertyMeta PromCardTypeMeta = new UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.InternalOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0x1, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts a comma-separated list of up to five entries drawn from none, del, mod, addchild
        /// and cascade. For example, "del,mod" matches as "del," followed by "mod", and a trailing
        /// comma such as "del," also matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts up to four comma-separated entries drawn from removed, created, modified and
        /// deleted, such as "created,modified"; the status field it describes is inherited.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.InternalOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0x1, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern manufacturer-[Vendor]-model-[Model]-revision-[Revision] has the same shape
        /// as the string MakeRn builds. The final array lists all sixteen property metas declared
        /// above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentFanModuleCapProvider", "equipmentFanModuleCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { "EquipmentFanModuleDef", "EquipmentFruVariant", "EquipmentManufacturingDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentServiceDef", "EquipmentSlotArrayRef", "FirmwareType", "FirmwareUpgradeConstraint" }, new string[] {""}, new UcsPropertyMeta[] { DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta, }
        );

        public static string[] AccessPrivilege = new string[] {""};

        /// <summary>
        /// childAction has no property meta, yet WriteXml and LoadFromXml handle it like the other
        /// attributes, under dirty bit 0x10.
        /// </summary>
        private string childAction;
        private string deleted;
        private string deprecated;
        /// <summary>
        /// The uint fields are parsed with XmlConvert.ToUInt32, so they can only hold 0 to
        /// 4294967295. They stay at their default of 0 unless an attribute supplies them.
        /// </summary>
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

        /// <summary>
        /// WriteXml tests bits 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra properties,
        /// so this class's own bits start at 0x10. FLD_MASK0 = 0x1FF is the union of all nine bits
        /// from 0x1 to 0x100. A new writable attribute would need bit 0x200 and FLD_MASK0 widened
        /// to 0x3FF, or MarkDirty would not flag it.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_MODEL = 0x20;
        private const uint FLD_MASK0_PROMCARDTYPE = 0x40;
        private const uint FLD_MASK0_REVISION = 0x80;
        private const uint FLD_MASK0_VENDOR = 0x100;
        private const uint FLD_MASK0 = 0x1FF;

        /// <summary>
        /// Sets all nine bits, so a following Dirty write emits dn, rn, status, the extra
        /// properties, childAction, model, promCardType, revision and vendor. The attributes
        /// written only under All, such as gencount, still stay out of a Dirty write.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                // Each setter ORs in its bit before storing, so earlier changes stay flagged.
                // Assigning the value the field already holds still marks it dirty.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }

        }
        /// <summary>
        /// This and the other getter-only properties change only when LoadFromXml writes their
        /// fields directly.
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
        /// The value is written with XmlConvert.ToString and read back with XmlConvert.ToUInt16, so
        /// an incoming value above 65535 fails to parse and ends up in xtraProperty.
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
                this.dirtyMask0 |= FLD_MASK0_VENDOR;
                this.vendor = value;
            }

        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase; no other check is made on
        /// the child.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the class's own element name; a caller that needs a different tag uses the overload
        /// below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            WriteXml(w, "equipmentFanModuleCapProvider", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // With Dirty and nothing flagged, no element is written at all, not even an empty one,
            // so this object drops out of the parent's output.
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute follows one of two rules. One with a dirty bit is written under any
            // option except Dirty, and under Dirty only when its bit is set. One tested only
            // against All is written only for All. For example, with option Dirty and dirtyMask0
            // equal to 0x20 after setting Model, only the model attribute passes these tests.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("deleted", deleted);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("deprecated", deprecated);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("elementLoadFailures", XmlConvert.ToString(elementLoadFailures));
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("elementsLoaded", XmlConvert.ToString(elementsLoaded));
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("gencount", XmlConvert.ToString(gencount));
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("loadErrors", XmlConvert.ToString(loadErrors));
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("loadWarnings", XmlConvert.ToString(loadWarnings));
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("mgmtPlaneVer", mgmtPlaneVer);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MODEL) != 0))
            {
                w.WriteAttributeString("model", model);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0))
            {
                // Because promCardType is a ushort, any option other than Dirty writes it even
                // when it was never set, as "0".
                w.WriteAttributeString("promCardType", XmlConvert.ToString(promCardType));
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_REVISION) != 0))
            {
                w.WriteAttributeString("revision", revision);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VENDOR) != 0))
            {
                w.WriteAttributeString("vendor", vendor);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0))
            {
                // The extra properties share bit 0x8, so they are written all together or not at
                // all. Each key is passed through CoreUtils.FirstCharLower, pairing the
                // FirstCharUpper that LoadFromXml applied when it stored the key.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read now, while the reader is still on the element. After
            // MoveToNextAttribute moves it onto an attribute, the flag no longer describes the
            // element, and the child loop below could read past a self-closing element.
            bool empty = r.IsEmptyElement;
            // The handle is set before any child loads, and the same handle is then passed to each
            // child.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each known attribute goes straight to its field rather than through a
                    // setter, so loading adds no dirty bits. The default case keeps any other
                    // attribute in xtraProperty under its name with the first character raised.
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
                        // XmlConvert throws on text that is not an unsigned integer or that is out
                        // of range; the catch below then keeps the raw text.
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
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // A failed parse, such as loadErrors="-1" or promCardType="70000", lands here.
                    // The field keeps its earlier value, and xtraProperty receives "LoadErrors" or
                    // "PromCardType" with the raw text, so WriteXml can still emit it.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag to consume, so returning here keeps
            // the reader from moving into the parent's next node.
            if (empty)
            {
                return;
            }
            
            // Reads until this element's end tag. Each nested element is created by name through
            // ClassFactory, added to child, then loaded with the same handle. This relies on the
            // child's LoadFromXml consuming its own subtree, so the next EndElement seen here is
            // this element's. Text and other node types are skipped.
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
        /// Method creates the Rn for this managed object
        /// </summary>
        /// <param name="vendor">
        /// A System.String value relating to the Vendor property
        /// </param>
        /// <param name="model">
        /// A System.String value relating to the Model property
        /// </param>
        /// <param name="revision">
        /// A System.String value relating to the Revision property
        /// </param>
        public static string MakeRn(string vendor, string model, string revision)
        {
            // With vendor "A", model "B" and revision "C" this returns
            // "manufacturer-A-model-B-revision-C". A null argument is formatted as an empty
            // string, so MakeRn(null, "B", "C") gives "manufacturer--model-B-revision-C".
            return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }
    }
}
