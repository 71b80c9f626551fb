/*
 * Models one managed object keyed by vendor, model and revision, with load counters and status
 * text, and moves it to and from XML. LoadFromXml fills the fields from attributes and keeps
 * unknown or unparsable ones in xtraProperty, then builds each nested element through ClassFactory
 * and loads it recursively with the same handle. Setters for the writable keys set bits in
 * dirtyMask0, and WriteXml reads those bits so that a Dirty write emits only changed attributes,
 * while an All write emits every field. MakeRn and the naming pattern in Meta produce the same
 * relative-name form.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// The mask bits for dn, rn, status and xtraProperty, as well as dirtyMask0, child and
    /// xtraProperty themselves, come from the base class; this class declares only the mask bits 16
    /// through 256.
    /// </summary>
    public class EquipmentMgmtCapProvider : FenvezoManagedObject
    {
        #region Constants

        /// <summary>
        /// These spellings are passed in DeletedMeta's value list; the deleted field is a plain
        /// string and LoadFromXml stores whatever the attribute holds without comparing it to them.
        /// </summary>
        public const string DELETED_FALSE = "false";
        public const string DELETED_NO = "no";
        public const string DELETED_TRUE = "true";
        public const string DELETED_YES = "yes";
        /// <summary>
        /// Same four spellings, used in DeprecatedMeta's value list; the deprecated field is stored
        /// unchecked as well.
        /// </summary>
        public const string DEPRECATED_FALSE = "false";
        public const string DEPRECATED_NO = "no";
        public const string DEPRECATED_TRUE = "true";
        public const string DEPRECATED_YES = "yes";

        #endregion

        #region Constructors

        /// <summary>
        /// String fields start null and the counters start at zero until LoadFromXml or the setters
        /// fill them.
        /// </summary>
        public EquipmentMgmtCapProvider()
        {
        }

        #endregion

        #region Static methods
        /// <summary>
        /// Builds the relative name in the same form as the Meta naming pattern; for example vendor
        /// "A", model "B", revision "C" give "manufacturer-A-model-B-revision-C". string.Format
        /// writes a null argument as an empty string, so a missing part leaves two hyphens side by
        /// side instead of throwing.
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }
        #endregion

        #region Methods
        /// <summary>
        /// The parameter is a ManagedObject, but the child list holds UcsBase, so an argument that
        /// is not a UcsBase throws InvalidCastException at the cast.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses equipmentMgmtCapProvider as the element name, the same XML name the Meta entry
        /// gives for this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "equipmentMgmtCapProvider", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A Dirty write of an unchanged object emits nothing at all, not even an empty element
            // or its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
              
            // Attributes guarded this way go out under any option other than Dirty, and under
            // Dirty only when their bit is set in dirtyMask0; for example, after only Model is
            // assigned, a Dirty write carries a model attribute and none of the others in this
            // group.
            if ( (option != WriteXmlOption.Dirty) || ((0 != (dirtyMask0 & FLD_MASK0_CHILDACTION))))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }            

            // Attributes guarded by option == All have no setter or dirty bit in this class, so
            // every option except All leaves them out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("deleted", this.deleted);
            }            

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("deprecated", this.deprecated);
            }            

            if ( (option != WriteXmlOption.Dirty) || ((0 != (dirtyMask0 & FLD_MASK0_DN))))
            {
                w.WriteAttributeString("dn", this.dn);
            }            

            if (option == WriteXmlOption.All)
            {
                // Counters are written through XmlConvert, the same converter LoadFromXml uses to
                // read them back.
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

            if ( (option != WriteXmlOption.Dirty) || ((0 != (dirtyMask0 & FLD_MASK0_MODEL))))
            {
                w.WriteAttributeString("model", this.model);
            }            

            if ( (option != WriteXmlOption.Dirty) || ((0 != (dirtyMask0 & FLD_MASK0_PROMCARDTYPE))))
            {
                w.WriteAttributeString("promCardType", XmlConvert.ToString(this.promCardType));
            }            

            if ( (option != WriteXmlOption.Dirty) || ((0 != (dirtyMask0 & FLD_MASK0_REVISION))))
            {
                w.WriteAttributeString("revision", this.revision);
            }            

            if ( (option != WriteXmlOption.Dirty) || ((0 != (dirtyMask0 & FLD_MASK0_RN))))
            {
                w.WriteAttributeString("rn", this.rn);
            }            

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }            

            if ( (option != WriteXmlOption.Dirty) || ((0 != (dirtyMask0 & FLD_MASK0_STATUS))))
            {
                w.WriteAttributeString("status", this.status);
            }            

            if ( (option != WriteXmlOption.Dirty) || ((0 != (dirtyMask0 & FLD_MASK0_VENDOR))))
            {
                w.WriteAttributeString("vendor", this.vendor);
            }            

            // Extra properties were stored under names passed through FirstCharUpper on load; here
            // FirstCharLower is applied before each is written as an attribute.
            if ((option != WriteXmlOption.Dirty) || ((0 != (dirtyMask0 & FLD_MASK0_XTRAPROPERTY))))
            {
                foreach (string xtraProp in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
                }
            }

            // Children are written inside this element with the same option, so under Dirty each
            // child applies its own dirty check.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute, because once the reader sits
            // on an attribute it reports false; the saved value decides later whether nested
            // elements follow.
            bool empty = r.IsEmptyElement;
            // The same handle is later passed to every child created below.
            SetHandle(handle);

            // Attribute names are matched exactly and case-sensitively; a name not in the switch
            // goes to the default branch and is kept in xtraProperty.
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
                            // XmlConvert.ToUInt32 throws on text that is not an unsigned 32-bit
                            // number, such as "-1" or "4294967296"; the catch below then stores
                            // the raw text in xtraProperty, and the field keeps its earlier value.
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
                            // promCardType is 16-bit, so a value such as "70000" overflows here
                            // and takes the catch path.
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
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A failed conversion is not rethrown; loading goes on with the next
                    // attribute.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closed element has no content; reading on would consume the parent's
            // following nodes, including possibly its end tag, which the parent's loop needs to
            // stop.
            if (empty) return;
            while (r.Read())
            {
                // The first end tag reached is this element's own, because each child's
                // LoadFromXml consumes up to its own end tag before returning; text, comments and
                // whitespace nodes are skipped.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;

                    // The element name picks the class to create, and the child is added to the
                    // list before it loads its own attributes and children.
                    UcsBase ucsobject = ClassFactory.CreateObject(r.Name);
                    child.Add(ucsobject);
                    ucsobject.LoadFromXml(r, handle);
            }
            }

        public override void MarkDirty()
        {
            // 511 sets bits 0 through 8, covering the five mask values declared here (16 to 256)
            // and the four bits below them, so every attribute whose mask lies in that range
            // counts as changed for the next Dirty write.
            dirtyMask0 = 511;
        }

        #endregion

        #region Properties
        /// <summary>
        /// The setter is protected internal, so only code in the same assembly or in subclasses can
        /// stage a childAction change; assigning it marks the attribute for Dirty writes.
        /// </summary>
        protected internal string ChildAction
        {
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Deleted and the other getter-only properties have no setter in this class and change
        /// only through LoadFromXml.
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

        /// <summary>
        /// Assigning Model sets only bit 32; rn and dn are not touched and keep whatever was loaded
        /// or set earlier.
        /// </summary>
        public string Model
        {
            set
            {
                this.dirtyMask0 |= FLD_MASK0_MODEL;
                this.model = value;
            }
            get
            {
                return this.model;
            }
        }

        /// <summary>
        /// Assigning sets bit 64, so the next Dirty write includes promCardType.
        /// </summary>
        public UInt16 PromCardType
        {
            set
            {
                this.dirtyMask0 |= FLD_MASK0_PROMCARDTYPE;
                this.promCardType = value;
            }
            get
            {
                return this.promCardType;
            }
        }

        /// <summary>
        /// Assigning sets bit 128; like Model, it leaves rn and dn unchanged.
        /// </summary>
        public string Revision
        {
            set
            {
                this.dirtyMask0 |= FLD_MASK0_REVISION;
                this.revision = value;
            }
            get
            {
                return this.revision;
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
        /// Vendor is the first part of the name that MakeRn builds; assigning it sets bit 256.
        /// </summary>
        public string Vendor
        {
            set
            {
                this.dirtyMask0 |= FLD_MASK0_VENDOR;
                this.vendor = value;
            }
            get
            {
                return this.vendor;
            }
        }

        #endregion

        #region Fields
        /// <summary>
        /// Each of these five attributes owns one bit of dirtyMask0, bits 4 to 8; the dn, rn,
        /// status and xtraProperty bits that WriteXml also tests come from the base class.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;
        private const uint FLD_MASK0_MODEL = 32;
        private const uint FLD_MASK0_PROMCARDTYPE = 64;
        private const uint FLD_MASK0_REVISION = 128;
        private const uint FLD_MASK0_VENDOR = 256;
        /// <summary>
        /// Union of every mask bit this class uses, combining the five local bits with the four
        /// inherited ones.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_CHILDACTION | FLD_MASK0_DN | FLD_MASK0_MODEL | FLD_MASK0_PROMCARDTYPE | FLD_MASK0_REVISION | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_VENDOR | FLD_MASK0_XTRAPROPERTY;
        /// <summary>
        /// String fields hold the raw attribute text; only the counters and promCardType are
        /// converted on load.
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
        private UInt16 promCardType;
        private string revision;
        private string sacl;
        private string vendor;
        #endregion

        #region Meta

        /// <summary>
        /// Each property entry gives the property and XML names, value type, a version entry and an
        /// access kind; DeletedMeta also passes the four DELETED_ spellings in its value list.
        /// </summary>
        public static readonly UcsPropertyMeta DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof (string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { DELETED_FALSE, DELETED_NO, DELETED_TRUE, DELETED_YES }, new[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof (string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { DEPRECATED_FALSE, DEPRECATED_NO, DEPRECATED_TRUE, DEPRECATED_YES }, new[] { "0-4294967295" });

        /// <summary>
        /// Dn and Rn are Internal, like the load counters, and neither has a setter in this class.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0u, FLD_MASK0_VENDOR, null, new string[] { }, new[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof (uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof (uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new[] { "0-4294967295" });

        public static readonly UcsPropertyMeta GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof (uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new[] { "0-4294967295" });

        public static readonly UcsPropertyMeta LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof (uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new[] { "0-4294967295" });

        public static readonly UcsPropertyMeta LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof (uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { }, new[] { "0-4294967295" });

        public static readonly UcsPropertyMeta MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof (string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, 0u, 510u, null, new string[] { }, new[] { "0-4294967295" });

        /// <summary>
        /// ModelMeta, RevisionMeta and VendorMeta are the ReadWrite entries, matching the three
        /// string properties here that have public setters.
        /// </summary>
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof (string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 1u, 510u, null, new string[] { }, new[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PromCardTypeMeta = new UcsPropertyMeta("PromCardType", "promCardType", typeof (ushort), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof (string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 1u, 510u, null, new string[] { }, new[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0u, FLD_MASK0_VENDOR, null, new string[] { }, new[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts up to five comma-separated words from none, del, mod, addchild and
        /// cascade, for example "del,mod", which matches "del," followed by "mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof (string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new[] { "0-4294967295" });

        /// <summary>
        /// Status takes up to four comma-separated words from removed, created, modified and
        /// deleted, such as "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new[] { "0-4294967295" });

        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof (string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 1u, 510u, null, new string[] { }, new[] { "0-4294967295" });


        /// <summary>
        /// The bracketed naming pattern lines up with MakeRn's format string, the string array
        /// lists eleven class names, and the property list holds every property entry above;
        /// ChildAction has no entry.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentMgmtCapProvider", "equipmentMgmtCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Admin, new string[] { "EquipmentFruVariant", "EquipmentManufacturingDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentServiceDef", "EquipmentSlotArray", "EquipmentSlotArrayRef", "EquipmentStorageControllerConfig", "FirmwareConstraints", "FirmwareType", "FirmwareUpgradeConstraint"}, new[]{""}, new[] {DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta});

        public static string[] AccessPrivilege = new string[] { "" };
        #endregion
    }
}
