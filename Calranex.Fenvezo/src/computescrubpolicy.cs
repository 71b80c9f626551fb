/*
 * Holds one scrub policy object in memory and moves it to and from XML: scrub switches for BIOS
 * settings, disk and flex flash, plus description, name, ownership and status. Static metadata
 * describes every attribute and the rn pattern "scrub-[Name]", and is built once in the static
 * constructor. Setters flag each change in the inherited dirtyMask0 bit mask, which WriteXml reads
 * to emit only changed attributes under DirtyOnly. LoadFromXml fills the fields straight from
 * reader attributes without setting dirty bits, then loads child elements recursively through
 * ClassFactory.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    
    #region Managed Object
    public class ComputeScrubPolicy : FenvezoManagedObject{
        public ComputeScrubPolicy(){}
        /// <summary>
        /// Allowed values for the enumerated attributes, matching the value lists in the property
        /// metas below. The new modifier hides same-named members of the base class.
        /// </summary>
        public new const string BIOS_SETTINGS_SCRUB_NO = "no";
        public new const string BIOS_SETTINGS_SCRUB_YES = "yes";
        public new const string DISK_SCRUB_NO = "no";
        public new const string DISK_SCRUB_YES = "yes";
        public new const string FLEX_FLASH_SCRUB_NO = "no";
        public new const string FLEX_FLASH_SCRUB_YES = "yes";
        public new const string INT_ID_NONE = "none";
        public new const string POLICY_OWNER_LOCAL = "local";
        public new const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public new const string POLICY_OWNER_POLICY = "policy";
        #region Property Meta Info
        /// <summary>
        /// Each meta pairs the .NET property name with the XML attribute name, value type, minimum
        /// version and access type; the three scrub switches accept only "no" and "yes".
        /// </summary>
        public static readonly UcsPropertyMeta BiosSettingsScrubMeta = new UcsPropertyMeta(
            "BiosSettingsScrub", "biosSettingsScrub", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"no", "yes", }, new string[] {"0-4294967295", });
        /// <summary>
        /// A description may be up to 256 characters long, drawn from letters, digits, space and
        /// the listed punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta(
            "Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295", });
        public static readonly UcsPropertyMeta DiskScrubMeta = new UcsPropertyMeta(
            "DiskScrub", "diskScrub", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"no", "yes", }, new string[] {"0-4294967295", });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
            "Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_FLEXFLASHSCRUB, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly UcsPropertyMeta FlexFlashScrubMeta = new UcsPropertyMeta(
            "FlexFlashScrub", "flexFlashScrub", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"no", "yes", }, new string[] {"0-4294967295", });
        /// <summary>
        /// Name is the naming attribute: 1 to 16 letters, digits, hyphens, dots, colons or
        /// underscores. It becomes part of the rn, see MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta(
            "Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// PolicyLevel is the only non-string attribute, a read-only uint, so it is parsed and
        /// written with XmlConvert.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta(
            "PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta(
            "PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy", }, new string[] {"0-4294967295", });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
            "Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_FLEXFLASHSCRUB, null, new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// Sacl is a comma-separated list of up to five tokens from none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta(
            "Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// Status is a comma-separated list of up to four of removed, created, modified and
        /// deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
            "Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });
        public static readonly UcsMoMeta Meta;
        #endregion
        #region Constructor
        /// <summary>
        /// Runs once before first use of the type. The static readonly metas above are set by their
        /// field initializers before this body runs, so Meta can gather them here.
        /// </summary>
        static ComputeScrubPolicy()
        {
            // Registers the class name, XML element name, rn pattern, the eleven property metas
            // and the privileges "admin" and "pn-policy".
            Meta = new UcsMoMeta("ComputeScrubPolicy", "computeScrubPolicy", "scrub-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {"admin", "pn-policy", }, new UcsPropertyMeta[] {BiosSettingsScrubMeta, DescrMeta, DiskScrubMeta, DnMeta, FlexFlashScrubMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, });
            AccessPrivilege = new string[]{"admin", "pn-policy", };
        }
        #endregion
        #region Constants
        /// <summary>
        /// Bits 4 to 10 flag this class's own writable attributes; WriteXml uses bits 0 to 3
        /// directly.
        /// </summary>
        private const uint FLD_MASK0_BIOSSETTINGSSCRUB = (uint)1 << 4;
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 5;
        private const uint FLD_MASK0_DESCR = (uint)1 << 6;
        private const uint FLD_MASK0_DISKSCRUB = (uint)1 << 7;
        private const uint FLD_MASK0_FLEXFLASHSCRUB = (uint)1 << 8;
        private const uint FLD_MASK0_NAME = (uint)1 << 9;
        private const uint FLD_MASK0_POLICYOWNER = (uint)1 << 10;
        /// <summary>
        /// The union of bits 0 through 10, which is 0x7FF or 2047, so every tracked attribute
        /// counts as dirty.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1 << 0|(uint)1 << 1|(uint)1 << 2|(uint)1 << 3|(uint)FLD_MASK0_BIOSSETTINGSSCRUB|(uint)FLD_MASK0_CHILDACTION|(uint)FLD_MASK0_DESCR|(uint)FLD_MASK0_DISKSCRUB|(uint)FLD_MASK0_FLEXFLASHSCRUB|(uint)FLD_MASK0_NAME|(uint)FLD_MASK0_POLICYOWNER;
        /// <summary>
        /// Set in the static constructor to the same two privileges passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege;
        #endregion
        
        #region Fields
        /// <summary>
        /// Only the fields with setters have a dirty bit. intId, policyLevel and sacl get values
        /// only from LoadFromXml.
        /// </summary>
        private string biosSettingsScrub;
        private string childAction;
        private string descr;
        private string diskScrub;
        private string flexFlashScrub;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        #endregion
        
        
        #region Constructor
        /// <summary>
        /// Flags every tracked attribute at once, so a following DirtyOnly WriteXml emits all of
        /// them, including dn, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        
        
        #region Properties
        public string BiosSettingsScrub {
            get {
                return biosSettingsScrub;
            }
            // Each setter ORs its bit into dirtyMask0 and then stores the value as given. Nothing
            // in this class clears a bit, so setting a value back to its old one still leaves it
            // dirty, and the allowed values in the meta are not checked here.
            set {
                dirtyMask0 |= FLD_MASK0_BIOSSETTINGSSCRUB;
                biosSettingsScrub = value;
            }
        }
        
        
        protected internal new string ChildAction {
            get {
                return childAction;
            }
            set {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        
        
        public string Descr {
            get {
                return descr;
            }
            set {
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
        
        
        public string DiskScrub {
            get {
                return diskScrub;
            }
            set {
                dirtyMask0 |= FLD_MASK0_DISKSCRUB;
                diskScrub = value;
            }
        }
        
        
        public string FlexFlashScrub {
            get {
                return flexFlashScrub;
            }
            set {
                dirtyMask0 |= FLD_MASK0_FLEXFLASHSCRUB;
                flexFlashScrub = value;
            }
        }
        
        
        /// <summary>
        /// Read-only, with no setter and no dirty bit, so WriteXml emits intId only for the All
        /// option.
        /// </summary>
        protected internal new string IntId {
            get {
                return intId;
            }
            
        }
        
        
        /// <summary>
        /// The setter stores the value without checking the NameMeta pattern. Changing Name does
        /// not update dn or rn.
        /// </summary>
        public string Name {
            get {
                return name;
            }
            set {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        
        
        /// <summary>
        /// Filled only by LoadFromXml and written back only for the All option.
        /// </summary>
        public uint PolicyLevel {
            get {
                return policyLevel;
            }
            
        }
        
        
        public string PolicyOwner {
            get {
                return policyOwner;
            }
            set {
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                policyOwner = value;
            }
        }
        
        
        public string Sacl {
            get {
                return sacl;
            }
            
        }
        
        #endregion
        
        #region Child Management Methods
        
        /* Add mo as child of compute:ScrubPolicy */
        public void AddChild(ManagedObject mo) {
            // Appends to the inherited child collection; childWriteXml later writes these as
            // nested elements.
            this.child.Add(mo);
        }
        #endregion
        
        #region Xml Methods
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)  {
            // Uses "computeScrubPolicy" as the element name; the other overload lets a caller
            // choose a different one.
            WriteXml(w,"computeScrubPolicy", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Under DirtyOnly, an object that reports no changes writes nothing at all, not even
            // an empty element.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Each writable attribute is written for any option other than DirtyOnly. Under
            // DirtyOnly it is written only if its bit is set: after only DiskScrub is set, this
            // group emits just diskScrub unless other bits are set too.
            if ((((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_BIOSSETTINGSSCRUB) != 0))))
            {
                w.WriteAttributeString("biosSettingsScrub", this.biosSettingsScrub);
            }
            if ((((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_DISKSCRUB) != 0))))
            {
                w.WriteAttributeString("diskScrub", this.diskScrub);
            }
            // Bit 0 stands for dn here, and bits 1, 2 and 3 below stand for rn, status and the
            // extra properties.
            if ((((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (uint)1 << 0) != 0))))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_FLEXFLASHSCRUB) != 0))))
            {
                w.WriteAttributeString("flexFlashScrub", this.flexFlashScrub);
            }
            // intId, policyLevel and sacl have no dirty bit and are written only when the option
            // is All.
            if ((((option == WriteXmlOption.All))))
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if ((((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((((option == WriteXmlOption.All))))
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if ((((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if ((((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (uint)1 << 1) != 0))))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((((option == WriteXmlOption.All))))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (uint)1 << 2) != 0))))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (uint)1 << 3) != 0))))
            {
                // Extra properties are written with their first letter lowered, undoing the
                // upper-casing in LoadFromXml. An unknown attribute "fooBar" is kept as "FooBar"
                // in the map and written back as "fooBar".
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, before it is closed, with the same option
            // passed down.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read before moving to the attributes, because once the reader is on an attribute
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so loading leaves
            // dirtyMask0 unchanged.
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                    
                    case "biosSettingsScrub":
                        this.biosSettingsScrub = r.Value;
                        break;
                    
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    
                    case "descr":
                        this.descr = r.Value;
                        break;
                    
                    case "diskScrub":
                        this.diskScrub = r.Value;
                        break;
                    
                    case "dn":
                        this.dn = r.Value;
                        break;
                    
                    case "flexFlashScrub":
                        this.flexFlashScrub = r.Value;
                        break;
                    
                    case "intId":
                        this.intId = r.Value;
                        break;
                    
                    case "name":
                        this.name = r.Value;
                        break;
                    
                    case "policyLevel":
                        // XmlConvert.ToUInt32 throws on text that is not a number or lies outside
                        // 0 to 4294967295. The catch below then keeps the raw text in the
                        // extra-property map, and policyLevel is left unchanged.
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
                    
                    default:
                        // Unknown attribute names go into xtraProperty with their first letter
                        // upper-cased, so they survive a round trip.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's nodes.
            if (isEmpty) {
                return;
            }
            // Each child element is created from its name, added to the list, and then loads
            // itself. The loop expects each child to consume its own subtree, so the first end
            // element met here closes this element. Nodes that are neither elements nor end
            // elements are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Returns the Rn for ComputeScrubPolicy.
        /// </summary>
        public static string MakeRn(string name) {
            // Builds the rn from the name, so the name "default" gives "scrub-default", matching
            // the rn pattern in Meta.
            return string.Format("scrub-{0}", name);
        }
        #endregion
    }
    #endregion
}
