using System;
using Calranex.Ucs.Core;
using System.Xml;
namespace Calranex.Fenvezo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MoGen", "V0.40\\5")]
    public class LicenseFeatureCapProvider : FenvezoManagedObject
    {
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_DEFQUANT = 32u;
        private const uint FLD_MASK0_FEATURENAME = 64u;
        private const uint FLD_MASK0_GRACEPERIOD = 128u;
        private const uint FLD_MASK0_LICVENDOR = 256u;
        private const uint FLD_MASK0_LICVERSION = 512u;
        private const uint FLD_MASK0_MODEL = 1024u;
        private const uint FLD_MASK0_REVISION = 2048u;
        private const uint FLD_MASK0_TYPE = 4096u;
        private const uint FLD_MASK0_VENDOR = 8192u;
        private const uint FLD_MASK0 = 16383u;
        
        public static readonly UcsPropertyMeta DefQuantMeta = new UcsPropertyMeta("DefQuant", "defQuant", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"false", "no", "true", "yes"} , new string[] { "0-4294967295" });
        public const string DELETED_FALSE = "false";
        public const string DELETED_NO = "no";
        public const string DELETED_TRUE = "true";
        public const string DELETED_YES = "yes";
        public static readonly UcsPropertyMeta DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"false", "no", "true", "yes"} , new string[] { "0-4294967295" });
        public const string DEPRECATED_FALSE = "false";
        public const string DEPRECATED_NO = "no";
        public const string DEPRECATED_TRUE = "true";
        public const string DEPRECATED_YES = "yes";
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta FeatureNameMeta = new UcsPropertyMeta("FeatureName", "featureName", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, 1, 64, null, new string[]{}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta GracePeriodMeta = new UcsPropertyMeta("GracePeriod", "gracePeriod", typeof(ulong), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta LicVendorMeta = new UcsPropertyMeta("LicVendor", "licVendor", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[]{}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta LicVersionMeta = new UcsPropertyMeta("LicVersion", "licVersion", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[]{}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[]{}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[]{}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SkuMeta = new UcsPropertyMeta("Sku", "sku", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"boolean", "counted"} , new string[] { "0-4294967295" });
        public const string TYPE_BOOLEAN = "boolean";
        public const string TYPE_COUNTED = "counted";
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[]{}, new string[] { "0-4294967295" });
        
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LicenseFeatureCapProvider", "licenseFeatureCapProvider", "feature-[FeatureName]-[LicVendor]|[LicVersion]manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version141i, UcsMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{""}, new UcsPropertyMeta[] {DefQuantMeta, DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, FeatureNameMeta, GencountMeta, GracePeriodMeta, LicVendorMeta, LicVersionMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, RevisionMeta, RnMeta, SaclMeta, SkuMeta, StatusMeta, TypeMeta, VendorMeta }) ;
        public static string[] AccessPrivilege = new string[]{""};
        
        private string childAction;
        private uint defQuant;
        private string deleted;
        private string deprecated;
        private uint elementLoadFailures;
        private uint elementsLoaded;
        private string featureName;
        private uint gencount;
        private ulong gracePeriod;
        private string licVendor;
        private string licVersion;
        private uint loadErrors;
        private uint loadWarnings;
        private string mgmtPlaneVer;
        private string model;
        private string revision;
        private string sacl;
        private string sku;
        private string type;
        private string vendor;
        
        protected internal string ChildAction
        { 
            get
            {
                return this.childAction;
            }
        
            set
            {
                this.childAction = value;
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        
        }
        
        
        public uint DefQuant
        { 
            get
            {
                return this.defQuant;
            }
        
            set
            {
                this.defQuant = value;
                dirtyMask0 |= FLD_MASK0_DEFQUANT;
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
        
        
        public string FeatureName
        { 
            get
            {
                return this.featureName;
            }
        
            set
            {
                this.featureName = value;
                dirtyMask0 |= FLD_MASK0_FEATURENAME;
            }
        
        }
        
        
        public uint Gencount
        { 
            get
            {
                return this.gencount;
            }
        
        }
        
        
        public ulong GracePeriod
        { 
            get
            {
                return this.gracePeriod;
            }
        
            set
            {
                this.gracePeriod = value;
                dirtyMask0 |= FLD_MASK0_GRACEPERIOD;
            }
        
        }
        
        
        public string LicVendor
        { 
            get
            {
                return this.licVendor;
            }
        
            set
            {
                this.licVendor = value;
                dirtyMask0 |= FLD_MASK0_LICVENDOR;
            }
        
        }
        
        
        public string LicVersion
        { 
            get
            {
                return this.licVersion;
            }
        
            set
            {
                this.licVersion = value;
                dirtyMask0 |= FLD_MASK0_LICVERSION;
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
                this.model = value;
                dirtyMask0 |= FLD_MASK0_MODEL;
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
                this.revision = value;
                dirtyMask0 |= FLD_MASK0_REVISION;
            }
        
        }
        
        
        public string Sacl
        { 
            get
            {
                return this.sacl;
            }
        
        }
        
        
        public string Sku
        { 
            get
            {
                return this.sku;
            }
        
        }
        
        
        public string Type
        { 
            get
            {
                return this.type;
            }
        
            set
            {
                this.type = value;
                dirtyMask0 |= FLD_MASK0_TYPE;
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
                this.vendor = value;
                dirtyMask0 |= FLD_MASK0_VENDOR;
            }
        
        }
        
        
        /// <summary>
        /// Adds the specified managed object to this managed object.
        /// </summary> 
        /// <param name="mo">
        /// A managed object.
        /// </param>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Writes(aka Marshal) the managed object into xml document
        /// </summary> 
        /// <param name="w">
        /// XmlWriter to be used for writing.
        /// </param>
        /// <param name="option">
        /// parameter to decide how the xml needs to be constructed.
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "licenseFeatureCapProvider", option);
        }
        
        /// <summary>
        /// Writes(aka Marshal) the managed object into xml document
        /// </summary> 
        /// <param name="w">
        /// XmlWriter to be used for writing.
        /// </param>
        /// <param name="localName">
        /// localName of the xml element to be created.
        /// </param>
        /// <param name="option">
        /// parameter to decide how the xml needs to be constructed.
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= 0)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
        
            w.WriteStartElement(localName);
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_DEFQUANT) != 0)
            {
                w.WriteAttributeString("defQuant", System.Xml.XmlConvert.ToString(this.defQuant));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("deleted", this.deleted);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("deprecated", this.deprecated);
            }
            
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("elementLoadFailures", System.Xml.XmlConvert.ToString(this.elementLoadFailures));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("elementsLoaded", System.Xml.XmlConvert.ToString(this.elementsLoaded));
            }
            
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_FEATURENAME) != 0)
            {
                w.WriteAttributeString("featureName", this.featureName);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("gencount", System.Xml.XmlConvert.ToString(this.gencount));
            }
            
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_GRACEPERIOD) != 0)
            {
                w.WriteAttributeString("gracePeriod", System.Xml.XmlConvert.ToString(this.gracePeriod));
            }
            
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_LICVENDOR) != 0)
            {
                w.WriteAttributeString("licVendor", licVendor);
            }
            
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_LICVERSION) != 0)
            {
                w.WriteAttributeString("licVersion", licVersion);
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
            
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_MODEL) != 0)
            {
                w.WriteAttributeString("model", model);
            }
            
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_REVISION) != 0)
            {
                w.WriteAttributeString("revision", revision);
            }
            
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sku", this.sku);
            }
            
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_TYPE) != 0)
            {
                w.WriteAttributeString("type", type);
            }
            
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_VENDOR) != 0)
            {
                w.WriteAttributeString("vendor", vendor);
            }
            
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 8u) != 0)
            {
                foreach (var pair in xtraProperty)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(pair.Key), pair.Value);
                }
            }
        
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Parses the specified XmlReader.  The reader has to be created earlier.
        /// </summary> 
        /// <param name="r">
        /// A XmlReader to parse.
        /// </param>
        /// <param name="handle">
        /// The handle that received the response.
        /// </param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
        
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        case "defQuant":
                            this.defQuant = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "deleted":
                            this.deleted = r.Value;
                            break;
                        
                        case "deprecated":
                            this.deprecated = r.Value;
                            break;
                        
                        case "dn":
                            dn = r.Value;
                            break;
                        
                        case "elementLoadFailures":
                            this.elementLoadFailures = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "elementsLoaded":
                            this.elementsLoaded = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "featureName":
                            this.featureName = r.Value;
                            break;
                        
                        case "gencount":
                            this.gencount = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "gracePeriod":
                            this.gracePeriod = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "licVendor":
                            this.licVendor = r.Value;
                            break;
                        
                        case "licVersion":
                            this.licVersion = r.Value;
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
                        
                        case "revision":
                            this.revision = r.Value;
                            break;
                        
                        case "rn":
                            rn = r.Value;
                            break;
                        
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        
                        case "sku":
                            this.sku = r.Value;
                            break;
                        
                        case "status":
                            status = r.Value;
                            break;
                        
                        case "type":
                            this.type = r.Value;
                            break;
                        
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    };
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            };
            
        
            if (empty) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    var mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        
        public static string MakeRn(string featureName, string licVendor, string licVersion, string vendor, string model, string revision)
        {
            string RnPattern = @"feature-{0}-{1}|{2}manufacturer-{3}-model-{4}-revision-{5}";
            return string.Format(RnPattern, featureName, licVendor, licVersion, vendor, model, revision);
        }
    }
}
