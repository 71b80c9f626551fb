/*
 * Holds one managed object named by vendor, model and revision, along with read-only load counters
 * and flags, and moves it to and from XML. LoadFromXml fills the fields from element attributes,
 * keeps unknown or unparsable attributes in xtraProperty, and builds child objects recursively
 * through ClassFactory. Each settable property ORs its own bit into dirtyMask0. In Dirty mode
 * WriteXml emits only attributes whose bits are set, while in All mode it emits every attribute,
 * read-only ones included. MarkDirty sets all FLD_MASK0 bits at once, and the static meta fields
 * give each property's XML name and access kind, plus the naming pattern that MakeRn fills.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    #region EquipmentBaseBoardCapProvider
    /// <summary>
    /// This is EquipmentBaseBoardCapProvider class.
    /// </summary>
    public class EquipmentBaseBoardCapProvider : FenvezoManagedObject 
    {
        #region Constructors
        /// <summary>
        /// Leaves every field at its default: strings are null, and the counters and promCardType
        /// are 0. WriteXml turns null strings into empty attributes, so a fresh object written in
        /// All mode has model="" rather than no model attribute.
        /// </summary>
        public EquipmentBaseBoardCapProvider() { }
        #endregion
        #region Accessors

        #region ChildAction
        /// <summary>
        /// (Defaultname=childAction, versionIntroduced=1.0.1e) 
        /// </summary>
        protected internal string ChildAction
        {
            get 
            {
                return this.childAction;
            }

            set 
            {
                // Sets bit 16 (1u << 4) in dirtyMask0 even when the value does not change, so a
                // later Dirty-mode WriteXml includes childAction.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// (Defaultname=deleted, versionIntroduced=1.4.1i) 
        /// Range: None | yes | no | true | false
        /// Constants: FALSE = "false", NO = "no", TRUE = "true", YES = "yes"
        /// </summary>
        public string Deleted
        {
            // Deleted has no setter; its private field changes only in LoadFromXml, and WriteXml
            // writes it only with WriteXmlOption.All.
            get {
                return this.deleted;                 
            }
        }

       /// <summary>
        /// (Defaultname=deprecated, versionIntroduced=1.3.1c) 
        /// Range: None | yes | no | true | false
        /// Constants: FALSE = "false", NO = "no", TRUE = "true", YES = "yes"
        /// </summary>
       public string Deprecated
        {
            get {
                return this.deprecated;                 
            }
        }

        /// <summary>
        /// (Defaultname=elementLoadFailures, versionIntroduced=2.1.1a) 
        /// Unit: None Range: 0-4294967295
        /// </summary>
       public uint ElementLoadFailures
        {
            // The load counters here and below are read-only and parsed with XmlConvert.ToUInt32
            // on load; text that does not parse leaves the previous number in place and goes to
            // xtraProperty instead.
            get {
                return this.elementLoadFailures;                 
            }
        }

        /// <summary>
        /// (Defaultname=elementsLoaded, versionIntroduced=2.1.1a) 
        /// Unit: None Range: 0-4294967295
        /// </summary>
        public uint ElementsLoaded
        {
            get {
                return this.elementsLoaded;                 
            }
        }

        /// <summary>
        /// (Defaultname=gencount, versionIntroduced=1.3.1c) 
        /// Unit: None Range: 0-4294967295
        /// </summary>
        public uint Gencount
        {
            get {
                return this.gencount;                 
            }
        }

        /// <summary>
        /// (Defaultname=loadErrors, versionIntroduced=2.1.1a) 
        /// Unit: None Range: 0-4294967295
        /// </summary>
        public uint LoadErrors
        {
            get {
                return this.loadErrors;                 
            }
        }

        /// <summary>
        /// (Defaultname=loadWarnings, versionIntroduced=2.1.1a) 
        /// Unit: None Range: 0-4294967295
        /// </summary>
        public uint LoadWarnings
        {
            get {
                return this.loadWarnings;                 
            }
        }

        /// <summary>
        /// (Defaultname=mgmtPlaneVer, versionIntroduced=1.3.1c) 
        /// Max length is 510.
        /// </summary>
        public string MgmtPlaneVer
        {
            get {
                return this.mgmtPlaneVer;                 
            }
        }

        /// <summary>
        /// (Defaultname=model, versionIntroduced=1.0.1e) 
        /// Max length is 510.
        /// </summary>
        public string Model
        {
            get 
            {
                return this.model;
            }

            set 
            {
                // Model is one of the three naming values; setting it sets bit 32 in dirtyMask0
                // but does not rebuild rn, which keeps whatever value it already had.
                this.dirtyMask0 |= FLD_MASK0_MODEL;
                this.model = value;
            }
        }

        /// <summary>
        /// (Defaultname=promCardType, versionIntroduced=1.4.1i) 
        /// Unit: None Range: 0-65535
        /// </summary>
        public ushort PromCardType
        {
            get 
            {
                return this.promCardType;
            }

            set 
            {
                // Sets bit 64. On load, a value above 65535 or below 0 fails XmlConvert.ToUInt16,
                // so the raw text ends up in xtraProperty.
                this.dirtyMask0 |= FLD_MASK0_PROMCARDTYPE;
                this.promCardType = value;
            }
        }

        /// <summary>
        /// (Defaultname=revision, versionIntroduced=1.0.1e) 
        /// Max length is 510.
        /// </summary>
        public string Revision
        {
            get 
            {
                return this.revision;
            }

            set 
            {
                // Sets bit 128, the Revision naming value's dirty bit.
                this.dirtyMask0 |= FLD_MASK0_REVISION;
                this.revision = value;
            }
        }


        /// <summary>
        /// (Defaultname=sacl, versionIntroduced=3.0.2a) 
        /// Constraint: ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}
        /// </summary>
        public string Sacl
        {
            // Read-only like Deleted; it is written only in All mode, and its meta carries the
            // comma-list pattern of none, del, mod, addchild and cascade.
            get {
                return this.sacl;                 
            }
        }

        /// <summary>
        /// (Defaultname=vendor, versionIntroduced=1.0.1e) 
        /// Max length is 510.
        /// </summary>
        public string Vendor
        {
            get 
            {
                return this.vendor;
            }

            set 
            {
                // Sets bit 256, the highest bit in FLD_MASK0.
                this.dirtyMask0 |= FLD_MASK0_VENDOR;
                this.vendor = value;
            }
        }

        #endregion

        #region Add Methods
        /// <summary>
        /// Add method will add another MO to this EquipmentBaseBoardCapProvider.
        /// </summary>
        /// <param name="mo"> UCS managedObject to be added </param>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase; the
            // added child is written later by childWriteXml inside WriteXml.
            this.child.Add((UcsBase)mo);
        }
        #endregion
        #region Write Xml
        /// <summary>
        /// WriteXml method writes this mo to UCS Sessio.
        /// <param name="w"> XmlWriter object </param>
        /// <param name="option"> WriteXmlOption Enum value. None, direct child or all recursive </param>
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the element name that matches the XML name in Meta and hands off to the
            // overload below; option defaults to All.
            WriteXml(w, "equipmentBaseBoardCapProvider", option);
        }
        #endregion
        #endregion
        #region Constants
        /// <summary>
        /// These values match the four allowed strings passed to DeletedMeta and DeprecatedMeta, so
        /// loaded values can be compared against them, e.g. Deleted == DELETED_YES.
        /// </summary>
        public const string DELETED_FALSE = "false";
        public const string DELETED_NO = "no";
        public const string DELETED_TRUE = "true";
        public const string DELETED_YES = "yes";
        public const string DEPRECATED_FALSE = "false";
        public const string DEPRECATED_NO = "no";
        public const string DEPRECATED_TRUE = "true";
        public const string DEPRECATED_YES = "yes";
        #endregion
        #region Meta 
        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name, its type, a
        /// version constant and an access kind; Deleted and Deprecated list the same four strings
        /// as the constants above.
        /// </summary>
        public static readonly UcsPropertyMeta DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, new uint?(), null, new string[] {"false", "no", "true", "yes"}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, new uint?(), null, new string[] {"false", "no", "true", "yes"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Dn, Rn and Status have meta entries here, but their fields and properties are not
        /// declared in this class; WriteXml and LoadFromXml still read and write dn, rn and status
        /// directly.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, new uint?(0), 256, null, new string[] {}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, new uint?(), null, new string[] {}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, new uint?(), null, new string[] {}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, new uint?(), null, new string[] {}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, new uint?(), null, new string[] {}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, new uint?(), null, new string[] {}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, new uint?(0), 510, null, new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Model, Revision and Vendor are the only entries with AccessType.Naming, and they are the
        /// three values in the naming pattern used by Meta and MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, new uint?(1), 510, null, new string[] {}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta PromCardTypeMeta = new UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.NonGeneric, null, new uint?(), null, new string[] {}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, new uint?(1), 510, null, new string[] {}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, new uint?(0), 256, null, new string[] {}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, new uint?(), @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Status uses a comma-list pattern of removed, created, modified and deleted; WriteXml
        /// guards it with the unnamed bit 4u.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.NonGeneric, null, new uint?(), @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});
        
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, new uint?(1), 510, null, new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern "manufacturer-[Vendor]-model-[Model]-revision-[Revision]" names properties
        /// in brackets, and MakeRn builds the same shape from plain arguments. The property array
        /// lists all sixteen metas above. ChildAction has no meta entry.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentBaseBoardCapProvider", "equipmentBaseBoardCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {"EquipmentFruVariant", "EquipmentManufacturingDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentServiceDef", "EquipmentSlotArrayRef", "FirmwareType", "FirmwareUpgradeConstraint"}, new string[] {""}, new UcsPropertyMeta[] {DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta});
    
        #endregion Meta

        #region Fields
        /// <summary>
        /// Private backing fields. Only childAction, model, promCardType, revision and vendor have
        /// setters that touch dirtyMask0; the others change only through LoadFromXml.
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
        private ushort promCardType;
        private string revision;
        private string sacl;
        private string vendor;
        #endregion Fields
        #region Constructors
        #endregion Constructors

        #region Accessor Methods
        #region Mark Dirty Method
        /// <summary>
        /// MarkDirty() will set the Ucs Object Dirty, this will direct
        /// to UcsHandle when commit will send this MO back to Ucs.
        /// </summary>
        public override void MarkDirty()
        {
            // Stores FLD_MASK0 (511, all nine bits), so a later Dirty-mode write emits dn, rn,
            // status, the extra properties and every settable attribute. It assigns rather than
            // ORs, so any other bits already in dirtyMask0 are cleared.
            this.dirtyMask0 = FLD_MASK0;
        }
        #endregion Mark Dirty Method
        #endregion Accessor Methods
        #region Methods
        #region Write Xml
        /// <summary>
        /// Write Xml must be implemented by MO.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object that IsDirty reports as clean writes nothing, not even its
            // own element, so childWriteXml is never reached for it.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement( localName );
            // Each attribute follows one of two rules. Settable ones, plus dn, rn, status and the
            // extra properties, are written for any option other than Dirty, or in Dirty mode when
            // their bit is set. Read-only ones are written only when option is All.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0 )
            {
                w.WriteAttributeString("childAction", this.childAction == null ? "" : this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // A null string is written as an empty attribute, so a null deleted and an empty
                // one look the same in the output.
                w.WriteAttributeString("deleted", this.deleted == null ? "" : this.deleted);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("deprecated", this.deprecated == null ? "" : this.deprecated);
            }
            // Bit 1u guards dn. With 2u (rn), 4u (status) and 8u (extra properties), these are the
            // four low bits of FLD_MASK0, below the named bits that start at 1u << 4.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0 )
            {
                w.WriteAttributeString("dn", this.dn == null ? "" : this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString produces culture-independent decimal text, e.g. "4294967295"
                // for uint.MaxValue, which XmlConvert.ToUInt32 reads back on load.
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
                w.WriteAttributeString("mgmtPlaneVer", this.mgmtPlaneVer == null ? "" : this.mgmtPlaneVer);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_MODEL) != 0 )
            {
                w.WriteAttributeString("model", this.model == null ? "" : this.model);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0 )
            {
                // Being a number, promCardType is never empty: an unset value is written as "0"
                // whenever this attribute goes out.
                w.WriteAttributeString("promCardType", System.Xml.XmlConvert.ToString(this.promCardType));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_REVISION) != 0 )
            {
                w.WriteAttributeString("revision", this.revision == null ? "" : this.revision);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0 )
            {
                w.WriteAttributeString("rn", this.rn == null ? "" : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl == null ? "" : this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0 )
            {
                w.WriteAttributeString("status", this.status == null ? "" : this.status);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VENDOR) != 0 )
            {
                w.WriteAttributeString("vendor", this.vendor == null ? "" : this.vendor);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0 )
            {
                // Each extra attribute collected on load is written with its key passed through
                // CoreUtils.FirstCharLower, pairing with the CoreUtils.FirstCharUpper used when it
                // was stored; the value is written as stored.
                foreach (string propKey in this.xtraProperty.Keys)
                {
                     w.WriteAttributeString(CoreUtils.FirstCharLower(propKey), this.xtraProperty[propKey]);
                }
            }
            // Children come after every attribute because XmlWriter rejects attributes once
            // element content has started; the same option is passed on to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion Write Xml

        #region Load Xml
        /// <summary>
        /// LoadFromXml method, Must be implemented by MO class.
        /// </summary>
        /// <param name="r"> XmlReader object </param>
        /// <param name="handle"> UcsHandle handle </param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be read before MoveToNextAttribute, because on an attribute
            // node it reports false. Read later, an empty element would fall into the child loop
            // below and consume the nodes that follow it.
            bool isEmpty = r.IsEmptyElement;
            // The handle is attached before any attribute is read, and the same handle is passed
            // to every child created below.
            this.SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                try 
                {
                    // Attribute names are matched exactly, so "Model" or "MODEL" falls to the
                    // default branch and is kept as an extra property.
                    switch(r.Name)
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
                            // Text that fails to parse, such as "-1" or "abc", throws here. The
                            // catch below then keeps the raw text in xtraProperty, and the field
                            // keeps its prior value.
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
                        default:
                            // Attributes not handled above are kept under the key returned by
                            // CoreUtils.FirstCharUpper, so WriteXml can emit them again under bit
                            // 8u.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    };
                } 
                catch
                {
                    // Reached when a conversion throws, e.g. promCardType="70000" overflows
                    // ushort; the text is kept as an extra property rather than dropped.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so returning here stops the
            // reader before it moves past this element.
            if (isEmpty) {
                return;
            }
            // Each child's own LoadFromXml consumes everything up to that child's end tag, so the
            // next EndElement seen here closes this element. Text, comment and whitespace nodes
            // are skipped.
            while (r.Read ()) {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory chooses the object from the element name, and the child joins
                    // the list before its own attributes and children are loaded.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion Load Xml
        #region MakeRn
        public static string MakeRn(string vendor,string model,string revision)
        {
            // Inserts the three naming values in vendor, model, revision order:
            // MakeRn("V1","M2","R3") returns "manufacturer-V1-model-M2-revision-R3". string.Format
            // turns a null argument into an empty segment.
            return string.Format("manufacturer-{0}-model-{1}-revision-{2}" ,vendor,model,revision);
        }       
        #endregion MakeRn

        #endregion Methods
        #region AccessPrivleges
        /// <summary>
        /// Holds a single empty string, the same content as the privilege array passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "" };
        #endregion AccessPrivleges        
        #region FLD MASK
        /// <summary>
        /// Bit 16. Bits 1, 2, 4 and 8 are used unnamed in WriteXml for dn, rn, status and the extra
        /// properties, so the named masks start at 1u &lt;&lt; 4.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        
        private const uint FLD_MASK0_MODEL = 1u << 5;
        
        private const uint FLD_MASK0_PROMCARDTYPE = 1u << 6;
        
        private const uint FLD_MASK0_REVISION = 1u << 7;
        
        private const uint FLD_MASK0_VENDOR = 1u << 8;
        /// <summary>
        /// The sum 1+2+4+8+16+32+64+128+256 = 511 covers every bit WriteXml tests; MarkDirty stores
        /// exactly this value.
        /// </summary>
        private const uint FLD_MASK0 = 1u | 2u | 4u | 8u |
            FLD_MASK0_CHILDACTION | 
            FLD_MASK0_MODEL | 
            FLD_MASK0_PROMCARDTYPE | 
            FLD_MASK0_REVISION | 
            FLD_MASK0_VENDOR;
        #endregion FLD MASK
    };
    #endregion EquipmentBaseBoardCapProvider
    
} // end namespace Calranex.Fenvezo 
