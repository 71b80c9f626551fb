/*
 * Models one direct-attached SCSI LUN as a set of string and number attributes that round-trip
 * through XML. LoadFromXml copies element attributes straight into fields, keeps unknown or
 * unparseable ones in xtraProperty, and builds each child element through ClassFactory before
 * handing it the same reader. WriteXml emits the attributes back, choosing each one from the write
 * option and a 15-bit dirty mask. Writable properties set their bit in dirtyMask0 when assigned,
 * while read-only ones have no setter and are filled only by loading. A static constructor builds
 * a descriptor per property and the class-level Meta that ties them to the rn pattern and
 * privileges.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    using Calranex.Fenvezo;

    /// <summary>
    /// The class reads and writes dn, rn, status, xtraProperty, child and dirtyMask0 without
    /// declaring them, so they come from FenvezoManagedObject. Each writable attribute owns one bit
    /// of dirtyMask0, which lets a Dirty-mode write send only what was assigned.
    /// </summary>
    public class LstorageDasScsiLun : FenvezoManagedObject {

        /// <summary>
        /// Constant AdminState.Offline
        /// </summary>
        public const string ADMIN_STATE_OFFLINE = "offline";
        /// <summary>
        /// Constant AdminState.Online
        /// </summary>
        public const string ADMIN_STATE_ONLINE = "online";
        /// <summary>
        /// Constant AdminState.Undeployed
        /// </summary>
        public const string ADMIN_STATE_UNDEPLOYED = "undeployed";
        /// <summary>
        /// Constant AutoDeploy.AutoDeploy
        /// </summary>
        public const string AUTO_DEPLOY_AUTO_DEPLOY = "auto-deploy";
        /// <summary>
        /// Constant AutoDeploy.NoAutoDeploy
        /// </summary>
        public const string AUTO_DEPLOY_NO_AUTO_DEPLOY = "no-auto-deploy";
        /// <summary>
        /// Constant BootDev.Disabled
        /// </summary>
        public const string BOOT_DEV_DISABLED = "disabled";
        /// <summary>
        /// Constant BootDev.Enabled
        /// </summary>
        public const string BOOT_DEV_ENABLED = "enabled";
        /// <summary>
        /// Constant ConfigState.Applied
        /// </summary>
        public const string CONFIG_STATE_APPLIED = "applied";
        /// <summary>
        /// Constant ConfigState.Applying
        /// </summary>
        public const string CONFIG_STATE_APPLYING = "applying";
        /// <summary>
        /// Constant ConfigState.FailedToApply
        /// </summary>
        public const string CONFIG_STATE_FAILED_TO_APPLY = "failed-to-apply";
        /// <summary>
        /// Constant ConfigState.Ok
        /// </summary>
        public const string CONFIG_STATE_OK = "ok";
        /// <summary>
        /// Constant DeferredNaming.False
        /// </summary>
        public const string DEFERRED_NAMING_FALSE = "false";
        /// <summary>
        /// Constant DeferredNaming.No
        /// </summary>
        public const string DEFERRED_NAMING_NO = "no";
        /// <summary>
        /// Constant DeferredNaming.True
        /// </summary>
        public const string DEFERRED_NAMING_TRUE = "true";
        /// <summary>
        /// Constant DeferredNaming.Yes
        /// </summary>
        public const string DEFERRED_NAMING_YES = "yes";
        /// <summary>
        /// Constant ExpandToAvail.False
        /// </summary>
        public const string EXPAND_TO_AVAIL_FALSE = "false";
        /// <summary>
        /// Constant ExpandToAvail.No
        /// </summary>
        public const string EXPAND_TO_AVAIL_NO = "no";
        /// <summary>
        /// Constant ExpandToAvail.True
        /// </summary>
        public const string EXPAND_TO_AVAIL_TRUE = "true";
        /// <summary>
        /// Constant ExpandToAvail.Yes
        /// </summary>
        public const string EXPAND_TO_AVAIL_YES = "yes";
        /// <summary>
        /// Constant LunMapType.NonShared
        /// </summary>
        public const string LUN_MAP_TYPE_NON_SHARED = "non-shared";
        /// <summary>
        /// Constant LunMapType.Shared
        /// </summary>
        public const string LUN_MAP_TYPE_SHARED = "shared";
        /// <summary>
        /// Constant LunMapType.Unassigned
        /// </summary>
        public const string LUN_MAP_TYPE_UNASSIGNED = "unassigned";
        /// <summary>
        /// Constant OperState.ComputeDegraded
        /// </summary>
        public const string OPER_STATE_COMPUTE_DEGRADED = "compute-degraded";
        /// <summary>
        /// Constant OperState.ComputeInoperable
        /// </summary>
        public const string OPER_STATE_COMPUTE_INOPERABLE = "compute-inoperable";
        /// <summary>
        /// Constant OperState.Offline
        /// </summary>
        public const string OPER_STATE_OFFLINE = "offline";
        /// <summary>
        /// Constant OperState.Online
        /// </summary>
        public const string OPER_STATE_ONLINE = "online";
        /// <summary>
        /// Constant OperState.Undefined
        /// </summary>
        public const string OPER_STATE_UNDEFINED = "undefined";
        /// <summary>
        /// Constant Order.NotApplicable
        /// </summary>
        public const string ORDER_NOT_APPLICABLE = "not-applicable";
        /// <summary>
        /// Constant Size.Unspecified
        /// </summary>
        public const string SIZE_UNSPECIFIED = "unspecified";
        /// <summary>
        /// Constant StorageClass.Das
        /// </summary>
        public const string STORAGE_CLASS_DAS = "das";
        /// <summary>
        /// Constant StorageClass.San
        /// </summary>
        public const string STORAGE_CLASS_SAN = "san";

        
        /// <summary>
        /// Union of all 15 dirty bits used here: 1, 2, 4 and 8 for dn, rn, status and the extra
        /// attributes, then 16 through 16384 for the writable properties, and 1+2+4+...+16384 =
        /// 32767. A new writable property needs a fresh bit above 16384, and this mask must be
        /// widened to include it, or MarkDirty will not cover it.
        /// </summary>
        private const uint FLD_MASK0 = 32767u;
        
        /// <summary>
        /// This method marks all the property as dirty which would empty the property when written to an XML.
        /// </summary>
        public override void MarkDirty() {
            // Assigns rather than ORs, so every bit from 1 through 16384 ends up set whatever the
            // mask held before. A later Dirty write then emits every writable attribute, plus dn,
            // rn, status and all extra attributes.
            dirtyMask0 = LstorageDasScsiLun.FLD_MASK0; // 32767U
        }


        /// <summary>
        /// Built in the static constructor with ReadWrite access and the allowed values offline,
        /// online and undeployed.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta;
        
        private string adminState;
        
        /// <summary>
        /// The setter stores the value without checking it against AdminStateMeta and ORs in bit
        /// 16. Nothing in this class clears that bit again.
        /// </summary>
        public string AdminState {
            get {
                return this.adminState;
            }
            set {
                this.adminState = value;
                this.dirtyMask0 |= LstorageDasScsiLun.FLD_MASK0_ADMINSTATE; // 16U
            }
        }
        
        
        private const uint FLD_MASK0_ADMINSTATE = 16u;
        

        public static readonly UcsPropertyMeta AutoDeployMeta;
        
        private string autoDeploy;
        
        /// <summary>
        /// Same pattern with bit 32. The descriptor allows auto-deploy and no-auto-deploy.
        /// </summary>
        public string AutoDeploy {
            get {
                return this.autoDeploy;
            }
            set {
                this.autoDeploy = value;
                this.dirtyMask0 |= LstorageDasScsiLun.FLD_MASK0_AUTODEPLOY; // 32U
            }
        }
        
        
        private const uint FLD_MASK0_AUTODEPLOY = 32u;
        

        public static readonly UcsPropertyMeta BootDevMeta;
        
        private string bootDev;
        
        /// <summary>
        /// Read-only: there is no setter and no dirty bit, so the only source is the bootDev
        /// attribute read by LoadFromXml, and WriteXml emits it only with WriteXmlOption.All.
        /// ConfigQualifier, ConfigState, LunDn, OperLocalDiskPolicyName, OperState, Sacl and
        /// StorageClass follow the same rule.
        /// </summary>
        public string BootDev {
            get {
                return this.bootDev;
            }
        }
        

        /// <summary>
        /// Its regex accepts up to eleven comma-separated tokens from a fixed list, for example
        /// "lun-id-conflict,storage-unavailable". An empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta ConfigQualifierMeta;
        
        private string configQualifier;
        
        public string ConfigQualifier {
            get {
                return this.configQualifier;
            }
        }
        

        public static readonly UcsPropertyMeta ConfigStateMeta;
        
        private string configState;
        
        public string ConfigState {
            get {
                return this.configState;
            }
        }
        

        public static readonly UcsPropertyMeta DeferredNamingMeta;
        
        private string deferredNaming;
        
        /// <summary>
        /// Bit 128. The allowed values hold two spellings for each state, false/no and true/yes, so
        /// code that compares this value must accept both.
        /// </summary>
        public string DeferredNaming {
            get {
                return this.deferredNaming;
            }
            set {
                this.deferredNaming = value;
                this.dirtyMask0 |= LstorageDasScsiLun.FLD_MASK0_DEFERREDNAMING; // 128U
            }
        }
        
        
        private const uint FLD_MASK0_DEFERREDNAMING = 128u;
        

        /// <summary>
        /// Describes the inherited dn field. There is no Dn property here, and WriteXml tests the
        /// literal bit 1 for it.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        

        public static readonly UcsPropertyMeta ExpandToAvailMeta;
        
        private string expandToAvail;
        
        /// <summary>
        /// Bit 256. It uses the same four spellings as DeferredNaming.
        /// </summary>
        public string ExpandToAvail {
            get {
                return this.expandToAvail;
            }
            set {
                this.expandToAvail = value;
                this.dirtyMask0 |= LstorageDasScsiLun.FLD_MASK0_EXPANDTOAVAIL; // 256U
            }
        }
        
        
        private const uint FLD_MASK0_EXPANDTOAVAIL = 256u;
        

        public static readonly UcsPropertyMeta FractionalSizeMeta;
        
        /// <summary>
        /// Being a ulong, it defaults to 0, so WriteXml always has a number to emit even if the
        /// value was never loaded or set.
        /// </summary>
        private ulong fractionalSize;
        
        /// <summary>
        /// Bit 512. The descriptor gives a range of 0-1023, but the setter accepts any ulong.
        /// </summary>
        public ulong FractionalSize {
            get {
                return this.fractionalSize;
            }
            set {
                this.fractionalSize = value;
                this.dirtyMask0 |= LstorageDasScsiLun.FLD_MASK0_FRACTIONALSIZE; // 512U
            }
        }
        
        
        private const uint FLD_MASK0_FRACTIONALSIZE = 512u;
        

        public static readonly UcsPropertyMeta LocalDiskPolicyNameMeta;
        
        private string localDiskPolicyName;
        
        /// <summary>
        /// Bit 1024. The descriptor regex allows 0 to 16 characters from letters, digits and '-',
        /// '.', ':' and '_', so unlike Name an empty value fits.
        /// </summary>
        public string LocalDiskPolicyName {
            get {
                return this.localDiskPolicyName;
            }
            set {
                this.localDiskPolicyName = value;
                this.dirtyMask0 |= LstorageDasScsiLun.FLD_MASK0_LOCALDISKPOLICYNAME; // 1024U
            }
        }
        
        
        private const uint FLD_MASK0_LOCALDISKPOLICYNAME = 1024u;
        

        public static readonly UcsPropertyMeta LunDnMeta;
        
        private string lunDn;
        
        public string LunDn {
            get {
                return this.lunDn;
            }
        }
        

        public static readonly UcsPropertyMeta LunMapTypeMeta;
        
        private string lunMapType;
        
        /// <summary>
        /// Bit 2048. The descriptor allows non-shared, shared and unassigned.
        /// </summary>
        public string LunMapType {
            get {
                return this.lunMapType;
            }
            set {
                this.lunMapType = value;
                this.dirtyMask0 |= LstorageDasScsiLun.FLD_MASK0_LUNMAPTYPE; // 2048U
            }
        }
        
        
        private const uint FLD_MASK0_LUNMAPTYPE = 2048u;
        

        public static readonly UcsPropertyMeta NameMeta;
        
        private string name;
        
        /// <summary>
        /// Name is the naming property whose value forms the rn through MakeRn. For example, "a1"
        /// gives "das-scsi-lun-a1". The setter sets bit 4096 but leaves rn and dn untouched.
        /// </summary>
        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
                this.dirtyMask0 |= LstorageDasScsiLun.FLD_MASK0_NAME; // 4096U
            }
        }
        
        
        private const uint FLD_MASK0_NAME = 4096u;
        

        public static readonly UcsPropertyMeta OperLocalDiskPolicyNameMeta;
        
        private string operLocalDiskPolicyName;
        
        public string OperLocalDiskPolicyName {
            get {
                return this.operLocalDiskPolicyName;
            }
        }
        

        public static readonly UcsPropertyMeta OperStateMeta;
        
        private string operState;
        
        /// <summary>
        /// Read-only. The descriptor lists five states, two of which share text with the AdminState
        /// values offline and online.
        /// </summary>
        public string OperState {
            get {
                return this.operState;
            }
        }
        

        public static readonly UcsPropertyMeta OrderMeta;
        
        private string order;
        
        /// <summary>
        /// Order and Size are strings whose descriptors pair one word token with a numeric range:
        /// not-applicable with 0-64 here, and unspecified with 0-102400 for Size. This setter sets
        /// bit 8192.
        /// </summary>
        public string Order {
            get {
                return this.order;
            }
            set {
                this.order = value;
                this.dirtyMask0 |= LstorageDasScsiLun.FLD_MASK0_ORDER; // 8192U
            }
        }
        
        
        private const uint FLD_MASK0_ORDER = 8192u;
        

        /// <summary>
        /// Describes the inherited rn field, which WriteXml guards with the literal bit 2.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta;
        

        /// <summary>
        /// Its regex allows a comma list of up to five of none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta;
        
        private string sacl;
        
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        

        public static readonly UcsPropertyMeta SizeMeta;
        
        private string size;
        
        /// <summary>
        /// Bit 16384 is the highest bit included in FLD_MASK0.
        /// </summary>
        public string Size {
            get {
                return this.size;
            }
            set {
                this.size = value;
                this.dirtyMask0 |= LstorageDasScsiLun.FLD_MASK0_SIZE; // 16384U
            }
        }
        
        
        private const uint FLD_MASK0_SIZE = 16384u;
        

        /// <summary>
        /// Describes the inherited status field, guarded by bit 4. Its regex allows up to four of
        /// removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;
        

        public static readonly UcsPropertyMeta StorageClassMeta;
        
        private string storageClass;
        
        public string StorageClass {
            get {
                return this.storageClass;
            }
        }
        
        private string childAction;
        
        /// <summary>
        /// Visible only within the assembly and to subclasses. Bit 64 gives it the same write rules
        /// as the public writable properties, yet it has no descriptor in Meta.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                this.childAction = value;
                this.dirtyMask0 |= LstorageDasScsiLun.FLD_MASK0_CHILDACTION; // 64U
            }
        }
        
        
        private const uint FLD_MASK0_CHILDACTION = 64u;
        
        
        /// <summary>
        /// The cast throws InvalidCastException for an object that is not a UcsBase, and then
        /// nothing is added. Adding a child sets no dirty bit.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }
        
        
        /// <summary>
        /// Class-level descriptor built last in the static constructor. It combines the rn pattern
        /// "das-scsi-lun-[Name]", Create access, two related class names, six privileges and the 21
        /// property descriptors.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        

        /// <summary>
        /// Writes xml representation.
        /// </summary>
        /// <param name="w">The XmlWriter.</param>
        /// <param name="option">The specified write xml option.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the same xml element name that Meta records for this class.
            WriteXml(w, "lstorageDasScsiLun", option);
        }
        
        /// <summary>
        /// Writes xml representation.
        /// </summary>
        /// <param name="w">The XmlWriter.</param>
        /// <param name="localName">xml element name.</param>
        /// <param name="option">The specified write xml option.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object reported as unchanged produces no output at all, not even
            // an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            
            // Attributes follow in alphabetical order of their xml names. A writable attribute
            // appears for any option other than Dirty, or under Dirty when its bit is set. A
            // read-only attribute appears only with All. For example, after setting only Name,
            // dirtyMask0 is 4096, and every Dirty-mode test except the name test fails.
            w.WriteStartElement(localName);

            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & LstorageDasScsiLun.FLD_MASK0_ADMINSTATE) != 0)) {
                // A string field that was never set is null, and WriteAttributeString then writes
                // an empty attribute value.
                w.WriteAttributeString("adminState", this.adminState);
            }
            
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & LstorageDasScsiLun.FLD_MASK0_AUTODEPLOY) != 0)) {
                w.WriteAttributeString("autoDeploy", this.autoDeploy);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bootDev", this.bootDev);
            }
            
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & LstorageDasScsiLun.FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("configQualifier", this.configQualifier);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("configState", this.configState);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & LstorageDasScsiLun.FLD_MASK0_DEFERREDNAMING) != 0)) {
                w.WriteAttributeString("deferredNaming", this.deferredNaming);
            }
            
            // dn has no named constant; bit 1 is its dirty bit.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 1UL) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & LstorageDasScsiLun.FLD_MASK0_EXPANDTOAVAIL) != 0)) {
                w.WriteAttributeString("expandToAvail", this.expandToAvail);
            }
            
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & LstorageDasScsiLun.FLD_MASK0_FRACTIONALSIZE) != 0)) {
                // XmlConvert gives culture-independent digits, so 512 becomes "512", which is the
                // form XmlConvert.ToUInt64 reads back on load.
                w.WriteAttributeString("fractionalSize", System.Xml.XmlConvert.ToString(this.fractionalSize));
            }
            
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & LstorageDasScsiLun.FLD_MASK0_LOCALDISKPOLICYNAME) != 0)) {
                w.WriteAttributeString("localDiskPolicyName", this.localDiskPolicyName);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lunDn", this.lunDn);
            }
            
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & LstorageDasScsiLun.FLD_MASK0_LUNMAPTYPE) != 0)) {
                w.WriteAttributeString("lunMapType", this.lunMapType);
            }

            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & LstorageDasScsiLun.FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operLocalDiskPolicyName", this.operLocalDiskPolicyName);

            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operState", this.operState);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & LstorageDasScsiLun.FLD_MASK0_ORDER) != 0)) {
                w.WriteAttributeString("order", this.order);
            }
            
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 2UL) != 0)) {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & LstorageDasScsiLun.FLD_MASK0_SIZE) != 0)) {
                w.WriteAttributeString("size", this.size);
            }
            
            // status is guarded by bit 4 and is emitted for any option other than Dirty, like the
            // writable properties.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 4UL) != 0)) {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("storageClass", this.storageClass);

            }
            // All extra attributes share the single bit 8, so they are written all together or not
            // at all. Keys stored with a raised first letter are lowered again; for example, key
            // "FooBar" is written as fooBar.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & 8UL) != 0)) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            
            // Children are written after every attribute and before the end tag, because XmlWriter
            // accepts attributes only before element content.
            childWriteXml(w, option);
            
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Loads information from Xml.
        /// </summary>
        /// <param name="r">The XmlReader.</param>
        /// <param name="handle">The handle to the UCS session.</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before the attribute loop because, once MoveToNextAttribute has run, the
            // reader sits on an attribute node, where IsEmptyElement is false. Reading it later
            // would send an empty element into the child loop and consume the parent's following
            // nodes.
            bool isEmpty = r.IsEmptyElement;

            // The handle is set before anything is parsed. The same handle is passed to every
            // child built below.
            this.SetHandle(handle);
            
            // Fields are assigned directly rather than through the properties, so loaded values
            // set no dirty bits.
            while (r.MoveToNextAttribute()) {
                try {

                    // Matching is exact and case-sensitive, so an attribute spelled "AdminState"
                    // falls through to the default branch.
                    switch (r.Name) {
                    case "adminState":
                        this.adminState = r.Value;
                        break;
                    case "autoDeploy":
                        this.autoDeploy = r.Value;
                        break;
                    case "bootDev":
                        this.bootDev = r.Value;
                        break;

                    case "childAction":
                        this.childAction = r.Value;
                        break;

                    case "configQualifier":
                        this.configQualifier = r.Value;
                        break;

                    case "configState":
                        this.configState = r.Value;
                        break;

                    case "deferredNaming":
                        this.deferredNaming = r.Value;
                        break;

                    case "dn":
                        this.dn = r.Value;
                        break;

                    case "expandToAvail":
                        this.expandToAvail = r.Value;
                        break;

                    case "fractionalSize":
                        // The only conversion in the switch. A value such as "-1" or "1.5" makes
                        // ToUInt64 throw, so the field keeps its earlier value and the catch below
                        // keeps the raw text under the key "FractionalSize".
                        this.fractionalSize = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "localDiskPolicyName":
                        this.localDiskPolicyName = r.Value;
                        break;

                    case "lunDn":
                        this.lunDn = r.Value;
                        break;

                    case "lunMapType":
                        this.lunMapType = r.Value;

                        break;


                    case "name":
                        this.name = r.Value;
                        break;

                    case "operLocalDiskPolicyName":
                        this.operLocalDiskPolicyName = r.Value;
                        break;

                    case "operState":
                        this.operState = r.Value;
                        break;
                    case "order":
                        this.order = r.Value;
                        break;
                    
                    case "rn":
                        this.rn = r.Value;
                        break;

                    case "sacl":
                        this.sacl = r.Value;
                        break;

                    case "size":
                        this.size = r.Value;
                        break;

                    case "status":
                        this.status = r.Value;
                        break;

                    case "storageClass":
                        this.storageClass = r.Value;
                        break;

                    default:
                        // Unknown names are stored with their first letter raised, for example
                        // "newAttr" under the key "NewAttr". WriteXml lowers it back on output.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Handles any attribute whose branch threw, storing it the same way as the
                    // default branch.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            // An element written as a self-closing tag has no end tag, so any further reading
            // would consume nodes that belong to the parent.
            if (isEmpty) {
                // No children for this managed object.
                return;
            }

            // Read moves from the last attribute to the first content node. Text, whitespace and
            // comment nodes are skipped, and the first EndElement seen here, this element's own
            // closing tag, ends the loop. This relies on each child's loader leaving the reader on
            // its own end tag or empty element, as this method does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                
                if (r.NodeType == XmlNodeType.Element) {
                    // The element name selects the class to build. The child is added to child
                    // before it loads, so it stays in the list even if its loading throws.
                    UcsBase child_ = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child_);

                    child_.LoadFromXml(r, handle);
                }
            }

        }

        /// <summary>
        /// Generates Rn.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>String.</returns>
        public static string MakeRn(string name) {

            // For example, MakeRn("lun1") returns "das-scsi-lun-lun1", which is Meta's rn pattern
            // with [Name] filled in. The name is not checked against NameMeta's regex.
            return string.Format("das-scsi-lun-{0}", name);
        }

        /// <summary>
        /// Initializes a new instance of the LstorageDasScsiLun class.
        /// </summary>
        public LstorageDasScsiLun() {
        }

        /// <summary>
        /// Runs once before the class is first used and fills every static descriptor. Each
        /// descriptor gets its property name, xml name, type, version token, access, optional
        /// regex, allowed values and range list. The literals "offline" and "online" equal the
        /// matching constants.
        /// </summary>
        static LstorageDasScsiLun() {

            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "offline",
                        "online",
                        ADMIN_STATE_UNDEPLOYED
                    }, new string[] { "0-4294967295" });


            AutoDeployMeta = new UcsPropertyMeta("AutoDeploy", "autoDeploy", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        AUTO_DEPLOY_AUTO_DEPLOY,
                        AUTO_DEPLOY_NO_AUTO_DEPLOY
                    }, new string[] { "0-4294967295" });


            BootDevMeta = new UcsPropertyMeta("BootDev", "bootDev", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {
                        BOOT_DEV_DISABLED,
                        BOOT_DEV_ENABLED
                    }, new string[] { "0-4294967295" });


            ConfigQualifierMeta = new UcsPropertyMeta("ConfigQualifier", "configQualifier", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Read, null, null, @"((defaultValue|not-applicable|identity-assignment|unsupported-storage-capability|lun-id-conflict|missing-firmware-image|lun-capacity-exceeded|insufficient-lun-resources|lun-limit-exceeded|lun-ownership-conflict|storage-unavailable),){0,10}(defaultValue|not-applicable|identity-assignment|unsupported-storage-capability|lun-id-conflict|missing-firmware-image|lun-capacity-exceeded|insufficient-lun-resources|lun-limit-exceeded|lun-ownership-conflict|storage-unavailable){0,1}", new string[] { }, new string[] { "0-4294967295" });


            ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {
                        CONFIG_STATE_APPLIED,
                        CONFIG_STATE_APPLYING,
                        CONFIG_STATE_FAILED_TO_APPLY,
                        CONFIG_STATE_OK
                    }, new string[] { "0-4294967295" });


            DeferredNamingMeta = new UcsPropertyMeta("DeferredNaming", "deferredNaming", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "false",
                        "no",
                        "true",
                        "yes"
                    }, new string[] { "0-4294967295" });


            // Dn, LunDn, OperLocalDiskPolicyName and Rn pass 0 and 256 in the two slots that the
            // other descriptors leave null.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Read, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


            ExpandToAvailMeta = new UcsPropertyMeta("ExpandToAvail", "expandToAvail", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "false",
                        "no",
                        "true",
                        "yes"
                    }, new string[] { "0-4294967295" });


            // The only ulong descriptor. Its range of 0-1023 differs from the 0-4294967295 that
            // most other descriptors carry.
            FractionalSizeMeta = new UcsPropertyMeta("FractionalSize", "fractionalSize", typeof(ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-1023" });


            LocalDiskPolicyNameMeta = new UcsPropertyMeta("LocalDiskPolicyName", "localDiskPolicyName", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });


            LunDnMeta = new UcsPropertyMeta("LunDn", "lunDn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Read, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


            LunMapTypeMeta = new UcsPropertyMeta("LunMapType", "lunMapType", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        LUN_MAP_TYPE_NON_SHARED,
                        LUN_MAP_TYPE_SHARED,
                        LUN_MAP_TYPE_UNASSIGNED
                    }, new string[] { "0-4294967295" });


            // Name is the only descriptor with NamingProperty access. Its regex requires 1 to 10
            // characters from letters, digits and '-', '.', ':' and '_'.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.NamingProperty, null, null, @"[\-\.:_a-zA-Z0-9]{1,10}", new string[] { }, new string[] { "0-4294967295" });


            OperLocalDiskPolicyNameMeta = new UcsPropertyMeta("OperLocalDiskPolicyName", "operLocalDiskPolicyName", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Read, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


            OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {
                        OPER_STATE_COMPUTE_DEGRADED,
                        OPER_STATE_COMPUTE_INOPERABLE,
                        "offline",
                        "online",
                        OPER_STATE_UNDEFINED
                    }, new string[] { "0-4294967295" });


            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        LstorageDasScsiLun.ORDER_NOT_APPLICABLE
                    }, new string[] { "0-64" });


            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Read, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });


            SizeMeta = new UcsPropertyMeta("Size", "size", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        LstorageDasScsiLun.SIZE_UNSPECIFIED
                    }, new string[] { "0-102400" });


            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });


            StorageClassMeta = new UcsPropertyMeta("StorageClass", "storageClass", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {
                        LstorageDasScsiLun.STORAGE_CLASS_DAS,
                        LstorageDasScsiLun.STORAGE_CLASS_SAN
                    }, new string[] { "0-4294967295" });


            // Must be built after the 21 descriptors it lists, which is why it comes last. Its
            // privilege list is a separate array from AccessPrivilege, which holds the same six
            // names.
            Meta = new UcsMoMeta("LstorageDasScsiLun", "lstorageDasScsiLun", "das-scsi-lun-[Name]", _VersionMeta.Version224a, UcsMoMeta.AccessType.Create, new string[] {
                        "FaultInst",
                        "StorageLocalDiskConfigDef"
                    }, new string[] {
                        "admin",
                        "ls-compute",
                        "ls-config",
                        "ls-server",
                        "ls-storage",
                        "ls-storage-policy"
                    }, new UcsPropertyMeta[] {
                        LstorageDasScsiLun.AdminStateMeta,
                        LstorageDasScsiLun.AutoDeployMeta,
                        LstorageDasScsiLun.BootDevMeta,
                        LstorageDasScsiLun.ConfigQualifierMeta,
                        LstorageDasScsiLun.ConfigStateMeta,
                        LstorageDasScsiLun.DeferredNamingMeta,
                        LstorageDasScsiLun.DnMeta,
                        LstorageDasScsiLun.ExpandToAvailMeta,
                        LstorageDasScsiLun.FractionalSizeMeta,
                        LstorageDasScsiLun.LocalDiskPolicyNameMeta,
                        LstorageDasScsiLun.LunDnMeta,
                        LstorageDasScsiLun.LunMapTypeMeta,
                        LstorageDasScsiLun.NameMeta,
                        LstorageDasScsiLun.OperLocalDiskPolicyNameMeta,
                        LstorageDasScsiLun.OperStateMeta,
                        LstorageDasScsiLun.OrderMeta,
                        LstorageDasScsiLun.RnMeta,
                        LstorageDasScsiLun.SaclMeta,
                        LstorageDasScsiLun.SizeMeta,
                        LstorageDasScsiLun.StatusMeta,
                        LstorageDasScsiLun.StorageClassMeta});
        }
        
        /// <summary>
        /// Holds the same six names passed to Meta but as a separate array, so a change to one list
        /// does not show up in the other.
        /// </summary>
        public static string[] AccessPrivilege =
        {
            "admin",
            "ls-compute",
            "ls-config",
            "ls-server",
            "ls-storage",
            "ls-storage-policy"
        };
    }
}
