/*
 * Holds one equipment IO-expander capability-provider record as a managed object. Each XML
 * attribute is kept in a private field and described by a static UcsPropertyMeta, and all of these
 * metas are gathered into the class-level Meta. LoadFromXml copies an element's attributes into
 * the fields and then builds child objects through ClassFactory. WriteXml writes the same values
 * back out, choosing attributes by the WriteXmlOption and by the bits in dirtyMask0. Each setter
 * of a writable property sets its own bit, and MarkDirty sets every bit. MakeRn builds the
 * relative name from vendor, model and revision.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class EquipmentIOExpanderCapProvider : FenvezoManagedObject
    {
        #region Fields

        /// <summary>
        /// These are the four strings that DeletedMeta lists as allowed values, so both yes/no and
        /// true/false spellings can appear in the deleted attribute.
        /// </summary>
        public const string DELETED_FALSE = "false";
         public const string DELETED_NO = "no";
         public const string DELETED_TRUE = "true";
         public const string DELETED_YES = "yes";
         /// <summary>
         /// These repeat the four allowed values listed in DeprecatedMeta, in both yes/no and
         /// true/false spellings.
         /// </summary>
         public const string DEPRECATED_FALSE = "false";
         public const string DEPRECATED_NO = "no";
         public const string DEPRECATED_TRUE = "true";
         public const string DEPRECATED_YES = "yes";

        /// <summary>
        /// The bits for this class start at 16 because WriteXml already tests bits 1, 2, 4 and 8
        /// for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_MODEL = 32u;
        private const uint FLD_MASK0_PROMCARDTYPE = 64u;
        private const uint FLD_MASK0_REVISION = 128u;
        private const uint FLD_MASK0_VENDOR = 256u;
        /// <summary>
        /// 511 is the OR of all nine bits from 1 through 256, so assigning it flags dn, rn, status,
        /// the extra properties and the five bits above in one step.
        /// </summary>
        private const uint FLD_MASK0 = 511u;
        
        public static readonly UcsPropertyMeta DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"false", @"no", @"true", @"yes" }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"false", @"no", @"true", @"yes" }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {  }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Model, Revision and Vendor are the only ReadWrite properties, and they are also the
        /// three values substituted into Meta's relative-name pattern.
        /// </summary>
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, 0x1, 0x1fe, null, new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta PromCardTypeMeta = new UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, 0x1, 0x1fe, null, new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Sacl takes a comma-separated list of up to five tokens from none, del, mod, addchild and
        /// cascade, such as del,mod; zero tokens also match the pattern.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Status takes up to four comma-separated tokens from removed, created, modified and
        /// deleted, such as created,modified.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, 0x1, 0x1fe, null, new string[] {  }, new string[] { @"0-4294967295" });

        /// <summary>
        /// The relative-name pattern fills in Vendor, Model and Revision in that order, which is
        /// the same order MakeRn uses. The single empty privilege string is repeated in
        /// AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentIOExpanderCapProvider", "equipmentIOExpanderCapProvider", @"manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new String[] { @"EquipmentFruVariant", @"EquipmentManufacturingDef", @"EquipmentPhysicalDef", @"EquipmentPicture", @"EquipmentServiceDef", @"EquipmentSlotArray", @"EquipmentSlotArrayRef", @"EquipmentStorageControllerConfig", @"FirmwareConstraints", @"FirmwareType", @"FirmwareUpgradeConstraint" }, new String[] { @"" }, new UcsPropertyMeta[] { DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta });

        /// <summary>
        /// dn, rn and status are not declared here; they are inherited members read and written
        /// under those names. LoadFromXml assigns these fields directly, so loading never changes
        /// dirtyMask0.
        /// </summary>
        private string childAction; private string deleted; private string deprecated; private uint elementLoadFailures; private uint elementsLoaded; private uint gencount; private uint loadErrors; private uint loadWarnings; private string mgmtPlaneVer; private string model; private ushort promCardType; private string revision; private string sacl; private string vendor; 
       
        #endregion

        #region Constructors

        public EquipmentIOExpanderCapProvider() : base()
        { }
        #endregion

        #region Accessors

        /// <summary>
        /// This assigns the mask rather than ORing into it, so all nine bits end up set whatever
        /// the earlier state. The next Dirty-mode write then emits every dirty-tracked attribute,
        /// but still none of the read-only counters, which need the All option.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Assigning ChildAction sets bit 16, so the next Dirty-mode write includes childAction.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; } }

        /// <summary>
        /// Get-only properties like this one are filled only by LoadFromXml and are written only
        /// under WriteXmlOption.All.
        /// </summary>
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
        /// Each writable setter stores the value and ORs in its own bit. For example, if the mask
        /// was 0, setting Model leaves it at 32, and a Dirty-mode write then emits model alone.
        /// </summary>
        public string Model {
            get { return model; }
            set { model = value; dirtyMask0 |= FLD_MASK0_MODEL; }
        }

        public ushort PromCardType {
            get { return promCardType; }
            set { promCardType = value; dirtyMask0 |= FLD_MASK0_PROMCARDTYPE; }
        }

        public string Revision {
            get { return revision; }
            set { revision = value; dirtyMask0 |= FLD_MASK0_REVISION; }
        }

        public string Sacl {
            get { return sacl; }
        }

        public string Vendor {
            get { return vendor; }
            set { vendor = value; dirtyMask0 |= FLD_MASK0_VENDOR; }
        }

        #endregion

        #region Child Management
        
        /// <summary>
        /// The argument is cast to UcsBase, so an object of any other type throws
        /// InvalidCastException and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #endregion

        #region Instance Management

        /// <summary>
        /// The element name used here matches the XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "equipmentIOExpanderCapProvider", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object that is not dirty writes nothing: no element, no attributes
            // and no children.
            if((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) && (!this.IsDirty()))
                return;
            w.WriteStartElement(localName);
            // Dirty-tracked attributes are written under any option except Dirty, or under Dirty
            // when their bit is set. Read-only attributes are written only under All. For example,
            // under Dirty with a mask of 33 (bits 1 and 32), only dn and model are written.
            if ((option != WriteXmlOption.Dirty) || (0 != ((dirtyMask0 & FLD_MASK0_CHILDACTION))))
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("deleted", deleted);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("deprecated", deprecated);
            if ((option != WriteXmlOption.Dirty) || (0 != ((dirtyMask0 & 1u))))
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("elementLoadFailures", XmlConvert.ToString(elementLoadFailures));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("elementsLoaded", XmlConvert.ToString(elementsLoaded));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("gencount", XmlConvert.ToString(gencount));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("loadErrors", XmlConvert.ToString(loadErrors));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("loadWarnings", XmlConvert.ToString(loadWarnings));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mgmtPlaneVer", mgmtPlaneVer);
            if ((option != WriteXmlOption.Dirty) || (0 != ((dirtyMask0 & FLD_MASK0_MODEL))))
                w.WriteAttributeString("model", model);
            if ((option != WriteXmlOption.Dirty) || (0 != ((dirtyMask0 & FLD_MASK0_PROMCARDTYPE))))
                w.WriteAttributeString("promCardType", XmlConvert.ToString(promCardType));
            if ((option != WriteXmlOption.Dirty) || (0 != ((dirtyMask0 & FLD_MASK0_REVISION))))
                w.WriteAttributeString("revision", revision);
            if ((option != WriteXmlOption.Dirty) || (0 != ((dirtyMask0 & 2u))))
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if ((option != WriteXmlOption.Dirty) || (0 != ((dirtyMask0 & 4u))))
                w.WriteAttributeString("status", status);
            if ((option != WriteXmlOption.Dirty) || (0 != ((dirtyMask0 & FLD_MASK0_VENDOR))))
                w.WriteAttributeString("vendor", vendor);
            // Bit 8 controls all extra properties as one group. Each key, stored upper-cased by
            // LoadFromXml, is passed through FirstCharLower on the way out.
            if ((option != WriteXmlOption.Dirty) || (0 != ((dirtyMask0 & 8u))))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, after its attributes, and receive the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before moving onto the attributes, because IsEmptyElement is false
            // while the reader sits on an attribute node.
            bool hasChildren = !r.IsEmptyElement;
            SetHandle(handle);
            // Attributes are matched by exact name. Known ones go straight into the fields,
            // bypassing the setters, so no dirty bits change.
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
                            // XmlConvert.ToUInt32 throws on text outside the unsigned 32-bit
                            // range, such as -1 or 4294967296. The catch below then keeps the raw
                            // text as an extra property.
                            this.elementLoadFailures = XmlConvert.ToUInt32((string)r.Value);
                            break;
                        case "elementsLoaded":
                            this.elementsLoaded = XmlConvert.ToUInt32((string)r.Value);
                            break;
                        case "gencount":
                            this.gencount = XmlConvert.ToUInt32((string)r.Value);
                            break;
                        case "loadErrors":
                            this.loadErrors = XmlConvert.ToUInt32((string)r.Value);
                            break;
                        case "loadWarnings":
                            this.loadWarnings = XmlConvert.ToUInt32((string)r.Value);
                            break;
                        case "mgmtPlaneVer":
                            this.mgmtPlaneVer = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "promCardType":
                            // The value must fit in a ushort, 0 to 65535. Text such as 70000
                            // throws and goes to xtraProperty instead.
                            this.promCardType = XmlConvert.ToUInt16((string)r.Value);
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
                            // An unrecognised attribute is kept in xtraProperty under its name
                            // with the first character upper-cased, so it can still be written
                            // back out.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    // A value that fails conversion is kept under its attribute name instead of
                    // being dropped, and the typed field keeps its earlier value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                
            }
            if (!hasChildren)
                return;
            // The loop stops at the first EndElement. That is this element's closing tag only if
            // each child's LoadFromXml reads through its own subtree. Text and other non-element
            // nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the child's class through ClassFactory. The child is
                // added to the list before it loads its own attributes and children with the same
                // handle.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
        #endregion
        /// <summary>
        /// For example, vendor V1, model M2 and revision A0 give
        /// manufacturer-V1-model-M2-revision-A0. String.Format writes a null argument as an empty
        /// segment.
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            return String.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }

        public static string[] AccessPrivilege = new String[] {""};    }
}
