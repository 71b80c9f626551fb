/*
 * Holds a read-only managed object with the fixed relative name "bundle-type-cap" that is filled
 * from XML and written back to XML. LoadFromXml copies known attributes into backing fields, keeps
 * unknown or unparsable attributes in xtraProperty, and builds child objects through ClassFactory.
 * WriteXml emits the same attributes, then the children through the base class. A five-bit
 * dirtyMask0 records which writable attributes changed, so a Dirty write emits only those. Static
 * UcsPropertyMeta and UcsMoMeta fields describe each property's XML name, type, access and allowed
 * values.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class FirmwareBundleTypeCapProvider : FenvezoManagedObject
    {
        #region Constants
        /// <summary>
        /// Accepted values of the deleted attribute. DeletedMeta lists the same four strings, so
        /// either spelling of each truth value may arrive from XML and is stored as given.
        /// </summary>
        public const string DELETED_FALSE = "false";
        public const string DELETED_NO = "no";
        public const string DELETED_TRUE = "true";
        public const string DELETED_YES = "yes";
        /// <summary>
        /// Accepted values of the deprecated attribute, matching the four strings in DeprecatedMeta
        /// and stored unchanged.
        /// </summary>
        public const string DEPRECATED_FALSE = "false";
        public const string DEPRECATED_NO = "no";
        public const string DEPRECATED_TRUE = "true";
        public const string DEPRECATED_YES = "yes";
        /// <summary>
        /// Accepted values of platformType, the same three strings listed in PlatformTypeMeta.
        /// </summary>
        public const string PLATFORM_TYPE_UCS = "UCS";
        public const string PLATFORM_TYPE_UCS_6300 = "UCS-6300";
        public const string PLATFORM_TYPE_UCS_MINI = "UCS-MINI";
        /// <summary>
        /// Bit 4 of dirtyMask0, set by the ChildAction setter and tested by WriteXml. The other
        /// bits tested there are 1 for dn, 2 for rn, 4 for status and 8 for the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;

        #endregion MaskDetails

        #region ClassMethods
        /// <summary>
        /// Union of all five dirty bits: 1 + 2 + 4 + 8 + 16 = 31.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
        #endregion

        #region PropertyMethods
        #endregion

        #region MOMethods
        /// <summary>
        /// Flags every bit-gated attribute as changed, so a later Dirty write emits childAction,
        /// dn, rn, status and every extra property.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region ManagedObjectMethods
        #region PropertyMethods
        #endregion
        #endregion

        #region Property Info
        /// <summary>
        /// Backing fields start as null or 0. In this class only LoadFromXml assigns them, apart
        /// from childAction, which the ChildAction setter also changes.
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
        private string platformType;
        private string sacl;
        private string vendor;

        /// <summary>
        /// The only settable property here. Setting it, even to its current value, marks bit 16, so
        /// a Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        ///  Property
        ///  Constant class: DELETED_XX
        ///  Gettor:read-only: Deleted { get; } 
        /// </summary>
        public string Deleted
        {
            get
            {
                return deleted;
            }
            
        }
        
        /// <summary>
        ///  Property
        ///  Constant class: DEPRECATED_XX
        ///  Gettor:read-only: Deprecated { get; } 
        /// </summary>
        public string Deprecated
        {
            get
            {
                return deprecated;
            }
            
        }
        
        /// <summary>
        ///  Property
        ///  Gettor:read-only: ElementLoadFailures { get; } 
        /// </summary>
        public uint ElementLoadFailures
        {
            // The numeric counters stay 0 when their attribute was absent from the loaded XML,
            // which cannot be told apart from a real 0.
            get
            {
                return elementLoadFailures;
            }
            
        }
        
        /// <summary>
        ///  Property
        ///  Gettor:read-only: ElementsLoaded { get; } 
        /// </summary>
        public uint ElementsLoaded
        {
            get
            {
                return elementsLoaded;
            }
            
        }
        
        /// <summary>
        ///  Property
        ///  Gettor:read-only: Gencount { get; } 
        /// </summary>
        public uint Gencount
        {
            get
            {
                return gencount;
            }
            
        }
        
        /// <summary>
        ///  Property
        ///  Gettor:read-only: LoadErrors { get; } 
        /// </summary>
        public uint LoadErrors
        {
            get
            {
                return loadErrors;
            }
            
        }
        
        /// <summary>
        ///  Property
        ///  Gettor:read-only: LoadWarnings { get; } 
        /// </summary>
        public uint LoadWarnings
        {
            get
            {
                return loadWarnings;
            }
            
        }
        
        /// <summary>
        ///  Property
        ///  Gettor:read-only: MgmtPlaneVer { get; } 
        /// </summary>
        public string MgmtPlaneVer
        {
            get
            {
                return mgmtPlaneVer;
            }
            
        }
        
        /// <summary>
        ///  Property
        ///  Gettor:read-only: Model { get; } 
        /// </summary>
        public string Model
        {
            get
            {
                return model;
            }
            
        }
        
        /// <summary>
        ///  Property
        ///  Constant class: PLATFORM_TYPE_XX
        ///  Gettor:read-only: PlatformType { get; } 
        /// </summary>
        public string PlatformType
        {
            get
            {
                return platformType;
            }
            
        }
        
        /// <summary>
        ///  Property
        ///  Gettor:read-only: Sacl { get; } 
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
            
        }
        
        /// <summary>
        ///  Property
        ///  Gettor:read-only: Vendor { get; } 
        /// </summary>
        public string Vendor
        {
            get
            {
                return vendor;
            }
            
        }
        
        #endregion

        #region Constructors
        /// <summary>
        /// All fields keep their defaults until LoadFromXml runs.
        /// </summary>
        public FirmwareBundleTypeCapProvider()
        {
        }
        #endregion

        #region Add
        /// <summary>
        /// adds child ManagedObject under self. All the properties already set will be committed
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The direct cast throws InvalidCastException for a ManagedObject that is not a
            // UcsBase, before anything is added.
            child.Add((UcsBase)mo);
        }
        
        #endregion Add

        #region WriteXml
        /// <summary>
        /// Writes the backing data into XmlWriter in XML format. This is intended for internal use only. 
        /// </summary>
        /// <param name="w">XMLWriter to write the XML data</param>
        /// <param name="option">XML write option</param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the element name firmwareBundleTypeCapProvider, which is also the XML name
            // given in Meta.
            WriteXml(w, "firmwareBundleTypeCapProvider", option);
        }
        
        /// <summary>
        /// Writes the backing data into XmlWriter in XML format. This is intended for internal use only. 
        /// </summary>
        /// <param name="w">XMLWriter to write the XML data</param>
        /// <param name="localName">LocalName</param>       
        /// <param name="option">XML Write Option</param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an unchanged object produces nothing, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes gated by a dirty bit are written under any option except Dirty, and under
            // Dirty only when their bit is set. Read-only attributes are written only under All.
            // For example, with Dirty and dirtyMask0 = 16, only childAction is written, followed
            // by the children.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("deleted", this.deleted);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("deprecated", this.deprecated);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("elementLoadFailures", System.Xml.XmlConvert.ToString(this.elementLoadFailures));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("elementsLoaded", System.Xml.XmlConvert.ToString(this.elementsLoaded));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("gencount", System.Xml.XmlConvert.ToString(this.gencount));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("loadErrors", System.Xml.XmlConvert.ToString(this.loadErrors));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("loadWarnings", System.Xml.XmlConvert.ToString(this.loadWarnings));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mgmtPlaneVer", this.mgmtPlaneVer);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("model", this.model);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("platformType", this.platformType);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("vendor", this.vendor);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                // LoadFromXml stored extra properties with an upper-cased first letter, so the
                // first letter is lowered again to restore the attribute name, e.g. FooBar back to
                // fooBar.
                foreach (var xtraProp in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), this.xtraProperty[xtraProp]);
                }
            }
            // Children are written after all attributes, because XmlWriter cannot add attributes
            // once element content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        #endregion WriteXml

        #region LoadFromXml
        /// <summary>
        /// Loads backing data from XmlReader into memory. This is intended for internal use only. 
        /// </summary>
        /// <param name="r">XMLReader to read from XML data</param>
        /// <param name="handle">CookieHandle to FENVEZO</param>
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Read before MoveToNextAttribute moves the reader onto attribute nodes, where
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The handle is stored before parsing and is also passed to every child created below.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names go to fields. Any other attribute is kept in xtraProperty under
                    // its name with the first letter upper-cased, e.g. fooBar becomes FooBar.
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
                            // number, such as "-1" or "4294967296". The catch below then keeps the
                            // raw text as an extra property, and the field keeps its earlier
                            // value.
                            this.elementLoadFailures = (uint) System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "elementsLoaded":
                            this.elementsLoaded = (uint) System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "gencount":
                            this.gencount = (uint) System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "loadErrors":
                            this.loadErrors = (uint) System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "loadWarnings":
                            this.loadWarnings = (uint) System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mgmtPlaneVer":
                            this.mgmtPlaneVer = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "platformType":
                            this.platformType = r.Value;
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
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the nodes that follow it in the parent.
            if (empty)
            {
                return;
            }
            // Reads this element's content until an end tag. Text and other node types are
            // skipped. This relies on each child's LoadFromXml finishing on the child's own end
            // tag, so that the next EndElement seen here closes this element.
            while (r.Read())
            {

                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;
                else if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    {
                        // The child's type is chosen from its element name. The child joins the
                        // list before it loads, so it is kept even if its loading throws.
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }
        
        /// <summary>
        /// Takes no arguments because the relative name has no variable part; it equals the naming
        /// value passed to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "bundle-type-cap";
        }
        #endregion LoadFromXml
        #region Meta
        /// <summary>
        /// The allowed values match the DELETED_ constants. ReadOnly access agrees with the
        /// getter-only Deleted property.
        /// </summary>
        public static readonly UcsPropertyMeta DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The four load counters use Version211a, PlatformType and Sacl use Version302a, and the
        /// remaining properties use Version141i, the same as Meta.
        /// </summary>
        public static readonly UcsPropertyMeta ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The allowed values match the PLATFORM_TYPE_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta PlatformTypeMeta = new UcsPropertyMeta("PlatformType", "platformType", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"UCS", "UCS-6300", "UCS-MINI"}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Sacl is a comma-separated list of up to five of none, del, mod, addchild and cascade.
        /// For example, "del,mod" matches as one repetition of the group followed by mod.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Status is the only ReadWrite property listed. Its pattern allows up to four of removed,
        /// created, modified and deleted, e.g. "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Lists fifteen property metas. childAction is not among them, although WriteXml and
        /// LoadFromXml both handle it.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareBundleTypeCapProvider", "firmwareBundleTypeCapProvider", "bundle-type-cap", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] {"FirmwareBundleType", "FirmwareChassisComponentSpec", "FirmwareComponentSpec"}, new string[] {""}, new UcsPropertyMeta[] {DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PlatformTypeMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta});
        
        #endregion
        #region AccessPrivileges
        /// <summary>
        /// Holds a single empty string, like the second array passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{""};
        #endregion
    }
}
