/*
 * Represents a catalog capability provider as a managed object keyed by vendor, model and
 * revision, and converts it to and from XML. The setters for the writable properties each set a
 * bit in the inherited dirtyMask0, and WriteXml reads those bits in Dirty mode to emit only
 * changed attributes. LoadFromXml copies attributes straight into the backing fields without
 * touching the mask, keeps unknown or unparsable attributes in xtraProperty, and then builds
 * nested child objects recursively. The static constructor builds per-property metadata and the
 * class metadata, whose naming template has the same shape as the string MakeRn builds.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using Calranex.Ucs.Core;

    /// <summary>
    /// EquipmentCatalogCapProvider
    /// </summary>
    public class EquipmentCatalogCapProvider : FenvezoManagedObject
    {
        /// <summary>
        /// Marks every tracked field as changed, so a following WriteXml in Dirty mode emits the
        /// same bit-guarded attributes as a full write.
        /// </summary>
        public override void MarkDirty()
        {
            // FLD_MASK0 is 0x1FF, the union of all nine bits tested in WriteXml: 0x1 dn, 0x2 rn,
            // 0x4 status, 0x8 extra properties, and 0x10 through 0x100 for the five fields
            // declared here.
            this.dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Visible only within the assembly and to subclasses, but serialized like the public
        /// writable fields.
        /// </summary>
        protected internal string ChildAction

        {
            // Every setter in this class ORs in its bit before storing the value, so assigning the
            // same value again still marks the field dirty.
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

        private string childAction;

        /// <summary>
        /// Read-only here; the value is set only by LoadFromXml and written only by a full
        /// WriteXml.
        /// </summary>
        public string Deleted

        {

            get
            {
                return this.deleted;
            }

        }


        private string deleted;
        /// <summary>
        /// The four accepted spellings; the same four are listed in DeletedMeta and, as
        /// DEPRECATED_*, in DeprecatedMeta.
        /// </summary>
        public const string DELETED_FALSE = "false";

        public const string DELETED_NO = "no";

        public const string DELETED_TRUE = "true";

        public const string DELETED_YES = "yes";
        public string Deprecated

        {

            get
            {
                return this.deprecated;
            }

        }


        private string deprecated;
        public const string DEPRECATED_FALSE = "false";

        public const string DEPRECATED_NO = "no";

        public const string DEPRECATED_TRUE = "true";

        public const string DEPRECATED_YES = "yes";
        /// <summary>
        /// The counters in this block are read-only unsigned values filled only by LoadFromXml,
        /// which parses them with XmlConvert.ToUInt32; a value that fails to parse leaves the field
        /// at 0.
        /// </summary>
        public uint ElementLoadFailures

        {

            get
            {
                return this.elementLoadFailures;
            }

        }


        private uint elementLoadFailures;
        public uint ElementsLoaded

        {

            get
            {
                return this.elementsLoaded;
            }

        }


        private uint elementsLoaded;
        public uint Gencount

        {

            get
            {
                return this.gencount;
            }

        }


        private uint gencount;
        public uint LoadErrors

        {

            get
            {
                return this.loadErrors;
            }

        }


        private uint loadErrors;
        public uint LoadWarnings

        {

            get
            {
                return this.loadWarnings;
            }

        }


        private uint loadWarnings;
        public string MgmtPlaneVer

        {

            get
            {
                return this.mgmtPlaneVer;
            }

        }


        private string mgmtPlaneVer;
        /// <summary>
        /// Model, Revision and Vendor are the three parts of the relative name built by MakeRn and
        /// are marked Read_Write in their metadata.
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

        private string model;

        /// <summary>
        /// Its metadata marks it Create_Only, but the setter tracks changes the same way as the
        /// Read_Write fields.
        /// </summary>
        public ushort PromCardType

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

        private ushort promCardType;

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

        private string revision;

        public string Sacl

        {

            get
            {
                return this.sacl;
            }

        }


        private string sacl;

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

        private string vendor;

        /// <summary>
        /// Constructor for EquipmentCatalogCapProvider class.
        /// </summary>
        public EquipmentCatalogCapProvider()
        {
        }


        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase, so only objects derived
        /// from UcsBase can be attached.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the element name equipmentCatalogCapProvider, the same name the class metadata
        /// records.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "equipmentCatalogCapProvider", option);
        }


        /// <summary>
        /// Attributes fall into two groups: read-only fields are written only when option is All,
        /// while writable fields and the inherited dn, rn, status and extra properties are written
        /// for any option, and in Dirty mode only when their bit is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object produces no element at all, not even an empty one,
            // and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }


            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
               w.WriteAttributeString("childAction", this.childAction);
            }
            // These read-only attributes have no dirty bit, so a Dirty write never sends them.
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("deleted", this.deleted);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("deprecated", this.deprecated);
            }
            // The literal bits 0x1, 0x2, 0x4 and 0x8 tested below are the low bits of FLD_MASK0
            // that no named constant in this class covers.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
            {
               w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("elementLoadFailures", System.Xml.XmlConvert.ToString(this.elementLoadFailures));
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("elementsLoaded", System.Xml.XmlConvert.ToString(this.elementsLoaded));
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("gencount", System.Xml.XmlConvert.ToString(this.gencount));
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("loadErrors", System.Xml.XmlConvert.ToString(this.loadErrors));
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("loadWarnings", System.Xml.XmlConvert.ToString(this.loadWarnings));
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
               w.WriteAttributeString("promCardType", System.Xml.XmlConvert.ToString(this.promCardType));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_REVISION) != 0)
            {
               w.WriteAttributeString("revision", this.revision);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
            {
               w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
            {
               w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VENDOR) != 0)
            {
               w.WriteAttributeString("vendor", this.vendor);
            }
            // The extra properties share the single bit 0x8, so they are written as a group; keys
            // were stored with the first letter capitalized and are turned back to a lower-case
            // first letter here.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            {
               foreach (string key in xtraProperty.Keys)
               {
                  w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
               }
            }
            // Children are written inside this element before it is closed, each through the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader is expected to be positioned on this object's start element; on return it has
        /// consumed the attributes and, for a non-empty element, everything through the matching
        /// end element.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Read before moving onto the attributes, because on an attribute node IsEmptyElement
            // no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly rather than through the setters, so loading
                    // leaves dirtyMask0 unchanged.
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
                            this.elementLoadFailures = System.Xml.XmlConvert.ToUInt32(r.Value);

                            break;

                        case "elementsLoaded":
                            this.elementsLoaded = System.Xml.XmlConvert.ToUInt32(r.Value);

                            break;

                        case "gencount":
                            this.gencount = System.Xml.XmlConvert.ToUInt32(r.Value);

                            break;

                        case "loadErrors":
                            this.loadErrors = System.Xml.XmlConvert.ToUInt32(r.Value);

                            break;

                        case "loadWarnings":
                            this.loadWarnings = System.Xml.XmlConvert.ToUInt32(r.Value);

                            break;

                        case "mgmtPlaneVer":
                            this.mgmtPlaneVer = r.Value;

                            break;

                        case "model":
                            this.model = r.Value;

                            break;

                        case "promCardType":
                            // A value above 65535, such as "70000", makes ToUInt16 throw
                            // OverflowException, which the catch below turns into an extra
                            // property named PromCardType, leaving promCardType at its previous
                            // value.
                            this.promCardType = System.Xml.XmlConvert.ToUInt16(r.Value);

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

                        // An attribute this class does not know is kept as an extra property so a
                        // full WriteXml can write it again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                            
                    }
                 } catch (Exception)
                 {
                     // Covers parse failures in the numeric cases: the raw text is kept under the
                     // capitalized attribute name instead of ending the load.
                     xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                 }
            }            
            // For a self-closing element there is no content and no end element to read, so the
            // loop is skipped.
            if (!empty)
            {
               // Text and other non-element nodes are skipped; the first end element met at this
               // level is this object's own closing tag.
               while (r.Read())
               {
                  if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                  {
                     break;
                  }


                  if (r.NodeType == System.Xml.XmlNodeType.Element)
                  {
                     // ClassFactory picks the concrete type from the element name, and the child
                     // is added before it loads.
                     UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name);
                     this.child.Add(ucsBaseChild);
                     // The recursive call consumes the child's whole subtree, so the next Read
                     // here continues after that child.
                     ucsBaseChild.LoadFromXml(r, handle);
                  }
               }
            }
        }
        /// <summary>
        /// Method to create the Rn for this ManagedObject
        /// </summary>
        /// <returns>Rn for this ManagedObject</returns>
        public static string MakeRn(string vendor, string model, string revision)
        {
            // For vendor "A", model "B" and revision "1" this returns
            // "manufacturer-A-model-B-revision-1", the same shape as the template in Meta;
            // string.Format turns a null argument into an empty string.
            return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }


        /// <summary>
        /// Runs once before first use of the type and fills the readonly metadata fields declared
        /// below, so they are set before any instance exists.
        /// </summary>
        static EquipmentCatalogCapProvider()
        {

            DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
;

            DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
;

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
;

            ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
;

            ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
;

            GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
;

            LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
;

            LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
;

            MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
;

            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Read_Write, 0x1, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
;

            PromCardTypeMeta = new UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Create_Only, null, null, null, new string[] {}, new string[] {"0-4294967295"});
;

            RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Read_Write, 0x1, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
;

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
;

            // The pattern accepts up to five comma-separated keywords from none, del, mod,
            // addchild and cascade, for example "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
;

            // The pattern accepts up to four comma-separated keywords from removed, created,
            // modified and deleted, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Create_Only, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
;

            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Read_Write, 0x1, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
;


            // The property array passed here lists all sixteen property metas built above, so it
            // must be updated whenever a property is added or removed.
            Meta = new UcsMoMeta("EquipmentCatalogCapProvider", "equipmentCatalogCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version131c, UcsMoMeta.AccessType.Read_Write, new string[] {"EquipmentFruVariant", "EquipmentManufacturingDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentServiceDef", "EquipmentSlotArray", "EquipmentSlotArrayRef", "EquipmentStorageControllerConfig", "FirmwareConstraints", "FirmwareType", "FirmwareUpgradeConstraint"}, new string[] {""}, new UcsPropertyMeta[] { DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta });

            AccessPrivilege = new string[]{""};
        }

        /// <summary>
        /// The five named bits below cover the fields declared in this class; the lower four bits
        /// are tested as literals in WriteXml.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x1FF;

        private const uint FLD_MASK0_CHILDACTION = (uint)0x10;

        private const uint FLD_MASK0_MODEL = (uint)0x20;

        private const uint FLD_MASK0_PROMCARDTYPE = (uint)0x40;

        private const uint FLD_MASK0_REVISION = (uint)0x80;

        private const uint FLD_MASK0_VENDOR = (uint)0x100;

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
        /// Class-level metadata set in the static constructor, carrying the element name and the
        /// relative-name template.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Public, static and not readonly, so any code can replace the array set in the static
        /// constructor.
        /// </summary>
        public static string[] AccessPrivilege;
    }

}
#pragma warning restore 1591
