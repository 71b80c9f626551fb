/*
 * Holds one equipmentLocalDiskControllerDef managed object as raw attribute strings plus one
 * unsigned policy level, and reads and writes it as XML. LoadFromXml fills the fields from an
 * element's attributes and builds any nested child objects through ClassFactory. WriteXml emits
 * the attributes back: all of them for All, only those whose bit is set in dirtyMask0 for Dirty,
 * and for any other option the bit-guarded ones but not the All-only ones. The four writable
 * properties and MarkDirty set those bits, so edits made after loading decide what a Dirty write
 * sends. The static constructor builds per-property metadata and the class-level Meta that ties
 * them together.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using Calranex.Ucs;
    using System;
    using System.Security;
    using System.Runtime.CompilerServices;
    using System.Xml;
    
    
    /// <summary>
    /// Derives from FenvezoManagedObject, which supplies the dn, rn, status, dirtyMask0, child and
    /// xtraProperty members this class reads and writes.
    /// </summary>
    public class EquipmentLocalDiskControllerDef : FenvezoManagedObject
    {
        
        /// <summary>
        /// Bit for childAction in dirtyMask0. The new modifier hides the same-named base constant,
        /// so the masks used in this class resolve to these values. The literal bits 1, 2, 4 and 8
        /// in WriteXml cover dn, rn, status and the extra properties.
        /// </summary>
        private new const uint FLD_MASK0_CHILDACTION = 16;
        
        private new const uint FLD_MASK0_DESCR = 32;
        
        private new const uint FLD_MASK0_NAME = 64;
        
        private new const uint FLD_MASK0_POLICYOWNER = 128;
        
        /// <summary>
        /// Union of all eight bits: 1+2+4+8 for dn, rn, status and the extra properties, plus
        /// 16+32+64+128 for the four fields above, gives 255.
        /// </summary>
        private new const uint FLD_MASK0 = 255;
        
        /// <summary>
        /// Each boolean-style property accepts four spellings, true/yes and false/no. These
        /// constants mirror the allowed-value lists given to the matching UcsPropertyMeta in the
        /// static constructor, and nothing in this class normalises or compares them.
        /// </summary>
        public const string CONFIG_PARM_MOD_SUPPORTED_FALSE = "false";
        
        public const string CONFIG_PARM_MOD_SUPPORTED_NO = "no";
        
        public const string CONFIG_PARM_MOD_SUPPORTED_TRUE = "true";
        
        public const string CONFIG_PARM_MOD_SUPPORTED_YES = "yes";
        
        /// <summary>
        /// Allowed values of controllerDefType, matching the five entries in ControllerDefTypeMeta.
        /// </summary>
        public const string CONTROLLER_DEF_TYPE_EMBEDDED = "embedded";
        
        public const string CONTROLLER_DEF_TYPE_NONE = "none";
        
        public const string CONTROLLER_DEF_TYPE_NVME = "nvme";
        
        public const string CONTROLLER_DEF_TYPE_NVME_HHHL = "nvme-hhhl";
        
        public const string CONTROLLER_DEF_TYPE_SLOT_BASED = "slot-based";
        
        public const string DISK_SHARING_SUPPORTED_FALSE = "false";
        
        public const string DISK_SHARING_SUPPORTED_NO = "no";
        
        public const string DISK_SHARING_SUPPORTED_TRUE = "true";
        
        public const string DISK_SHARING_SUPPORTED_YES = "yes";
        
        public const string FORCE_UPDATE_VERSION_FALSE = "false";
        
        public const string FORCE_UPDATE_VERSION_NO = "no";
        
        public const string FORCE_UPDATE_VERSION_TRUE = "true";
        
        public const string FORCE_UPDATE_VERSION_YES = "yes";
        
        /// <summary>
        /// Only named value for intId; IntId has no setter and no entry in Meta's property list.
        /// </summary>
        public const string INT_ID_NONE = "none";
        
        public const string JBOD_SHARING_SUPPORTED_FALSE = "false";
        
        public const string JBOD_SHARING_SUPPORTED_NO = "no";
        
        public const string JBOD_SHARING_SUPPORTED_TRUE = "true";
        
        public const string JBOD_SHARING_SUPPORTED_YES = "yes";
        
        public const string ON_BOARD_MEMORY_CHECK_NEEDED_FALSE = "false";
        
        public const string ON_BOARD_MEMORY_CHECK_NEEDED_NO = "no";
        
        public const string ON_BOARD_MEMORY_CHECK_NEEDED_TRUE = "true";
        
        public const string ON_BOARD_MEMORY_CHECK_NEEDED_YES = "yes";
        
        /// <summary>
        /// Allowed values of oobControllerClassIdentifier, matching the three entries in
        /// OobControllerClassIdentifierMeta.
        /// </summary>
        public const string OOB_CONTROLLER_CLASS_IDENTIFIER_AVILA_ROCK = "avila-rock";
        
        public const string OOB_CONTROLLER_CLASS_IDENTIFIER_NONE = "none";
        
        public const string OOB_CONTROLLER_CLASS_IDENTIFIER_NVME = "nvme";
        
        public const string OOB_INTERFACE_SUPPORTED_FALSE = "false";
        
        public const string OOB_INTERFACE_SUPPORTED_NO = "no";
        
        public const string OOB_INTERFACE_SUPPORTED_TRUE = "true";
        
        public const string OOB_INTERFACE_SUPPORTED_YES = "yes";
        
        /// <summary>
        /// Allowed values of policyOwner, the one enumerated property that also has a public
        /// setter.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        
        public const string POLICY_OWNER_POLICY = "policy";
        
        public const string TFM_SUPPORTED_FALSE = "false";
        
        public const string TFM_SUPPORTED_NO = "no";
        
        public const string TFM_SUPPORTED_TRUE = "true";
        
        public const string TFM_SUPPORTED_YES = "yes";
        
        public const string ZONING_SUPPORTED_FALSE = "false";
        
        public const string ZONING_SUPPORTED_NO = "no";
        
        public const string ZONING_SUPPORTED_TRUE = "true";
        
        public const string ZONING_SUPPORTED_YES = "yes";
        
        /// <summary>
        /// Per-property metadata, assigned once in the static constructor; readonly keeps the
        /// references fixed after that.
        /// </summary>
        public static readonly UcsPropertyMeta ConfigParmModSupportedMeta;
        
        public static readonly UcsPropertyMeta ControllerDefTypeMeta;
        
        public static readonly UcsPropertyMeta DescrMeta;
        
        public static readonly UcsPropertyMeta DiskSharingSupportedMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta ForceUpdateVersionMeta;
        
        public static readonly UcsPropertyMeta JbodSharingSupportedMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta OnBoardMemoryCheckNeededMeta;
        
        public static readonly UcsPropertyMeta OobControllerClassIdentifierMeta;
        
        public static readonly UcsPropertyMeta OobInterfaceSupportedMeta;
        
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta TfmSupportedMeta;
        
        public static readonly UcsPropertyMeta ZoningSupportedMeta;
        
        /// <summary>
        /// Class-level metadata, built last in the static constructor from the property metas
        /// above.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        public static string[] AccessPrivilege;
        
        /// <summary>
        /// Backing fields hold attribute text exactly as read. Each stays null until LoadFromXml
        /// meets its attribute, and WriteXml passes it back unchanged.
        /// </summary>
        private string childAction;
        
        private string configParmModSupported;
        
        private string controllerDefType;
        
        private string descr;
        
        private string diskSharingSupported;
        
        private string forceUpdateVersion;
        
        private string intId;
        
        private string jbodSharingSupported;
        
        private string name;
        
        private string onBoardMemoryCheckNeeded;
        
        private string oobControllerClassIdentifier;
        
        private string oobInterfaceSupported;
        
        /// <summary>
        /// The only numeric field. It is parsed with XmlConvert.ToUInt32 on load and stays 0 when
        /// the attribute is absent.
        /// </summary>
        private uint policyLevel;
        
        private string policyOwner;
        
        private string sacl;
        
        private string tfmSupported;
        
        private string zoningSupported;
        
        #region IManagedObject Members
        /// <summary>
        /// Assigns all 255 bits, so a following Dirty write emits dn, rn, status, the extra
        /// properties and the four writable attributes. It still emits none of the All-only
        /// read-only attributes.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Leaves every field at its default; values arrive through LoadFromXml or the setters.
        /// </summary>
        public EquipmentLocalDiskControllerDef()
        {
        }
        #endregion
        
        #region operations
        /// <summary>
        /// Appends without any checks; the cast throws InvalidCastException when mo is not a
        /// UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the element name equipmentLocalDiskControllerDef. The overload below lets a
            // caller choose another element name for the same attributes and children.
            this.WriteXml(w, "equipmentLocalDiskControllerDef", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that reports itself clean produces no element at all, not
            // even an empty tag, and its children are skipped with it.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)))
            {
                return;
            }
          w.WriteStartElement(localName);
            // Two guard shapes follow. The form option != Dirty || bit writes the attribute in
            // every mode except Dirty, where only a set bit lets it through; the form option ==
            // All writes the read-only attributes only in All mode. Example: if only Descr was
            // set, dirtyMask0 holds just 32 and a Dirty write emits descr alone among the tracked
            // attributes.
            if ((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configParmModSupported", this.configParmModSupported);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("controllerDefType", this.controllerDefType);
            }
            if ((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("diskSharingSupported", this.diskSharingSupported);
            }
            if ((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1) != 0))
            {
                // Bit 1 in dirtyMask0 governs dn, which is declared in the base class like rn and
                // status.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceUpdateVersion", this.forceUpdateVersion);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("jbodSharingSupported", this.jbodSharingSupported);
            }
            if ((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("onBoardMemoryCheckNeeded", this.onBoardMemoryCheckNeeded);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("oobControllerClassIdentifier", this.oobControllerClassIdentifier);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("oobInterfaceSupported", this.oobInterfaceSupported);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-independent text, the same form LoadFromXml parses back
                // with ToUInt32.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if ((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if ((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tfmSupported", this.tfmSupported);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("zoningSupported", this.zoningSupported);
            }
            if ((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8) != 0))
            {
                // Extra properties share bit 8. Keys were stored with a capital first letter on
                // load, so FirstCharLower restores the attribute spelling: extraAttr is kept as
                // ExtraAttr and written back as extraAttr.
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children get the same option, so a Dirty write recurses into them after this
            // element's attributes and before its end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmpty;
            // Read before moving to the attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute. Without this, an empty element would fall into the
            // child-reading loop.
            isEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child created below.
            this.SetHandle(handle);
            // Each attribute is matched by its exact name; unknown names fall to the default case
            // and land in xtraProperty under a capitalised key.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "configParmModSupported":
                            this.configParmModSupported = r.Value;
                            break;
                        case "controllerDefType":
                            this.controllerDefType = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "diskSharingSupported":
                            this.diskSharingSupported = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "forceUpdateVersion":
                            this.forceUpdateVersion = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "jbodSharingSupported":
                            this.jbodSharingSupported = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "onBoardMemoryCheckNeeded":
                            this.onBoardMemoryCheckNeeded = r.Value;
                            break;
                        case "oobControllerClassIdentifier":
                            this.oobControllerClassIdentifier = r.Value;
                            break;
                        case "oobInterfaceSupported":
                            this.oobInterfaceSupported = r.Value;
                            break;
                        case "policyLevel":
                            // The one conversion that can throw: text such as "-1", "abc" or
                            // "4294967296" raises an exception, which the catch below handles.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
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
                        case "tfmSupported":
                            this.tfmSupported = r.Value;
                            break;
                        case "zoningSupported":
                            this.zoningSupported = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A failed parse keeps the raw text instead, so a bad policyLevel ends up in
                    // xtraProperty as PolicyLevel while the policyLevel field keeps its earlier
                    // value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children and no end tag to read, so the reader is left on
            // its last attribute.
            if ((isEmpty == true))
            {
                return;
            }
            // Reads until this element's end tag, skipping text, comments and other node types.
            // The break relies on each child's LoadFromXml consuming its own subtree through its
            // end tag, as this method does.
            while (r.Read())
            {
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    break;
                }
                if ((r.NodeType == XmlNodeType.Element))
                {
                    // The element name picks the concrete type. The child is added before it is
                    // loaded and receives the same handle.
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    this.child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        #region Static Functions
        /// <summary>
        /// Returns the fixed rn disk-controller, the same value given to Meta; no property feeds
        /// into it.
        /// </summary>
        public static string MakeRn()
        {
            return "disk-controller";
        }
        #endregion
        #region Meta
        /// <summary>
        /// Each UcsPropertyMeta gets a C# name, an XML name, a type, a version, an access type, two
        /// optional numbers (0 and 256 for dn and rn), a pattern, allowed values and the range
        /// 0-4294967295, the full uint span. Meta must be built after all of them, because its
        /// array reads these static fields and would hold nulls if that step moved earlier.
        /// </summary>
        static EquipmentLocalDiskControllerDef()
        {
            ConfigParmModSupportedMeta = new UcsPropertyMeta("ConfigParmModSupported", "configParmModSupported", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "false",
                        "no",
                        "true",
                        "yes"}, new string[] {
                        "0-4294967295"});
            ControllerDefTypeMeta = new UcsPropertyMeta("ControllerDefType", "controllerDefType", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "embedded",
                        "none",
                        "nvme",
                        "nvme-hhhl",
                        "slot-based"}, new string[] {
                        "0-4294967295"});
            // The pattern allows up to 256 characters from letters, digits, space and the listed
            // punctuation. Descr is one of the ReadWrite properties and has a setter below.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {
                        "0-4294967295"});
            DiskSharingSupportedMeta = new UcsPropertyMeta("DiskSharingSupported", "diskSharingSupported", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "false",
                        "no",
                        "true",
                        "yes"}, new string[] {
                        "0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {}, new string[] {
                        "0-4294967295"});
            ForceUpdateVersionMeta = new UcsPropertyMeta("ForceUpdateVersion", "forceUpdateVersion", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "false",
                        "no",
                        "true",
                        "yes"}, new string[] {
                        "0-4294967295"});
            JbodSharingSupportedMeta = new UcsPropertyMeta("JbodSharingSupported", "jbodSharingSupported", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "false",
                        "no",
                        "true",
                        "yes"}, new string[] {
                        "0-4294967295"});
            // The pattern allows 0 to 16 letters, digits, hyphens, dots, colons and underscores.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {
                        "0-4294967295"});
            OnBoardMemoryCheckNeededMeta = new UcsPropertyMeta("OnBoardMemoryCheckNeeded", "onBoardMemoryCheckNeeded", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "false",
                        "no",
                        "true",
                        "yes"}, new string[] {
                        "0-4294967295"});
            OobControllerClassIdentifierMeta = new UcsPropertyMeta("OobControllerClassIdentifier", "oobControllerClassIdentifier", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "avila-rock",
                        "none",
                        "nvme"}, new string[] {
                        "0-4294967295"});
            OobInterfaceSupportedMeta = new UcsPropertyMeta("OobInterfaceSupported", "oobInterfaceSupported", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "false",
                        "no",
                        "true",
                        "yes"}, new string[] {
                        "0-4294967295"});
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                        "0-4294967295"});
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "local",
                        "pending-policy",
                        "policy"}, new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {}, new string[] {
                        "0-4294967295"});
            // The pattern describes a comma-separated list of none, del, mod, addchild and
            // cascade, up to five items, such as del,mod.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {
                        "0-4294967295"});
            // Status is marked ReadWrite in the metadata, while this class only assigns it in
            // LoadFromXml. Its pattern lists up to four of removed, created, modified and deleted,
            // such as created,modified.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {
                        "0-4294967295"});
            TfmSupportedMeta = new UcsPropertyMeta("TfmSupported", "tfmSupported", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "false",
                        "no",
                        "true",
                        "yes"}, new string[] {
                        "0-4294967295"});
            ZoningSupportedMeta = new UcsPropertyMeta("ZoningSupported", "zoningSupported", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "false",
                        "no",
                        "true",
                        "yes"}, new string[] {
                        "0-4294967295"});
            // Uses the same XML name and rn as WriteXml and MakeRn. The property list leaves out
            // childAction and intId, although both are still read and written as XML.
            Meta = new UcsMoMeta("EquipmentLocalDiskControllerDef", "equipmentLocalDiskControllerDef", "disk-controller", _VersionMeta.Version131c, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {
                        ""}, new UcsPropertyMeta[] {
                        ConfigParmModSupportedMeta,
                        ControllerDefTypeMeta,
                        DescrMeta,
                        DiskSharingSupportedMeta,
                        DnMeta,
                        ForceUpdateVersionMeta,
                        JbodSharingSupportedMeta,
                        NameMeta,
                        OnBoardMemoryCheckNeededMeta,
                        OobControllerClassIdentifierMeta,
                        OobInterfaceSupportedMeta,
                        PolicyLevelMeta,
                        PolicyOwnerMeta,
                        RnMeta,
                        SaclMeta,
                        StatusMeta,
                        TfmSupportedMeta,
                        ZoningSupportedMeta});
            AccessPrivilege = new string[] {
                    ""};
        }
        #endregion
        #region Properties
        /// <summary>
        /// Every setter in this class ORs its bit into dirtyMask0 instead of replacing the mask, so
        /// bits from earlier edits stay set.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_CHILDACTION);
                this.childAction = value;
            }
        }
        
        /// <summary>
        /// Read-only properties have no setter. Their values come only from LoadFromXml and are
        /// written back only in All mode.
        /// </summary>
        public string ConfigParmModSupported
        {
            get
            {
                return this.configParmModSupported;
            }
        }
        
        public string ControllerDefType
        {
            get
            {
                return this.controllerDefType;
            }
        }
        
        /// <summary>
        /// Sets bit 32. No length or pattern check from DescrMeta happens here.
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_DESCR);
                this.descr = value;
            }
        }
        
        public string DiskSharingSupported
        {
            get
            {
                return this.diskSharingSupported;
            }
        }
        
        public string ForceUpdateVersion
        {
            get
            {
                return this.forceUpdateVersion;
            }
        }
        
        /// <summary>
        /// Protected internal and read-only, and not listed in Meta.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }
        
        public string JbodSharingSupported
        {
            get
            {
                return this.jbodSharingSupported;
            }
        }
        
        /// <summary>
        /// Sets bit 64. The value is stored without applying the pattern from NameMeta.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_NAME);
                this.name = value;
            }
        }
        
        public string OnBoardMemoryCheckNeeded
        {
            get
            {
                return this.onBoardMemoryCheckNeeded;
            }
        }
        
        public string OobControllerClassIdentifier
        {
            get
            {
                return this.oobControllerClassIdentifier;
            }
        }
        
        public string OobInterfaceSupported
        {
            get
            {
                return this.oobInterfaceSupported;
            }
        }
        
        /// <summary>
        /// Returns 0 until a parsable policyLevel attribute has been loaded.
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }
        
        /// <summary>
        /// Sets bit 128 so a Dirty write includes policyOwner. Any string is stored, and the
        /// allowed values in PolicyOwnerMeta are not checked here.
        /// </summary>
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_POLICYOWNER);
                this.policyOwner = value;
            }
        }
        
        /// <summary>
        /// Filled only from the sacl attribute, in the comma-list form that SaclMeta's pattern
        /// describes.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        
        public string TfmSupported
        {
            get
            {
                return this.tfmSupported;
            }
        }
        
        /// <summary>
        /// The last of the read-only flags; it follows the same rules as ConfigParmModSupported.
        /// </summary>
        public string ZoningSupported
        {
            get
            {
                return this.zoningSupported;
            }
        }
        #endregion
    }
}
