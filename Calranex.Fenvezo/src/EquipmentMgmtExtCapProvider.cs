/*
 * Represents one equipment capability-provider record as a managed object that is read from XML,
 * written back to XML and tracked for changes. LoadFromXml copies element attributes straight into
 * the fields without setting any dirty bits. Attributes it does not recognize or cannot parse go
 * into the extra-property map. It then builds each nested child element through ClassFactory and
 * lets that child load itself. The five setters OR a bit into dirtyMask0, and WriteXml reads those
 * bits under WriteXmlOption.Dirty so that only changed attributes are emitted. Static metadata
 * describes every property and the rn pattern that MakeRn reproduces.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using System.Security.Cryptography.X509Certificates;
    using Calranex.Ucs.Core;

    /// <summary>
    /// This class defines the managed object EquipmentMgmtExtCapProvider .
    /// The provider information periodically updated by different component
    /// </summary>
    /// <remarks>
    /// <p>
    /// <h3><u>Properties</u></h3></p>
    /// <p>
    /// This class defines the following properties:
    /// <ul>
    /// <li> Child Action</li>
    /// <li> Deleted: {false,no,true,yes}</li>
    /// <li> Deprecated: {false,no,true,yes}</li>
    /// <li> Dn: (0 -  4294967295)</li>
    /// <li> Element Load Failures:  (0 -  4294967295)</li>
    /// <li> Elements Loaded:  (0 -  4294967295)</li>
    /// <li> Gencount:  (0 -  4294967295)</li>
    /// <li> Load Errors:  (0 -  4294967295)</li>
    /// <li> Load Warnings:  (0 -  4294967295)</li>
    /// <li> Mgmt Plane Ver: (0 -  4294967295)</li>
    /// <li> Model: (0 -  4294967295)</li>
    /// <li> Prom Card Type: (0 -  4294967295)</li>
    /// <li> Revision: (0 -  4294967295)</li>
    /// <li> Rn: (0 -  4294967295)</li>
    /// <li> Sacl</li>
    /// <li> Status: ((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}</li>
    /// <li> Vendor: (0 -  4294967295)</li>
    /// </ul></p>
    /// 
    /// <p>
    /// <h3><u>Access Privileges</u></h3></p>
    /// <p>
    /// The object access is defined based on the privileges held by the user.
    /// <br/>
    /// The access privileges required to view the properties in this class are:
    /// <ul>
    /// <li>None </li>
    /// </ul>
    /// </p>
    /// </remarks>
    public class EquipmentMgmtExtCapProvider : FenvezoManagedObject {
        /// <summary>
        /// Accepted values for Deleted and Deprecated, the same four strings listed in DeletedMeta
        /// and DeprecatedMeta. "no" and "yes" are valid alongside "false" and "true", so a check
        /// against only one pair misses the other.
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
        /// Bits of dirtyMask0 used by this class. WriteXml tests bits 1, 2, 4 and 8 as literals for
        /// dn, rn, status and the extra properties. The class-specific flags start at 16 and do not
        /// overlap those.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_MODEL = 32u;
        private const uint FLD_MASK0_PROMCARDTYPE = 64u;
        private const uint FLD_MASK0_REVISION = 128u;
        private const uint FLD_MASK0_VENDOR = 256u;
        /// <summary>
        /// Union of all nine bits from 1 through 256: 1+2+4+8+16+32+64+128+256 = 511. A new tracked
        /// field needs its own bit and must be added to this sum, otherwise MarkDirty will not
        /// cover it.
        /// </summary>
        private const uint FLD_MASK0 = 511u;

        #region Fields
        /// <summary>
        /// Backing fields. LoadFromXml assigns them directly, so values read from XML set no dirty
        /// bits; only the property setters do.
        /// </summary>
        private string childAction;
        private string deleted;
        private string deprecated;
        /// <summary>
        /// Counters parsed with XmlConvert.ToUInt32. A value that fails to parse leaves the field
        /// unchanged (0 on a new object), and the raw text is kept as an extra property instead.
        /// </summary>
        private uint elementLoadFailures;
        private uint elementsLoaded;
        private uint gencount;
        private uint loadErrors;
        private uint loadWarnings;
        private string mgmtPlaneVer;
        private string model;
        /// <summary>
        /// Stored as ushort, so an incoming promCardType above 65535 makes XmlConvert.ToUInt16
        /// throw on load and ends up in the extra-property map.
        /// </summary>
        private ushort promCardType;
        private string revision;
        private string sacl;
        private string vendor;
        #endregion
        
        #region Constructor
        /// <summary>
        /// Leaves every field null or zero; LoadFromXml or the setters fill them in afterwards.
        /// </summary>
        public EquipmentMgmtExtCapProvider() {}
        #endregion
        
        #region Constants
        #region Meta Data
        /// <summary>
        /// Each descriptor pairs a property name with its XML attribute name and CLR type, as in
        /// "Deleted", "deleted" and string here. Deleted and Deprecated also list their four
        /// accepted values.
        /// </summary>
        public static readonly UcsPropertyMeta DeletedMeta = new UcsPropertyMeta(
                                             "Deleted", 
                                             "deleted", 
                                             typeof(string), 
                                             _VersionMeta.Version141i, 
                                             UcsPropertyMeta.AccessType.NA, 
                                             null, 
                                             null, 
                                             null, 
                                             new string[] {"false", "no", "true", "yes"}, 
                                             new string[] { "0-4294967295" }
                                         );
        public static readonly UcsPropertyMeta DeprecatedMeta = new UcsPropertyMeta(
                                             "Deprecated", 
                                             "deprecated", 
                                             typeof(string), 
                                             _VersionMeta.Version141i, 
                                             UcsPropertyMeta.AccessType.NA, 
                                             null, 
                                             null, 
                                             null, 
                                             new string[] {"false", "no", "true", "yes"}, 
                                             new string[] { "0-4294967295" }
                                         );
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
                                             "Dn", 
                                             "dn", 
                                             typeof(string), 
                                             _VersionMeta.Version141i, 
                                             UcsPropertyMeta.AccessType.NA, 
                                             0, 
                                             (uint)256, 
                                             null, 
                                             new string[] {}, 
                                             new string[] { "0-4294967295" }
                                         );
        /// <summary>
        /// ElementLoadFailures, ElementsLoaded, LoadErrors and LoadWarnings carry Version211a, Sacl
        /// carries Version302a, and the remaining descriptors carry Version141i. The version is
        /// recorded separately in each property's descriptor.
        /// </summary>
        public static readonly UcsPropertyMeta ElementLoadFailuresMeta = new UcsPropertyMeta(
                                             "ElementLoadFailures", 
                                             "elementLoadFailures", 
                                             typeof(uint), 
                                             _VersionMeta.Version211a, 
                                             UcsPropertyMeta.AccessType.NA, 
                                             null, 
                                             null, 
                                             null, 
                                             new string[] {}, 
                                             new string[] { "0-4294967295" }
                                         );
        public static readonly UcsPropertyMeta ElementsLoadedMeta = new UcsPropertyMeta(
                                             "ElementsLoaded", 
                                             "elementsLoaded", 
                                             typeof(uint), 
                                             _VersionMeta.Version211a, 
                                             UcsPropertyMeta.AccessType.NA, 
                                             null, 
                                             null, 
                                             null, 
                                             new string[] {}, 
                                             new string[] { "0-4294967295" }
                                         );
        public static readonly UcsPropertyMeta GencountMeta = new UcsPropertyMeta(
                                             "Gencount", 
                                             "gencount", 
                                             typeof(uint), 
                                             _VersionMeta.Version141i, 
                                             UcsPropertyMeta.AccessType.NA, 
                                             null, 
                                             null, 
                                             null, 
                                             new string[] {}, 
                                             new string[] { "0-4294967295" }
                                         );
        public static readonly UcsPropertyMeta LoadErrorsMeta = new UcsPropertyMeta(
                                             "LoadErrors", 
                                             "loadErrors", 
                                             typeof(uint), 
                                             _VersionMeta.Version211a, 
                                             UcsPropertyMeta.AccessType.NA, 
                                             null, 
                                             null, 
                                             null, 
                                             new string[] {}, 
                                             new string[] { "0-4294967295" }
                                         );
        public static readonly UcsPropertyMeta LoadWarningsMeta = new UcsPropertyMeta(
                                             "LoadWarnings", 
                                             "loadWarnings", 
                                             typeof(uint), 
                                             _VersionMeta.Version211a, 
                                             UcsPropertyMeta.AccessType.NA, 
                                             null, 
                                             null, 
                                             null, 
                                             new string[] {}, 
                                             new string[] { "0-4294967295" }
                                         );
        public static readonly UcsPropertyMeta MgmtPlaneVerMeta = new UcsPropertyMeta(
                                             "MgmtPlaneVer", 
                                             "mgmtPlaneVer", 
                                             typeof(string), 
                                             _VersionMeta.Version141i, 
                                             UcsPropertyMeta.AccessType.NA, 
                                             0, 
                                             (uint)510, 
                                             null, 
                                             new string[] {}, 
                                             new string[] { "0-4294967295" }
                                         );
        /// <summary>
        /// Model, Revision and Vendor are the three values substituted into the rn template in
        /// Meta, and MakeRn builds the same string from them.
        /// </summary>
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta(
                                             "Model", 
                                             "model", 
                                             typeof(string), 
                                             _VersionMeta.Version141i, 
                                             UcsPropertyMeta.AccessType.ReadOnly, 
                                             1, 
                                             (uint)510, 
                                             null, 
                                             new string[] {}, 
                                             new string[] { "0-4294967295" }
                                         );
        public static readonly UcsPropertyMeta PromCardTypeMeta = new UcsPropertyMeta(
                                             "PromCardType", 
                                             "promCardType", 
                                             typeof(ushort), 
                                             _VersionMeta.Version141i, 
                                             UcsPropertyMeta.AccessType.Read_Write, 
                                             null, 
                                             null, 
                                             null, 
                                             new string[] {}, 
                                             new string[] { "0-4294967295" }
                                         );
        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta(
                                             "Revision", 
                                             "revision", 
                                             typeof(string), 
                                             _VersionMeta.Version141i, 
                                             UcsPropertyMeta.AccessType.ReadOnly, 
                                             1, 
                                             (uint)510, 
                                             null, 
                                             new string[] {}, 
                                             new string[] { "0-4294967295" }
                                         );
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
                                             "Rn", 
                                             "rn", 
                                             typeof(string), 
                                             _VersionMeta.Version141i, 
                                             UcsPropertyMeta.AccessType.NA, 
                                             0, 
                                             (uint)256, 
                                             null, 
                                             new string[] {}, 
                                             new string[] { "0-4294967295" }
                                         );
        /// <summary>
        /// Sacl and Status carry a regular expression: a comma-separated list of the listed words,
        /// with at most five words for Sacl and four for Status. For example, "created,modified"
        /// matches the Status pattern, and the empty string matches both.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta(
                                             "Sacl", 
                                             "sacl", 
                                             typeof(string), 
                                             _VersionMeta.Version302a, 
                                             UcsPropertyMeta.AccessType.NA, 
                                             null, 
                                             null, 
                                             @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", 
                                             new string[] {}, 
                                             new string[] { "0-4294967295" }
                                         );
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
                                             "Status", 
                                             "status", 
                                             typeof(string), 
                                             _VersionMeta.Version141i, 
                                             UcsPropertyMeta.AccessType.Read_Write, 
                                             null, 
                                             null, 
                                             @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", 
                                             new string[] {}, 
                                             new string[] { "0-4294967295" }
                                         );
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta(
                                             "Vendor", 
                                             "vendor", 
                                             typeof(string), 
                                             _VersionMeta.Version141i, 
                                             UcsPropertyMeta.AccessType.ReadOnly, 
                                             1, 
                                             (uint)510, 
                                             null, 
                                             new string[] {}, 
                                             new string[] { "0-4294967295" }
                                         );

        /// <summary>
        /// Class descriptor. The third argument is the rn template with [Vendor], [Model] and
        /// [Revision] placeholders. With vendor "V", model "M" and revision "R" it reads
        /// "manufacturer-V-model-M-revision-R", the same as MakeRn("V", "M", "R"). The property
        /// array holds sixteen descriptors. childAction has no entry there, although WriteXml and
        /// LoadFromXml both handle it.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta(
                                  "EquipmentMgmtExtCapProvider", 
                                  "equipmentMgmtExtCapProvider", 
                                  @"manufacturer-[Vendor]-model-[Model]-revision-[Revision]", 
                                  _VersionMeta.Version141i, 
                                  UcsMoMeta.AccessType.NA, 
                                  new string[] {"EquipmentFruVariant", "EquipmentManufacturingDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentServiceDef", "EquipmentSlotArray", "EquipmentSlotArrayRef", "EquipmentStorageControllerConfig", "FirmwareConstraints", "FirmwareType", "FirmwareUpgradeConstraint"}, 
                                  new string[] {""}, 
                                  new UcsPropertyMeta[] {DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta}
                              );
        #endregion
        #region AccessPrivilege 
        /// <summary>
        /// One empty entry, consistent with the class remarks listing no privilege for viewing the
        /// properties.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "" };
        #endregion AccessPrivilege     
        #endregion Constants
        
        #region isDirty
        /// <summary>
        /// Assigns all nine bits at once instead of OR-ing them in. After this call a Dirty write
        /// emits every mask-tracked attribute: childAction, dn, model, promCardType, revision, rn,
        /// status, vendor and the extra properties. The counters, deleted, deprecated, mgmtPlaneVer
        /// and sacl have no bit, so a Dirty write never includes them.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        
        #region Mo Properties
        /// <summary>
        /// Each setter ORs its own bit into dirtyMask0 before storing the value. This happens even
        /// when the new value equals the old one, so any assignment marks the field as changed.
        /// </summary>
        protected internal String ChildAction {
            get {
                return childAction;
            }
            set {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        
        /// <summary>
        /// Deleted, Deprecated, the four load counters, Gencount, MgmtPlaneVer and Sacl have no
        /// setters. They change only through LoadFromXml, and WriteXml emits them only under
        /// WriteXmlOption.All.
        /// </summary>
        public String Deleted {
            get {
                return deleted;
            }
        }

        public String Deprecated {
            get {
                return deprecated;
            }
        }

        public uint ElementLoadFailures {
            get {
                return elementLoadFailures;
            }
        }
        
        public uint ElementsLoaded {
            get {
                return elementsLoaded;
            }
        }
        
        public uint Gencount {
            get {
                return gencount;
            }
        }
        
        public uint LoadErrors {
            get {
                return loadErrors;
            }
        }
        
        public uint LoadWarnings {
            get {
                return loadWarnings;
            }
        }
        
        public String MgmtPlaneVer {
            get {
                return mgmtPlaneVer;
            }
        }
        
        /// <summary>
        /// Model, Revision and Vendor are the inputs to MakeRn. Setting one here marks its bit but
        /// does not rebuild rn or dn, which keep whatever values they already held.
        /// </summary>
        public String Model {
            get {
                return model;
            }
            set {
                dirtyMask0 |= FLD_MASK0_MODEL;
                model = value;
            }
        }
        
        /// <summary>
        /// Written back with XmlConvert.ToString, which formats independently of culture; for
        /// example, 12 becomes "12".
        /// </summary>
        public ushort PromCardType {
            get {
                return promCardType;
            }
            set {
                dirtyMask0 |= FLD_MASK0_PROMCARDTYPE;
                promCardType = value;
            }
        }
        
        public String Revision {
            get {
                return revision;
            }
            set {
                dirtyMask0 |= FLD_MASK0_REVISION;
                revision = value;
            }
        }
        
        public String Sacl {
            get {
                return sacl;
            }
        }
        
        public String Vendor {
            get {
                return vendor;
            }
            set {
                dirtyMask0 |= FLD_MASK0_VENDOR;
                vendor = value;
            }
        }
        
        #endregion
        
        #region Methods
        /// <summary>
        /// Casts to UcsBase, so a ManagedObject that does not derive from UcsBase throws
        /// InvalidCastException. No dirty bit is set here. Children are written by
        /// base.childWriteXml at the end of WriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }
        /// <summary>
        /// Serialize all the non-null properties that belongs to this class to the writer
        /// </summary>
        /// <param name="w">Output stream writer</param>
        /// <param name="option">write option</param> 
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the element name "equipmentMgmtExtCapProvider", the same as the second argument
            // of Meta. The option defaults to All.
            WriteXml(w, "equipmentMgmtExtCapProvider", option);
        }
        /// <summary>
        /// Serialize all the non-null properties that belongs to this class to the writer
        /// </summary>
        /// <param name="w">Output stream writer</param>
        /// <param name="localName">name used for the starting element</param>
        /// <param name="option">write option</param> 
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
             // Under Dirty, an object for which IsDirty() returns false writes nothing at all, not
             // even an empty element, so the enclosing output omits it completely.
             if (option == WriteXmlOption.Dirty && !IsDirty()) return;
             w.WriteStartElement(localName);
             // Three cases decide each attribute. Under All, every attribute is written. Under
             // Dirty, only attributes guarded by a mask test whose bit is set are written. Any
             // other option writes the attributes guarded by option != Dirty and skips those
             // guarded by option == All. For example, a Dirty write after only setting Model on a
             // clean object emits just the model attribute.
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                 w.WriteAttributeString("childAction", this.childAction);
             // deleted, deprecated, the counters, mgmtPlaneVer and sacl have no dirty bit, so they
             // are written only under All.
             if (option == WriteXmlOption.All)
                 w.WriteAttributeString("deleted", this.deleted);
             if (option == WriteXmlOption.All)
                 w.WriteAttributeString("deprecated", this.deprecated);
             // Bits 1, 2 and 4 guard dn, rn and status. Those fields and dirtyMask0 itself come
             // from the base class.
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
                 w.WriteAttributeString("dn", this.dn);
             if (option == WriteXmlOption.All)
                 w.WriteAttributeString("elementLoadFailures",  XmlConvert.ToString(this.elementLoadFailures));
             if (option == WriteXmlOption.All)
                 w.WriteAttributeString("elementsLoaded",  XmlConvert.ToString(this.elementsLoaded));
             if (option == WriteXmlOption.All)
                 w.WriteAttributeString("gencount",  XmlConvert.ToString(this.gencount));
             if (option == WriteXmlOption.All)
                 w.WriteAttributeString("loadErrors",  XmlConvert.ToString(this.loadErrors));
             if (option == WriteXmlOption.All)
                 w.WriteAttributeString("loadWarnings",  XmlConvert.ToString(this.loadWarnings));
             if (option == WriteXmlOption.All)
                 w.WriteAttributeString("mgmtPlaneVer", this.mgmtPlaneVer);
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MODEL) != 0)
                 w.WriteAttributeString("model", this.model);
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0)
                 w.WriteAttributeString("promCardType",  XmlConvert.ToString(this.promCardType));
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_REVISION) != 0)
                 w.WriteAttributeString("revision", this.revision);
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                 w.WriteAttributeString("rn", this.rn);
             if (option == WriteXmlOption.All)
                 w.WriteAttributeString("sacl", this.sacl);
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                 w.WriteAttributeString("status", this.status);
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VENDOR) != 0)
                 w.WriteAttributeString("vendor", this.vendor);
             // Bit 8 guards all extra properties as one group. Each key is written back through
             // CoreUtils.FirstCharLower, which pairs with the CoreUtils.FirstCharUpper that
             // LoadFromXml applies when storing them. Attribute order follows the enumeration
             // order of xtraProperty.Keys.
             if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
                 foreach (string propertyName in xtraProperty.Keys) {
                     w.WriteAttributeString(CoreUtils.FirstCharLower(propertyName), xtraProperty[propertyName]);
                 }
             }
             // Children are written inside this element, after all attributes and before the end
             // tag, and receive the same option.
             base.childWriteXml(w, option);
             w.WriteEndElement();
        }
        /// <summary>
        /// Assign attribute value of the XmlReader to the corresponding managed object property.
        /// </summary>
        /// <param name="r">Input XML reader</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before the attribute loop because, once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element. For a self-closing element this is
            // true, and the method stops right after the attributes.
            bool empty = r.IsEmptyElement;            
            // The same handle is passed to every child's LoadFromXml below, so the whole tree
            // loaded from this element receives one handle.
            SetHandle(handle);

            // Each attribute is matched to its field by exact, case-sensitive name. Fields are
            // assigned directly, so loading sets no dirty bits.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "deleted":
                        deleted = r.Value;
                        break;
                    case "deprecated":
                        deprecated = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    // If XmlConvert throws, for example on elementLoadFailures="abc" or "-1", the
                    // catch stores the raw text as an extra property and the field keeps its
                    // previous value.
                    case "elementLoadFailures":
                        elementLoadFailures = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "elementsLoaded":
                        elementsLoaded = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "gencount":
                        gencount = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "loadErrors":
                        loadErrors = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "loadWarnings":
                        loadWarnings = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "mgmtPlaneVer":
                        mgmtPlaneVer = r.Value;
                        break;
                    case "model":
                        model = r.Value;
                        break;
                    case "promCardType":
                        promCardType = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "revision":
                        revision = r.Value;
                        break;
                    case "rn":
                        rn = r.Value;
                        break;
                    case "sacl":
                        sacl = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "vendor":
                        vendor = r.Value;
                        break;
                    default:
                        // An unrecognized attribute is kept in xtraProperty under
                        // CoreUtils.FirstCharUpper of its name, so that WriteXml can emit it
                        // again.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception) {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag of its own. Reading further
            // would consume the parent's content.
            if (empty) return;
            // Reads content until the first EndElement the reader meets, and that is taken as this
            // element's end tag. Correct nesting therefore depends on each child's LoadFromXml
            // consuming through its own end tag. Text, comments and whitespace are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                           
                if (r.NodeType == XmlNodeType.Element) {
                    // The child type is chosen by ClassFactory from the tag name. The local
                    // variable named child shadows the inherited child collection, which is why
                    // the next line writes this.child. The child is added before it loads.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Builds the relative name from the three identity values in the order vendor, model,
        /// revision. For example, MakeRn("V1", "M2", "R3") returns
        /// "manufacturer-V1-model-M2-revision-R3". string.Format renders a null argument as empty
        /// text, giving "manufacturer--model-M2-revision-R3" for a null vendor. Values are inserted
        /// unchanged, including any '-' they contain.
        /// </summary>
        public static string MakeRn(string vendor 
            , string model 
            , string revision 
        ) {
            return string.Format(@"manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }        
        #endregion
    }
}
