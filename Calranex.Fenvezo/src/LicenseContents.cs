/*
 * Holds one license feature's contents as a managed object and maps it to and from XML. Only
 * childAction and featureName have setters and mask bits. Vendor, version, totalQuant and sacl are
 * filled only by LoadFromXml and written only under the All option. WriteXml uses the inherited
 * dirtyMask0, so a Dirty write sends just the flagged attributes. LoadFromXml assigns fields
 * directly, keeps unknown or unparsable attributes in xtraProperty and builds child objects
 * through ClassFactory.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class LicenseContents : FenvezoManagedObject
    {
        #region fields mask

        /// <summary>
        /// Class bits start at 0x10 because 0x1 to 0x8 are the shared dn, rn, status and
        /// extra-property flags tested in WriteXml.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = (uint)0x10;
        const uint FLD_MASK0_FEATURENAME = (uint)0x20;
        /// <summary>
        /// 0x3F sets bits 0x1 through 0x20, covering the four shared flags plus childAction and
        /// featureName.
        /// </summary>
        const uint FLD_MASK0 = (uint)0x3F;
        #endregion
        #region metadata

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// FeatureName is the naming property: Meta's rn pattern contents-[FeatureName] embeds it,
        /// as MakeRn does.
        /// </summary>
        public static readonly UcsPropertyMeta FeatureNameMeta = new UcsPropertyMeta("FeatureName", "featureName", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, 0x1, 0x40, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Accepts up to four comma-separated status keywords, e.g. "created,modified"; the empty
        /// string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta TotalQuantMeta = new UcsPropertyMeta("TotalQuant", "totalQuant", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The element name licenseContents matches the one WriteXml uses, and the single read-only
        /// privilege is repeated in AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LicenseContents", "licenseContents", "contents-[FeatureName]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadWrite, new string[]{"LicenseFeatureLine"}, new string[]{"read-only"}, new UcsPropertyMeta[]{DnMeta, FeatureNameMeta, RnMeta, SaclMeta, StatusMeta, TotalQuantMeta, VendorMeta, VersionMeta});

        public static string[] AccessPrivilege = new string[]{"read-only"};

        #endregion


        #region constructor & destructor

        static LicenseContents()
        {
        }

        #endregion

        #region fields

        /// <summary>
        /// Backing fields; LoadFromXml writes them directly, so loading raises no dirty bits.
        /// </summary>
        string childAction;
        string featureName;
        string sacl;
        uint totalQuant;
        string vendor;
        string version;
        #endregion

        #region property

        public override void MarkDirty()
        {
            // Flags every bit, so a following Dirty write emits childAction, dn, featureName, rn,
            // status and the extras. It still leaves out sacl, totalQuant, vendor and version,
            // which need All.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// A property indicating the child's desired actions.
        /// Valid values are { "none", "created", "deleted", "modified", "replaced", "snmp-rebuild" }
        /// </summary>
        protected internal string ChildAction
        {
            get {
                return this.childAction; 
            }
            
            set {
                // OR-ing keeps earlier changes flagged; assigning an unchanged value still sets
                // the bit.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// The name of the license feature.
        /// 
        /// Range: 1 - 64.        /// 
        /// Regex: \w{1,64}
        /// </summary>
        public string FeatureName
        {
            get {
                return this.featureName; 
            }
            
            set {
                // Nothing here checks the value against the \w{1,64} rule, and the inherited rn
                // and dn stay as they were.
                dirtyMask0 |= FLD_MASK0_FEATURENAME;
                this.featureName = value;
            }
        }

        public string Sacl
        {
            get {
                return this.sacl; 
            }
        }

        /// <summary>
        /// The total quantity of the license feature.
        /// 
        /// Range: 0 - 65535. Default is 0.        /// 
        /// Regex: \d{1,5}
        /// </summary>
        public uint TotalQuant
        {
            // Keeps its prior value, 0 for a fresh object, when the attribute is missing or fails
            // to parse.
            get {
                return this.totalQuant; 
            }
        }

        /// <summary>
        /// The name of the vendor of the license.
        /// 
        /// Range: 0 - 255.        /// 
        /// Default Value: lc_calranex_ethernet_101_x.        /// 
        /// Regex: [a-zA-Z0-9_.\-]{0,255}
        /// </summary>
        public string Vendor
        {
            get {
                return this.vendor; 
            }
        }

        /// <summary>
        /// The version of the license feature.
        /// 
        /// Range: 0 - 510.        /// 
        /// Default Value: 1.0.        /// 
        /// Regex: \d{1,3}\x2e\d{1,3}\x2e\d{1,3}|(\x28\d{1,3}\x29)
        /// </summary>
        public string Version
        {
            get {
                return this.version; 
            }
        }
        #endregion
        #region impl

        /// <summary>
        /// Method to construct object's relative name. 
        /// </summary>
        public static string MakeRn(string featureName)
        {
            // Example: featureName "f1" gives "contents-f1"; a null name formats as empty, giving
            // "contents-".
            return string.Format("contents-{0}", featureName);
        }

        #endregion

        #region method

        /// <summary>
        /// Add one or more child managed objects under this component
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException when mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes managed object specific Xml content.
        /// </summary>      
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "licenseContents", option);
        }

            /// <summary>
        /// Writes managed object specific Xml content.
        /// </summary> 
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A clean object under the Dirty option emits no element at all, so its children are
            // not written either.
            if ((option == WriteXmlOption.Dirty)&&(!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Writable attributes are written under every option except Dirty, and under Dirty
            // only if their bit is set.
            if ((option != WriteXmlOption.Dirty)|((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", this.childAction);
            if ((option != WriteXmlOption.Dirty)|((dirtyMask0 & 0x1) != 0))
                w.WriteAttributeString("dn", this.dn);
            if ((option != WriteXmlOption.Dirty)|((dirtyMask0 & FLD_MASK0_FEATURENAME) != 0))
                w.WriteAttributeString("featureName", this.featureName);
            if ((option != WriteXmlOption.Dirty)|((dirtyMask0 & 0x2) != 0))
                w.WriteAttributeString("rn", this.rn);
            // sacl, totalQuant, vendor and version have no mask bit and are emitted only for All.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            if ((option != WriteXmlOption.Dirty)|((dirtyMask0 & 0x4) != 0))
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalQuant", System.Xml.XmlConvert.ToString((uint)totalQuant));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("vendor", this.vendor);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("version", this.version);
            if ((option != WriteXmlOption.Dirty)|((dirtyMask0 & 0x8) != 0))
            {
                // Names were stored through FirstCharUpper on load, and FirstCharLower is applied
                // when writing them out.
                foreach (var prop in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads managed object specific Xml content.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Captured before moving onto attributes, where IsEmptyElement is false, so an empty
            // element is still recognised.
            var elementEmpty = r.IsEmptyElement;
            this.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                 try{
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction =  r.Value;
                            break;
                        case "dn":
                            this.dn =  r.Value;
                            break;
                        case "featureName":
                            this.featureName =  r.Value;
                            break;
                        case "rn":
                            this.rn =  r.Value;
                            break;
                        case "sacl":
                            this.sacl =  r.Value;
                            break;
                        case "status":
                            this.status =  r.Value;
                            break;
                        case "totalQuant":
                            // Text like "abc", or a value above 4294967295, throws; the catch then
                            // stores the raw text in xtraProperty and totalQuant keeps its prior
                            // value.
                            this.totalQuant =  System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "vendor":
                            this.vendor =  r.Value;
                            break;
                        case "version":
                            this.version =  r.Value;
                            break;
                        default:
                            // Attributes with no matching field keep their value in xtraProperty
                            // under a FirstCharUpper name.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has nothing to read; reading on would consume the parent's
            // following node.
            if (elementEmpty) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is built by ClassFactory from the element name. It loads its own
                    // subtree with the same handle before this loop reads on to the next sibling
                    // or this element's end tag.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r,handle);
                }
             }
        }
    #endregion
    }

}
