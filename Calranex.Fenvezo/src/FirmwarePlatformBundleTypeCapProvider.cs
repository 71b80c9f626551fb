/*
 * Models one read-mostly managed object that is named by a platform type and exchanged as a
 * "firmwarePlatformBundleTypeCapProvider" XML element. Static UcsPropertyMeta fields and the Meta
 * object describe each attribute, its allowed values and the rn pattern, while the instance fields
 * hold the values. LoadFromXml fills the fields from a reader's attributes and keeps any unknown
 * or unparsable attribute in xtraProperty. It then builds child objects from nested elements. The
 * two settable properties, ChildAction and PlatformType, set bits in dirtyMask0, which WriteXml
 * checks in Dirty mode so that only changed identity attributes are sent, while the read-only
 * counters and strings are written only in All mode.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;


    //<summary>
    ///This class provides the list of platform types which are supported by firmware bundles
    ///</summary>

    ///<remarks>
    /// Attributes :
    ///     Virtual Attributes : 
    ///     string Deleted
    ///     string Deprecated
    ///     string Dn
    ///     uint ElementLoadFailures
    ///     uint ElementsLoaded
    ///     uint Gencount
    ///     uint LoadErrors
    ///     uint LoadWarnings
    ///     string MgmtPlaneVer
    ///     string Model
    ///     string PlatformType
    ///     string Rn
    ///     string Sacl
    ///     string Status
    ///     string Vendor
    ///
    ///Constraints :
    ///MEMBER_OF->( UCS, UCS-6300, UCS-MINI )
    ///
    ///Meta Information : 
    ///     The version in which this managed object is supported:3.0(2a)
    ///     Containment hierarchies:
    ///     Parent hierarchy 1 (Subject To Change): FirmwareBundleType:FirmwarePlatformBundleTypeCapProvider
    ///
    ///     Class ACLs : 
    ///     Property ACLs : 
    ///		
    ///     Access privileges with READ bit set : None
    ///		
    ///     Access privileges with WRITE bit set : None
    ///</remarks>
    public class FirmwarePlatformBundleTypeCapProvider : FenvezoManagedObject
    {
        /// <summary>
        /// These are the four spellings accepted for Deleted, matching the values listed in
        /// DeletedMeta; both "no" and "false" appear, so a check against only one of them misses
        /// the other.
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
        /// These are the values allowed for PlatformType, the same three listed in
        /// PlatformTypeMeta; MakeRn(PLATFORM_TYPE_UCS_MINI) gives "plat-bundle-type-cap-UCS-MINI".
        /// </summary>
        public const string PLATFORM_TYPE_UCS = "UCS";
        public const string PLATFORM_TYPE_UCS_6300 = "UCS-6300";
        public const string PLATFORM_TYPE_UCS_MINI = "UCS-MINI";
        /// <summary>
        /// Every property meta in this class carries _VersionMeta.Version302a and the same range
        /// string "0-4294967295"; only Deleted, Deprecated and PlatformType list allowed values,
        /// and the others pass an empty array.
        /// </summary>
        public static readonly UcsPropertyMeta DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// PlatformType is the only property with Naming access, and its value fills the
        /// [PlatformType] slot in the rn pattern given to Meta.
        /// </summary>
        public static readonly UcsPropertyMeta PlatformTypeMeta = new UcsPropertyMeta("PlatformType", "platformType", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"UCS", "UCS-6300", "UCS-MINI"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern for Sacl accepts up to five comma-separated tokens from none, del, mod,
        /// addchild and cascade, for example "del,mod,cascade"; an empty string also matches, since
        /// every part of the pattern is optional.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status has Internal access, and its pattern accepts up to four comma-separated tokens
        /// from removed, created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class to the element name "firmwarePlatformBundleTypeCapProvider", the rn
        /// pattern "plat-bundle-type-cap-[PlatformType]" and the class name FirmwareBundleType,
        /// which the remarks give as its parent, and lists all fifteen property metas in
        /// alphabetical order.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwarePlatformBundleTypeCapProvider", "firmwarePlatformBundleTypeCapProvider", "plat-bundle-type-cap-[PlatformType]", _VersionMeta.Version302a, UcsMoMeta.AccessType.InputOutput, new string[] {"FirmwareBundleType"}, new string[] {""}, new UcsPropertyMeta[] {DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PlatformTypeMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta}
        );

        /// <summary>
        /// Setting ChildAction records bit 16 in dirtyMask0 so that a Dirty-mode WriteXml includes
        /// the childAction attribute; the value is stored as given, with no check.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                this.childAction = value;
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_CHILDACTION;
            }
        }

        /// <summary>
        /// Deleted has no setter, so this value changes only through LoadFromXml, and WriteXml
        /// sends it back only in All mode; the other getter-only properties below behave the same
        /// way.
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
        /// Holds the count parsed by XmlConvert.ToUInt32; if parsing fails, this field keeps its
        /// earlier value (0 on a new object) and the raw text goes to xtraProperty instead.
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

        public string Model
        {
            get
            {
                return this.model;
            }
        }

        /// <summary>
        /// Setting PlatformType marks bit 32; the setter does not check the value against the three
        /// PLATFORM_TYPE constants.
        /// </summary>
        public string PlatformType
        {
            get
            {
                return this.platformType;
            }

            set
            {
                this.platformType = value;
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_PLATFORMTYPE;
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
        }

        /// <summary>
        /// 63 is 1+2+4+8+16+32, the union of every bit WriteXml tests: 1 dn, 2 rn, 4 status, 8
        /// extra properties, 16 childAction and 32 platformType.
        /// </summary>
        private const uint FLD_MASK0 = (uint)63;

        private const uint FLD_MASK0_CHILDACTION = (uint)16;

        private const uint FLD_MASK0_PLATFORMTYPE = (uint)32;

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
        /// Sets all six bits, so the next Dirty-mode write emits dn, rn, status, childAction,
        /// platformType and the extra properties, but still not the attributes that only All mode
        /// writes.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The direct cast throws InvalidCastException when mo is not a UcsBase, before anything is
        /// added to child.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the same element name that Meta holds, so written elements match what the class is
        /// created for on load.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "firmwarePlatformBundleTypeCapProvider", option);
        }

        /// <summary>
        /// Attributes are written in alphabetical order, followed by the extra properties, then the
        /// children, then the end tag. With All, every attribute is written. With Dirty, only the
        /// attributes whose bit is set are written. With any other option, the dirty-tracked
        /// attributes are written regardless of their bits and the read-only ones are skipped.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes no element at all, so childWriteXml is never
            // reached and its children are not visited either.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // childAction is gated by bit 16 rather than by All, so it is sent whenever it was set
            // through ChildAction or MarkDirty.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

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

            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString writes the uint in a culture-independent form, the same form
                // XmlConvert.ToUInt32 reads back in LoadFromXml.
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

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("model", this.model);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_PLATFORMTYPE) != 0)
            {
                w.WriteAttributeString("platformType", this.platformType);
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

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vendor", this.vendor);
            }

            // Bit 8 gates all extra properties together; each stored name passes through
            // CoreUtils.FirstCharLower here, while LoadFromXml stored it through FirstCharUpper.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0)
            {
                foreach (string propName in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(propName), this.xtraProperty[propName]);
                }
            }

            // Children are written after every attribute because XmlWriter accepts
            // WriteAttributeString only before any child content of the element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads all attributes first, then child elements up to this element's end tag, tying this
        /// object and each child to the same handle.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This value is read before MoveToNextAttribute because XmlReader.IsEmptyElement
            // reports false once the reader sits on an attribute; an empty element such as <x
            // a="1"/> has no end tag, and reading on would consume nodes that follow it.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names not matched below fall to the default branch and are kept in
                    // xtraProperty under their FirstCharUpper form.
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
                    // A failed conversion, such as gencount="-1" or "4294967296" rejected by
                    // XmlConvert.ToUInt32, stores the raw text here under "Gencount", and the
                    // typed field keeps its earlier value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            if (!isEmptyElement)
            {
                // Each child's LoadFromXml is relied on to consume its own end tag, so the first
                // EndElement seen at this level belongs to this element and ends the load; text
                // and other node types are passed over.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }

                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The child is added to the list before it loads, and it receives the same
                        // handle as this object.
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the rn from the prefix in Meta's pattern; MakeRn("UCS") returns
        /// "plat-bundle-type-cap-UCS", and a null argument gives the bare prefix, because
        /// string.Format writes null as empty.
        /// </summary>
        public static string MakeRn(string platformType)
        {
            return string.Format("plat-bundle-type-cap-{0}", platformType);
        }

        public FirmwarePlatformBundleTypeCapProvider()
        {
        }

        public static string[] AccessPrivilege = {""
                                              };
    }


}
