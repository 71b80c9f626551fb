/*
 * Models a blade BIOS capability provider identified by vendor, model and revision, moved to and
 * from an equipmentBladeBiosCapProvider XML element. LoadFromXml copies attributes into typed
 * fields, parsing five counters as uint and promCardType as ushort. Unknown or unparsable
 * attributes go to xtraProperty, and child elements are built through ClassFactory. WriteXml
 * reverses this, choosing attributes by WriteXmlOption and by the dirtyMask0 bits that the setters
 * and MarkDirty raise. MakeRn builds the relative name from the three values the metadata marks as
 * create-only, and the static constructor fills the metadata once for the type.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;

    using Calranex.Ucs;
    using Calranex.Ucs.Core;

    public class EquipmentBladeBiosCapProvider : FenvezoManagedObject 
    {
        public const string DELETED_FALSE = "false";
        public const string DELETED_NO = "no";
        public const string DELETED_TRUE = "true";
        public const string DELETED_YES = "yes";
        public const string DEPRECATED_FALSE = "false";
        public const string DEPRECATED_NO = "no";
        public const string DEPRECATED_TRUE = "true";
        public const string DEPRECATED_YES = "yes";
        /// <summary>
        /// Bits 0x10 through 0x100 track childAction, model, promCardType, revision and vendor.
        /// WriteXml tests the low bits 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra
        /// properties, so FLD_MASK0 (0x1ff) is all nine. The setters and WriteXml use the equal
        /// literal values, so a change to one set must be matched in the other.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_MODEL = 0x20u;
        private const uint FLD_MASK0_PROMCARDTYPE = 0x40u;
        private const uint FLD_MASK0_REVISION = 0x80u;
        private const uint FLD_MASK0_VENDOR = 0x100u;
        private const uint FLD_MASK0 = 0x1ffu;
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
        public static readonly UcsPropertyMeta ProductNameMeta;
        public static readonly UcsPropertyMeta PromCardTypeMeta;
        public static readonly UcsPropertyMeta RevisionMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VendorMeta;
        public static readonly UcsMoMeta Meta;
        private string childAction;
        private string deleted;
        private string deprecated;
        /// <summary>
        /// Held as uint. An attribute whose text does not parse into this range is kept in
        /// xtraProperty instead, and the field keeps its prior value, 0 on a new object.
        /// </summary>
        private uint elementLoadFailures;
        private uint elementsLoaded;
        private uint gencount;
        private uint loadErrors;
        private uint loadWarnings;
        private string mgmtPlaneVer;
        private string model;
        private string productName;
        /// <summary>
        /// A ushort, so an XML value above 65535 cannot be held here and ends up in xtraProperty
        /// (see LoadFromXml).
        /// </summary>
        private ushort promCardType;
        private string revision;
        private string sacl;
        private string vendor;
        public static string[] AccessPrivilege;
        /// <summary>
        /// Sets all nine tracked bits, so a following Dirty write emits every settable attribute
        /// plus dn, rn, status and the extra properties. Read-only ones such as deleted or gencount
        /// still appear only under All.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 0x1ffu;
        }
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Raises bit 0x10 so a Dirty write includes childAction; the value is stored
                // unchecked.
                this.dirtyMask0 |= 0x10u;
                this.childAction = value;
            }
        }
        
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
                // Model, Revision and Vendor also form the relative name through MakeRn. Setting
                // one here only updates the field and bit 0x20, 0x80 or 0x100; rn and dn are not
                // touched.
                this.dirtyMask0 |= 0x20u;
                this.model = value;
            }
        }
        
        public string ProductName
        {
            get
            {
                return this.productName;
            }
        }
        
        public ushort PromCardType
        {
            get
            {
                return this.promCardType;
            }
            set
            {
                // Raises bit 0x40. The value is later written through XmlConvert, so 7 becomes
                // promCardType="7".
                this.dirtyMask0 |= 0x40u;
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
                this.dirtyMask0 |= 0x80u;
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
                this.dirtyMask0 |= 0x100u;
                this.vendor = value;
            }
        }
        /// <summary>
        /// The explicit cast means an object not derived from UcsBase fails with
        /// InvalidCastException before it is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "equipmentBladeBiosCapProvider", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Under Dirty a clean object writes no element at all, so its children are skipped
            // too.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 16u) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // deleted and deprecated are read-only in the metadata and appear only when the option
            // is All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("deleted", this.deleted);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("deprecated", this.deprecated);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // The read-only counters go through XmlConvert, which formats without culture, so 1500
            // is always written as 1500 with no group separators.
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
            // Settable attributes are written for every option except Dirty. Under Dirty each
            // needs its own bit, so with dirtyMask0 equal to 0x100 only vendor is written among
            // model, promCardType, revision and vendor.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 32u) != 0)
            {
                w.WriteAttributeString("model", this.model);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("productName", this.productName);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 64u) != 0)
            {
                w.WriteAttributeString("promCardType", XmlConvert.ToString(this.promCardType));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 128u) != 0)
            {
                w.WriteAttributeString("revision", this.revision);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 256u) != 0)
            {
                w.WriteAttributeString("vendor", this.vendor);
            }
            // Bit 0x8 gates all extra properties together. Names stored with an uppercase first
            // letter by LoadFromXml are lowered back, restoring the attribute name as read.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0)
            {
                foreach (string s in this.xtraProperty.Keys)
                {
				    w.WriteAttributeString(CoreUtils.FirstCharLower(s), this.xtraProperty[s]);
                }
            }
            // Children are written inside this element with the same option, before the end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving onto attributes, because on an attribute IsEmptyElement reports
            // false and an empty element would then enter the child loop.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                
                try {
                    // Fields are assigned directly, not through setters, so loading raises no
                    // dirty bits.
                    switch (r.Name) {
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
							// XmlConvert.ToUInt32 throws when the text is not an unsigned integer
							// or exceeds 4294967295. The catch below then keeps the raw text:
							// gencount="-1" becomes an xtraProperty entry Gencount with value -1,
							// and the field stays unchanged.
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
                        case "productName":
							this.productName = r.Value;
                            break;
                        case "promCardType":
							// Parsed as ushort: promCardType="70000" overflows and is kept as
							// PromCardType in xtraProperty, leaving the field at its earlier
							// value.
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
							// Unknown attributes are kept under their name with the first letter
							// uppercased so WriteXml can emit them again.
							this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
					// Reached when a numeric conversion above throws; the raw attribute text is
					// preserved under its uppercased name instead of being lost.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (empty)
            {
                return;
            }
            // Reads nodes until this element's end tag. Each child element is created by name
            // through ClassFactory and loads its own subtree with the same handle, stopping at its
            // end tag so this loop moves on to the next sibling.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    this.child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Inserts the three values in order. For example, vendor v1, model m2 and revision 3 give
        /// manufacturer-v1-model-m2-revision-3. Values go in as given with no escaping, and a null
        /// argument becomes an empty segment.
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            return string.Format(
			"manufacturer-{0}-model-{1}-revision-{2}"
											, 
			vendor, model, revision);
        }

        
        public EquipmentBladeBiosCapProvider()
        {
        }
        
        /// <summary>
        /// Model, Revision and Vendor are the only Create-access properties and are exactly the
        /// ones in the rn template. PromCardType and Status are ReadWrite, and every other property
        /// is ReadOnly.
        /// </summary>
        static EquipmentBladeBiosCapProvider()
        {
            DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
            DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
            ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, 1u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });
            ProductNameMeta = new UcsPropertyMeta("ProductName", "productName", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });
            PromCardTypeMeta = new UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, 1u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
            // The pattern allows at most five comma-separated tokens from none, del, mod, addchild
            // and cascade, for example del,mod,cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            // The pattern allows up to four comma-separated tokens from removed, created, modified
            // and deleted, for example created,modified.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, 1u, 510u, null, new string[] {  }, new string[] { "0-4294967295" });
            // The rn template manufacturer-[Vendor]-model-[Model]-revision-[Revision] has the same
            // shape MakeRn produces, so the two must be changed together.
            Meta = new UcsMoMeta("EquipmentBladeBiosCapProvider", "equipmentBladeBiosCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { "BiosRef", "EquipmentFruVariant", "EquipmentManufacturingDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentServiceDef", "EquipmentSlotArrayRef", "FirmwareType", "FirmwareUpgradeConstraint" }, new string[] { "" }, new UcsPropertyMeta[] { DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, ProductNameMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta });
            AccessPrivilege = new string[] { "" };
        }
    }
}
