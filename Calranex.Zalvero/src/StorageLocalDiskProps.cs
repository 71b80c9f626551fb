/*
 * Models one read-only set of local disk properties as a managed object whose values travel as XML
 * attributes. Static descriptors describe each property and the object as a whole, while each
 * instance keeps every value as the raw attribute string it was given. LoadFromXml fills the
 * fields from a reader positioned on the element, routes unrecognised or failing attributes into
 * xtraProperty, then builds each nested element through ClassFactory and loads it recursively with
 * the same handle. WriteXml sends the same attributes and the children back out, and the dirty
 * mask set by MarkDirty decides whether a dirty-only write produces anything at all.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Three of the serialised values, dn, rn and status, are not declared in this class; WriteXml
    /// and LoadFromXml reach them as inherited members, while every other attribute has its own
    /// private field below.
    /// </summary>
    public class StorageLocalDiskProps : ZalveroManagedObject {
        // --begin generated constants--
        private const uint FLD_MASK0 = (1 << 0) |
                                       (1 << 1) |
                                       (1 << 2) |
                                       (1 << 3);
        /// <summary>
        /// Each property descriptor pairs the C# property name with the attribute name that
        /// LoadFromXml and WriteXml use, and gives the string type, a version constant and ReadOnly
        /// access. Most entries pass 0 and 510 as the two numeric arguments; Dn and Rn pass 0 and
        /// 255. The last argument is the same single range string on every entry.
        /// </summary>
        public static readonly UcsPropertyMeta BlockCountMeta = new UcsPropertyMeta("BlockCount", "blockCount", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta BlockSizeMeta = new UcsPropertyMeta("BlockSize", "blockSize", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The version argument is not uniform: BootDrive, Health and PdStatus use Version201a,
        /// PhysicalBlockSize uses Version2013e, several wear and power entries use Version301c, and
        /// the rest use Version151f.
        /// </summary>
        public static readonly UcsPropertyMeta BootDriveMeta = new UcsPropertyMeta("BootDrive", "bootDrive", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta CoercedSizeMeta = new UcsPropertyMeta("CoercedSize", "coercedSize", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta DeviceIdMeta = new UcsPropertyMeta("DeviceId", "deviceId", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(255u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta EnclosureDeviceIdMeta = new UcsPropertyMeta("EnclosureDeviceId", "enclosureDeviceId", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta HealthMeta = new UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta InterfaceTypeMeta = new UcsPropertyMeta("InterfaceType", "interfaceType", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta LinkSpeedMeta = new UcsPropertyMeta("LinkSpeed", "linkSpeed", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta MediaErrorCountMeta = new UcsPropertyMeta("MediaErrorCount", "mediaErrorCount", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta MediaTypeMeta = new UcsPropertyMeta("MediaType", "mediaType", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta NonCoercedSizeMeta = new UcsPropertyMeta("NonCoercedSize", "nonCoercedSize", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta OperatingTemperatureMeta = new UcsPropertyMeta("OperatingTemperature", "operatingTemperature", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta OtherErrorCountMeta = new UcsPropertyMeta("OtherErrorCount", "otherErrorCount", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta PdStatusMeta = new UcsPropertyMeta("PdStatus", "pdStatus", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta PercentageLifeLeftMeta = new UcsPropertyMeta("PercentageLifeLeft", "percentageLifeLeft", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta PhysicalBlockSizeMeta = new UcsPropertyMeta("PhysicalBlockSize", "physicalBlockSize", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta PhysicalDriveMeta = new UcsPropertyMeta("PhysicalDrive", "physicalDrive", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta PowerCycleCountMeta = new UcsPropertyMeta("PowerCycleCount", "powerCycleCount", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta PowerOnHoursMeta = new UcsPropertyMeta("PowerOnHours", "powerOnHours", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta PowerStateMeta = new UcsPropertyMeta("PowerState", "powerState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta PredictiveFailureCountMeta = new UcsPropertyMeta("PredictiveFailureCount", "predictiveFailureCount", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta RawSizeMeta = new UcsPropertyMeta("RawSize", "rawSize", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(255u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta SasAddress0Meta = new UcsPropertyMeta("SasAddress0", "sasAddress0", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta SasAddress1Meta = new UcsPropertyMeta("SasAddress1", "sasAddress1", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta SequenceNumberMeta = new UcsPropertyMeta("SequenceNumber", "sequenceNumber", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the one descriptor that passes null for both numeric arguments and instead
        /// supplies a list of allowed values, with the empty string as the first entry.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta WearStatusInDaysMeta = new UcsPropertyMeta("WearStatusInDays", "wearStatusInDays", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(510u), null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The object descriptor uses storageLocalDiskProps as its element name, matching
        /// WriteXml's default, and general-props as its relative name, matching MakeRn. It gives
        /// Read access, the three role names, and 30 property descriptors in the same alphabetical
        /// order that WriteXml writes attributes in. childAction has no descriptor here, even
        /// though it is read and written as an attribute.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageLocalDiskProps", "storageLocalDiskProps", "general-props", _VersionMeta.Version151f, UcsMoMeta.AccessType.Read, new string[]{}, new string[]{"admin", "read-only", "user"}, new UcsPropertyMeta[]{BlockCountMeta, BlockSizeMeta, BootDriveMeta, CoercedSizeMeta, DeviceIdMeta, DnMeta, EnclosureDeviceIdMeta, HealthMeta, InterfaceTypeMeta, LinkSpeedMeta, MediaErrorCountMeta, MediaTypeMeta, NonCoercedSizeMeta, OperatingTemperatureMeta, OtherErrorCountMeta, PdStatusMeta, PercentageLifeLeftMeta, PhysicalBlockSizeMeta, PhysicalDriveMeta, PowerCycleCountMeta, PowerOnHoursMeta, PowerStateMeta, PredictiveFailureCountMeta, RawSizeMeta, RnMeta, SasAddress0Meta, SasAddress1Meta, SequenceNumberMeta, StatusMeta, WearStatusInDaysMeta});
        /// <summary>
        /// Aliases the static descriptor of StorageLocalDiskPropsModular, so both descriptors are
        /// reachable from this class.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = StorageLocalDiskPropsModular.Meta;
        // --end generated constants--

        // --begin generated fields--
        private string blockCount;
        /// <summary>
        /// Every field holds the attribute string exactly as read. Nothing parses the counts,
        /// sizes, hours or temperatures, and a field stays null when its attribute never appeared,
        /// because only LoadFromXml assigns these fields.
        /// </summary>
        private string blockSize;
        private string bootDrive;
        /// <summary>
        /// childAction is loaded and written like the other attributes but has no property
        /// descriptor in Meta. Its getter is only protected internal rather than public.
        /// </summary>
        private string childAction;
        private string coercedSize;
        private string deviceId;
        private string enclosureDeviceId;
        private string health;
        private string interfaceType;
        private string linkSpeed;
        private string mediaErrorCount;
        private string mediaType;
        private string nonCoercedSize;
        private string operatingTemperature;
        private string otherErrorCount;
        private string pdStatus;
        private string percentageLifeLeft;
        private string physicalBlockSize;
        private string physicalDrive;
        private string powerCycleCount;
        private string powerOnHours;
        private string powerState;
        private string predictiveFailureCount;
        private string rawSize;
        private string sasAddress0;
        private string sasAddress1;
        private string sequenceNumber;
        private string wearStatusInDays;
        // --end generated fields--

        public static string[] AccessPrivilege = new string[]{"admin", "user", "read-only"};

        /// <summary>
        /// Assigns FLD_MASK0 (1|2|4|8 = 15) to dirtyMask0 rather than OR-ing it in, so any higher
        /// bits set earlier are cleared. This is the only place in the class that writes the mask,
        /// and WriteXml checks IsDirty when called with the Dirty option.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Like every property below, this is a getter with no setter over the loaded string.
        /// Values can therefore change only when LoadFromXml runs again on the same instance.
        /// </summary>
        public string BlockCount {
            get {
                return this.blockCount;
            }
        }

        public string BlockSize {
            get {
                return this.blockSize;
            }
        }

        public string BootDrive {
            get {
                return this.bootDrive;
            }
        }

        /// <summary>
        /// Narrower than the public getters: code outside the assembly sees ChildAction only from
        /// derived classes.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string CoercedSize {
            get {
                return this.coercedSize;
            }
        }

        public string DeviceId {
            get {
                return this.deviceId;
            }
        }

        public string EnclosureDeviceId {
            get {
                return this.enclosureDeviceId;
            }
        }

        public string Health {
            get {
                return this.health;
            }
        }

        public string InterfaceType {
            get {
                return this.interfaceType;
            }
        }

        public string LinkSpeed {
            get {
                return this.linkSpeed;
            }
        }

        public string MediaErrorCount {
            get {
                return this.mediaErrorCount;
            }
        }

        public string MediaType {
            get {
                return this.mediaType;
            }
        }

        public string NonCoercedSize {
            get {
                return this.nonCoercedSize;
            }
        }

        /// <summary>
        /// Returned as text. A caller wanting a number must parse it and deal with null when the
        /// attribute was absent.
        /// </summary>
        public string OperatingTemperature {
            get {
                return this.operatingTemperature;
            }
        }

        public string OtherErrorCount {
            get {
                return this.otherErrorCount;
            }
        }

        public string PdStatus {
            get {
                return this.pdStatus;
            }
        }

        public string PercentageLifeLeft {
            get {
                return this.percentageLifeLeft;
            }
        }

        public string PhysicalBlockSize {
            get {
                return this.physicalBlockSize;
            }
        }

        public string PhysicalDrive {
            get {
                return this.physicalDrive;
            }
        }

        public string PowerCycleCount {
            get {
                return this.powerCycleCount;
            }
        }

        public string PowerOnHours {
            get {
                return this.powerOnHours;
            }
        }

        public string PowerState {
            get {
                return this.powerState;
            }
        }

        public string PredictiveFailureCount {
            get {
                return this.predictiveFailureCount;
            }
        }

        public string RawSize {
            get {
                return this.rawSize;
            }
        }

        /// <summary>
        /// SasAddress0 and SasAddress1 are separate attributes with separate fields, and nothing in
        /// this class combines or compares them.
        /// </summary>
        public string SasAddress0 {
            get {
                return this.sasAddress0;
            }
        }

        public string SasAddress1 {
            get {
                return this.sasAddress1;
            }
        }

        /// <summary>
        /// Kept as the attribute string like the others. The value is not used to order children or
        /// objects anywhere in this class.
        /// </summary>
        public string SequenceNumber {
            get {
                return this.sequenceNumber;
            }
        }

        public string WearStatusInDays {
            get {
                return this.wearStatusInDays;
            }
        }

        /// <summary>
        /// Appends to the inherited child collection with a cast, so passing an object that is not
        /// a UcsBase throws InvalidCastException. Nothing checks for null or for an object that is
        /// already present.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Supplies the default element name, the same one that Meta declares, and defers
        /// everything else to the overload that takes a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "storageLocalDiskProps", option);
        }

        /// <summary>
        /// The caller can choose the element name, so the same object can be written under a
        /// different tag. Attributes are written first, then children, then the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option a clean object writes nothing at all, not even an empty
            // element. Its children are skipped too, because childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All. Under Dirty, or any other option, a
            // dirty object is written as a bare element holding only its children. With All, all
            // 31 attributes are written in alphabetical order, null fields included.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("blockCount", this.blockCount);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("blockSize", this.blockSize);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bootDrive", this.bootDrive);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("coercedSize", this.coercedSize);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("deviceId", this.deviceId);
            }
            if (option == WriteXmlOption.All) {
                // dn is an inherited member, as are rn and status written further down. This class
                // writes them but never declares them.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("enclosureDeviceId", this.enclosureDeviceId);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("health", this.health);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("interfaceType", this.interfaceType);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("linkSpeed", this.linkSpeed);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mediaErrorCount", this.mediaErrorCount);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mediaType", this.mediaType);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("nonCoercedSize", this.nonCoercedSize);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operatingTemperature", this.operatingTemperature);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("otherErrorCount", this.otherErrorCount);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pdStatus", this.pdStatus);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("percentageLifeLeft", this.percentageLifeLeft);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("physicalBlockSize", this.physicalBlockSize);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("physicalDrive", this.physicalDrive);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("powerCycleCount", this.powerCycleCount);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("powerOnHours", this.powerOnHours);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("powerState", this.powerState);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("predictiveFailureCount", this.predictiveFailureCount);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rawSize", this.rawSize);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sasAddress0", this.sasAddress0);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sasAddress1", this.sasAddress1);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sequenceNumber", this.sequenceNumber);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("wearStatusInDays", this.wearStatusInDays);
            }
            // Children receive the same option, so a Dirty write filters each child by that
            // child's own dirty state. This call must follow the attributes, because an XmlWriter
            // does not accept attributes once element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads one element: its attributes first, then, unless it is self-closing, every nested
        /// element up to its matching end tag. The handle is stored on this object and passed to
        /// each child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before the attribute loop, because MoveToNextAttribute takes the reader off
            // the element node and the self-closing test is only meaningful on the element itself.
            Boolean empty = r.IsEmptyElement;
            // Set before any attribute or child is processed, so the handle is in place by the
            // time children are created and loaded with it.
            this.SetHandle(handle);
            // Walks each attribute once in document order. Known names go to their fields; the
            // switch lists the same 31 names that WriteXml writes.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "blockCount":
                            this.blockCount = r.Value;
                            break;
                        case "blockSize":
                            this.blockSize = r.Value;
                            break;
                        case "bootDrive":
                            this.bootDrive = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "coercedSize":
                            this.coercedSize = r.Value;
                            break;
                        case "deviceId":
                            this.deviceId = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "enclosureDeviceId":
                            this.enclosureDeviceId = r.Value;
                            break;
                        case "health":
                            this.health = r.Value;
                            break;
                        case "interfaceType":
                            this.interfaceType = r.Value;
                            break;
                        case "linkSpeed":
                            this.linkSpeed = r.Value;
                            break;
                        case "mediaErrorCount":
                            this.mediaErrorCount = r.Value;
                            break;
                        case "mediaType":
                            this.mediaType = r.Value;
                            break;
                        case "nonCoercedSize":
                            this.nonCoercedSize = r.Value;
                            break;
                        case "operatingTemperature":
                            this.operatingTemperature = r.Value;
                            break;
                        case "otherErrorCount":
                            this.otherErrorCount = r.Value;
                            break;
                        case "pdStatus":
                            this.pdStatus = r.Value;
                            break;
                        case "percentageLifeLeft":
                            this.percentageLifeLeft = r.Value;
                            break;
                        case "physicalBlockSize":
                            this.physicalBlockSize = r.Value;
                            break;
                        case "physicalDrive":
                            this.physicalDrive = r.Value;
                            break;
                        case "powerCycleCount":
                            this.powerCycleCount = r.Value;
                            break;
                        case "powerOnHours":
                            this.powerOnHours = r.Value;
                            break;
                        case "powerState":
                            this.powerState = r.Value;
                            break;
                        case "predictiveFailureCount":
                            this.predictiveFailureCount = r.Value;
                            break;
                        case "rawSize":
                            this.rawSize = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sasAddress0":
                            this.sasAddress0 = r.Value;
                            break;
                        case "sasAddress1":
                            this.sasAddress1 = r.Value;
                            break;
                        case "sequenceNumber":
                            this.sequenceNumber = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "wearStatusInDays":
                            this.wearStatusInDays = r.Value;
                            break;
                        // An attribute this class does not recognise is not dropped. It is kept in
                        // xtraProperty under its name passed through CoreUtils.FirstCharUpper,
                        // with its raw value.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children or end tag to consume, so the method stops
            // here. The reader is left on the last attribute, or on the element if there were
            // none.
            if (empty) {
                return;
            }

            // Advances through this element's content. Text, whitespace and other non-element
            // nodes are skipped without effect, and the first end tag reached here is this
            // element's own.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }

                if (r.NodeType == XmlNodeType.Element) {
                    // With no handle, model type 0 is passed to the factory. A non-null handle
                    // must be an ZalveroHandle, or the cast throws.
                    UcsBase obj = ClassFactory.CreateObject(r.Name, handle == null ? 0 : ((ZalveroHandle)handle).ModelType);
                    // The child is added before it is loaded, so if its LoadFromXml throws, a
                    // partly filled child remains in the collection.
                    this.child.Add(obj);
                    // The recursive call consumes the child's whole subtree, including its end
                    // tag. For example, with <a><b x="1"></b></a>, the child b stops on </b>, so
                    // the next Read in this loop lands on </a> and ends the loop correctly.
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the fixed relative name that matches Meta. It takes no arguments, so the name
        /// never depends on any loaded property.
        /// </summary>
        public static string MakeRn() {
            return "general-props";
        }
    }
}
