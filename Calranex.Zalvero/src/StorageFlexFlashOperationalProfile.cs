namespace Calranex.Zalvero {
    
    
    /// <summary>
    /// This class contains properties and methods for FENVEZO object StorageFlexFlashOperationalProfile.
    ///                 
    /// </summary>
    public class StorageFlexFlashOperationalProfile : ZalveroManagedObject {
        /// <summary>
        /// This is the only value listed for AdminAction in AdminActionMeta.
        /// </summary>
        public const string ADMIN_ACTION_CLEAR_ERRORS = "clear-errors";
        /// <summary>
        /// These two slot values are the only ones listed for RaidPrimaryMember in its metadata.
        /// </summary>
        public const string RAID_PRIMARY_MEMBER_SLOT_1 = "slot-1";
        public const string RAID_PRIMARY_MEMBER_SLOT_2 = "slot-2";
        /// <summary>
        /// These two values are the only ones listed for RaidSecondaryRole in its metadata.
        /// </summary>
        public const string RAID_SECONDARY_ROLE_ACTIVE = "active";
        public const string RAID_SECONDARY_ROLE_INITIALIZING = "initializing";
        /// <summary>
        /// Bits 0 to 3 belong to dn, rn, status and the extra properties, as the checks in WriteXml
        /// show. The per-field bits for this class therefore start at 4.
        /// </summary>
        private const uint FLD_MASK0_ADMINACTION = ((uint)1 << 4);
        private const uint FLD_MASK0_IOREADERRORTHRESHOLD = ((uint)1 << 5);
        private const uint FLD_MASK0_IOWRITEERRORTHRESHOLD = ((uint)1 << 6);
        private const uint FLD_MASK0_RAIDPRIMARYMEMBER = ((uint)1 << 7);
        private const uint FLD_MASK0_RAIDSECONDARYROLE = ((uint)1 << 8);
        private const uint FLD_MASK0_RDERRCOUNTSLOT1THRESHOLD = ((uint)1 << 9);
        private const uint FLD_MASK0_RDERRCOUNTSLOT2THRESHOLD = ((uint)1 << 10);
        private const uint FLD_MASK0_VIRTUALDRIVESENABLED = ((uint)1 << 11);
        private const uint FLD_MASK0_WRERRCOUNTSLOT1THRESHOLD = ((uint)1 << 12);
        private const uint FLD_MASK0_WRERRCOUNTSLOT2THRESHOLD = ((uint)1 << 13);
        /// <summary>
        /// This is the union of bits 0 through 13. Fourteen set bits give 2^14 - 1 = 16383, or
        /// 0x3FFF. A new field needs a new bit here, or MarkDirty will not cover it.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)1 << 0) 
                    | ((uint)1 << 1) 
                    | ((uint)1 << 2) 
                    | ((uint)1 << 3) 
                    | FLD_MASK0_ADMINACTION 
                    | FLD_MASK0_IOREADERRORTHRESHOLD 
                    | FLD_MASK0_IOWRITEERRORTHRESHOLD 
                    | FLD_MASK0_RAIDPRIMARYMEMBER 
                    | FLD_MASK0_RAIDSECONDARYROLE 
                    | FLD_MASK0_RDERRCOUNTSLOT1THRESHOLD 
                    | FLD_MASK0_RDERRCOUNTSLOT2THRESHOLD 
                    | FLD_MASK0_VIRTUALDRIVESENABLED 
                    | FLD_MASK0_WRERRCOUNTSLOT1THRESHOLD 
                    | FLD_MASK0_WRERRCOUNTSLOT2THRESHOLD;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AdminActionMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ControllerMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IoReadErrorThresholdMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IoWriteErrorThresholdMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OperatingModeMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RaidPrimaryMemberMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RaidSecondaryRoleMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RdErrCountSlot1ThresholdMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RdErrCountSlot2ThresholdMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VirtualDrivesEnabledMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta WrErrCountSlot1ThresholdMeta;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta WrErrCountSlot2ThresholdMeta;
        
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        
        public static readonly Calranex.Ucs.Core.UcsMoMeta ModularMeta;
        
        private string adminAction;
        
        private string childAction;
        
        private string controller;
        
        private string ioReadErrorThreshold;
        
        private string ioWriteErrorThreshold;
        
        private string operatingMode;
        
        private string raidPrimaryMember;
        
        private string raidSecondaryRole;
        
        private string rdErrCountSlot1Threshold;
        
        private string rdErrCountSlot2Threshold;
        
        private string virtualDrivesEnabled;
        
        private string wrErrCountSlot1Threshold;
        
        private string wrErrCountSlot2Threshold;
        
        public static string[] AccessPrivilege;
        
        /// <summary>
        /// This marks every field as changed at once, so a later Dirty-mode write emits all
        /// attributes that have a dirty bit.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// The type of admin action the user can perform to resolve errors on storage Flex Flash disks. When set to 'clear-errors', the read errors, write errors, or both for each disk are cleared based on the value selected.
        /// </summary>
        public string AdminAction {
            get {
                return this.adminAction;
            }
            set {
                // The setter marks the field as changed even when the new value equals the old
                // one, so Dirty-mode writes include any field that was assigned.
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_ADMINACTION);
                this.adminAction = value;
            }
        }

        /// <summary>
        /// This property is read-only. Its value comes only from LoadFromXml and is written back
        /// only in All mode.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Instance Id of this storage controller object.
        /// </summary>
        public string Controller {
            get {
                return this.controller;
            }
        }
        
        /// <summary>
        /// Holds the host controller read error threshold value. If this value is non-zero, a fault is set on each disk detecting read error count greater than the threshold.
        ///                     Note: HUU supports only Read/Write error thresholds for the controller (provided both disk1 and disk2 thresholds are the same), faults are not supporte.
        /// </summary>
        public string IoReadErrorThreshold {
            get {
                return this.ioReadErrorThreshold;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_IOREADERRORTHRESHOLD);
                this.ioReadErrorThreshold = value;
            }
        }
        
        /// <summary>
        /// Indicates the host controller write error threshold value. If this value is non-zero, a fault is set on each disk detecting write error count greater than the threshold.
        /// </summary>
        public string IoWriteErrorThreshold {
            get {
                return this.ioWriteErrorThreshold;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_IOWRITEERRORTHRESHOLD);
                this.ioWriteErrorThreshold = value;
            }
        }
        
        /// <summary>
        /// The mode (RAID or non-RAID) in which the card is operating. Indicates whether storage Flex Flash controller supports mirror mode. An operating mode of non-RAID indicates that two independent drives (host visible) are managed by Flex Flash controller, and RAID mode indicates mirror mode.
        /// </summary>
        public string OperatingMode {
            get {
                return this.operatingMode;
            }
        }
        
        /// <summary>
        /// This property defines the primary host bootable disk SD slot ID (either 'slot-1' or 'slot-2') of Virtual Drive. Applicable only when storage Flex Flash operating (host visibility) mode is mirror mode or controller supports mirrored mode.
        /// Host visibility mode 'non-raid', the raidPrimaryMember can be changed to choose the primary visible disk.
        /// In 'mirror mode' this property is defaulted to 'slot-1'. In near future, when host visibility mode raid or non-raid is supported by the firmware, this property can be altered when host visibility mode select is 'non-raid'. User can also select the virtual disk for HUU to stage the firmware.
        ///  For 'no-card' mode and 'single disk-1' and single disk-2' the raidPrimaryMember is unknown or invalid.
        /// </summary>
        public string RaidPrimaryMember {
            get {
                return this.raidPrimaryMember;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_RAIDPRIMARYMEMBER);
                this.raidPrimaryMember = value;
            }
        }
        
        /// <summary>
        /// This property defines the host read/write mode role of the Flex Flash controller against the two SD disks On the Flex Flash card. If the two SDs are plugged in, then there are two possible values for this property: active/active and primary/secondary. Active/active means that both SD disks are available for read/write operations from the host. Primary/secondary means that one disk on the card is mirrored to another.
        /// </summary>
        public string RaidSecondaryRole {
            get {
                return this.raidSecondaryRole;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_RAIDSECONDARYROLE);
                this.raidSecondaryRole = value;
            }
        }
        
        /// <summary>
        /// Indicates the disk1 read error threshold value. If this value is non-zero, a fault is set on disk 1 if the disk's read error count is greater than this threshold value. Threshold faults are reserved for the future and are not supported.
        /// </summary>
        public string RdErrCountSlot1Threshold {
            get {
                return this.rdErrCountSlot1Threshold;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_RDERRCOUNTSLOT1THRESHOLD);
                this.rdErrCountSlot1Threshold = value;
            }
        }
        
        /// <summary>
        /// Indicates the disk2 read error threshold value. If this value is non-zero, a fault is set on disk 2 if the disk's read error count is greater than this threshold. Threshold faults are reserved for the future and are not supported.
        /// </summary>
        public string RdErrCountSlot2Threshold {
            get {
                return this.rdErrCountSlot2Threshold;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_RDERRCOUNTSLOT2THRESHOLD);
                this.rdErrCountSlot2Threshold = value;
            }
        }
        
        /// <summary>
        /// Identifies the virtual drive(s) exposed to the host visibility. Indicates the virtual drive presence. Valid values are 'virtual-drive-slot-1','virtual-drive-slot-2', 'virtual-drive-both-slots' and 'none'.
        /// </summary>
        public string VirtualDrivesEnabled {
            get {
                return this.virtualDrivesEnabled;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_VIRTUALDRIVESENABLED);
                this.virtualDrivesEnabled = value;
            }
        }
        
        /// <summary>
        /// Indicates the disk1 write error threshold value. If this value is non-zero, a fault is set on disk 1 if the disk's write error count is greater than this threshold value. Threshold faults reserved for future, not supported.
        /// </summary>
        public string WrErrCountSlot1Threshold {
            get {
                return this.wrErrCountSlot1Threshold;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_WRERRCOUNTSLOT1THRESHOLD);
                this.wrErrCountSlot1Threshold = value;
            }
        }
        
        /// <summary>
        /// Indicates the disk2 write error threshold value. If this value is non-zero, a fault is set on disk 2 if the disk's write error count is greater than this threshold value. Threshold faults reserved for future, not supported.
        /// </summary>
        public string WrErrCountSlot2Threshold {
            get {
                return this.wrErrCountSlot2Threshold;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_WRERRCOUNTSLOT2THRESHOLD);
                this.wrErrCountSlot2Threshold = value;
            }
        }
        
        /// <summary>
        /// Method to add child managed object to the parent MO.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            // The object is cast to UcsBase, so a ManagedObject that is not a UcsBase throws
            // InvalidCastException here.
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }
        
        /// <summary>
        /// Method to write the contents of the MO as XML document.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option=Calranex.Ucs.Core.WriteXmlOption.All) {
            // This writes the element under the fixed tag name
            // "storageFlexFlashOperationalProfile", which matches the XML name held in Meta.
            this.WriteXml(w, "storageFlexFlashOperationalProfile", option);
        }
        
        /// <summary>
        /// Method to write the contents of the MO as XML document.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option=Calranex.Ucs.Core.WriteXmlOption.All) {
            // In Dirty mode an object with no changed field writes nothing, not even its start
            // tag, and its children are skipped with it.
            if(((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            // In Dirty mode an attribute is written only when its bit is set in dirtyMask0. In any
            // other mode it is always written.
            if(((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_ADMINACTION) != 0))) {
                w.WriteAttributeString("adminAction", this.adminAction);
            }
            // childAction, controller and operatingMode are written only in All mode. They have no
            // dirty bit, and controller and operatingMode have no setter, so a partial write never
            // carries them.
            if((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("controller", this.controller);
            }
            // Bit 0 (value 1) tracks dn. It is one of the four low bits that FLD_MASK0 includes
            // without a named constant.
            if(((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if(((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_IOREADERRORTHRESHOLD) != 0))) {
                w.WriteAttributeString("ioReadErrorThreshold", this.ioReadErrorThreshold);
            }
            if(((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_IOWRITEERRORTHRESHOLD) != 0))) {
                w.WriteAttributeString("ioWriteErrorThreshold", this.ioWriteErrorThreshold);
            }
            if((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("operatingMode", this.operatingMode);
            }
            if(((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_RAIDPRIMARYMEMBER) != 0))) {
                w.WriteAttributeString("raidPrimaryMember", this.raidPrimaryMember);
            }
            if(((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_RAIDSECONDARYROLE) != 0))) {
                w.WriteAttributeString("raidSecondaryRole", this.raidSecondaryRole);
            }
            if(((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_RDERRCOUNTSLOT1THRESHOLD) != 0))) {
                w.WriteAttributeString("rdErrCountSlot1Threshold", this.rdErrCountSlot1Threshold);
            }
            if(((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_RDERRCOUNTSLOT2THRESHOLD) != 0))) {
                w.WriteAttributeString("rdErrCountSlot2Threshold", this.rdErrCountSlot2Threshold);
            }
            // Bit 1 (value 2) tracks rn.
            if(((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2) != 0))) {
                w.WriteAttributeString("rn", this.rn);
            }
            // Bit 2 (value 4) tracks status.
            if(((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            if(((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_VIRTUALDRIVESENABLED) != 0))) {
                w.WriteAttributeString("virtualDrivesEnabled", this.virtualDrivesEnabled);
            }
            if(((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_WRERRCOUNTSLOT1THRESHOLD) != 0))) {
                w.WriteAttributeString("wrErrCountSlot1Threshold", this.wrErrCountSlot1Threshold);
            }
            if(((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_WRERRCOUNTSLOT2THRESHOLD) != 0))) {
                w.WriteAttributeString("wrErrCountSlot2Threshold", this.wrErrCountSlot2Threshold);
            }
            // Bit 3 (value 8) covers every extra property as one group. In Dirty mode they are
            // written all together or not at all.
            if(((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8) != 0))) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written after all attributes and before the end tag, because attributes
            // cannot be written once child content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Method to populate the contents of the MO from the XML document.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle=null) {
            // IsEmptyElement has to be read before the attribute walk, because MoveToNextAttribute
            // leaves the reader on an attribute and the flag would no longer describe the element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Each attribute is copied into its field directly rather than through the property
            // setters, so loading never sets bits in dirtyMask0.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "adminAction":
                            this.adminAction = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "controller":
                            this.controller = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "ioReadErrorThreshold":
                            this.ioReadErrorThreshold = r.Value;
                            break;
                        case "ioWriteErrorThreshold":
                            this.ioWriteErrorThreshold = r.Value;
                            break;
                        case "operatingMode":
                            this.operatingMode = r.Value;
                            break;
                        case "raidPrimaryMember":
                            this.raidPrimaryMember = r.Value;
                            break;
                        case "raidSecondaryRole":
                            this.raidSecondaryRole = r.Value;
                            break;
                        case "rdErrCountSlot1Threshold":
                            this.rdErrCountSlot1Threshold = r.Value;
                            break;
                        case "rdErrCountSlot2Threshold":
                            this.rdErrCountSlot2Threshold = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "virtualDrivesEnabled":
                            this.virtualDrivesEnabled = r.Value;
                            break;
                        case "wrErrCountSlot1Threshold":
                            this.wrErrCountSlot1Threshold = r.Value;
                            break;
                        case "wrErrCountSlot2Threshold":
                            this.wrErrCountSlot2Threshold = r.Value;
                            break;
                        // An attribute with no field of its own is kept in xtraProperty under its
                        // name with the first letter upper-cased. WriteXml lower-cases that first
                        // letter again, so the name round-trips to its wire form.
                        default:
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (System.Exception) {
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no child nodes, so reading further would run into the parent's
            // content.
            if(empty) {
                return;
            }
            // Only reached for a non-empty element. Each nested element becomes a child object
            // created by tag name, and it consumes its own subtree before this loop continues. The
            // first end tag seen here closes this element, so the method returns on it.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element) {
                    // Without a handle the children are created as ZalveroModel objects. With a
                    // handle, its ModelType decides, and the handle must then be an ZalveroHandle or
                    // the cast throws.
                    Calranex.Ucs.Core.UcsBase child = Calranex.Zalvero.ClassFactory.CreateObject(r.Name, ((handle != null) ? ((Calranex.Zalvero.ZalveroHandle)handle).ModelType : Calranex.Zalvero.ModelType.ZalveroModel));
                    this.child.Add(child);
                    // The same handle is passed down, so children take the same model type and
                    // handle as this object.
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// The relative name is fixed, so every instance under a given parent gets the same rn,
        /// "oper-profile". The builder receives no further parts.
        /// </summary>
        public static string MakeRn() {
            System.Text.StringBuilder uri = new System.Text.StringBuilder("oper-profile");
            return uri.ToString();
        }
        
        static StorageFlexFlashOperationalProfile() {
            AdminActionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version202c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {
                        "clear-errors"}, new string[] {
                        "0-4294967295"});
            ControllerMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Controller", "controller", typeof(string), _VersionMeta.Version202c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RequiresInit, 0, 510, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // The pattern accepts an empty value or a decimal integer from 0 to 255 with no
            // leading zeros. For example, "7" and "255" match, while "07" and "256" do not. The
            // same pattern is used for all six threshold properties.
            IoReadErrorThresholdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("IoReadErrorThreshold", "ioReadErrorThreshold", typeof(string), _VersionMeta.Version202c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, @"([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
            IoWriteErrorThresholdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("IoWriteErrorThreshold", "ioWriteErrorThreshold", typeof(string), _VersionMeta.Version202c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, @"([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
            OperatingModeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("OperatingMode", "operatingMode", typeof(string), _VersionMeta.Version202c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RequiresInit, 0, 510, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            RaidPrimaryMemberMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RaidPrimaryMember", "raidPrimaryMember", typeof(string), _VersionMeta.Version202c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {
                        "slot-1", 
                        "slot-2"}, new string[] {
                        "0-4294967295"});
            RaidSecondaryRoleMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RaidSecondaryRole", "raidSecondaryRole", typeof(string), _VersionMeta.Version202c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {
                        "active", 
                        "initializing"}, new string[] {
                        "0-4294967295"});
            RdErrCountSlot1ThresholdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RdErrCountSlot1Threshold", "rdErrCountSlot1Threshold", typeof(string), _VersionMeta.Version202c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, @"([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
            RdErrCountSlot2ThresholdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RdErrCountSlot2Threshold", "rdErrCountSlot2Threshold", typeof(string), _VersionMeta.Version202c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, @"([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // Status gets null for both bounds and for the pattern, unlike the other properties.
            // Its allowed values include the empty string alongside the four named states.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "", 
                        "created", 
                        "deleted", 
                        "modified", 
                        "removed"}, new string[] {
                        "0-4294967295"});
            // VirtualDrivesEnabled is the only property with an upper bound of 30. Most others use
            // 510, and dn and rn use 255.
            VirtualDrivesEnabledMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VirtualDrivesEnabled", "virtualDrivesEnabled", typeof(string), _VersionMeta.Version202c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 30, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            WrErrCountSlot1ThresholdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("WrErrCountSlot1Threshold", "wrErrCountSlot1Threshold", typeof(string), _VersionMeta.Version202c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, @"([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
            WrErrCountSlot2ThresholdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("WrErrCountSlot2Threshold", "wrErrCountSlot2Threshold", typeof(string), _VersionMeta.Version202c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, @"([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // The property list must name every *Meta field declared above. The third argument,
            // "oper-profile", matches the value returned by MakeRn.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("StorageFlexFlashOperationalProfile", "storageFlexFlashOperationalProfile", "oper-profile", _VersionMeta.Version202c, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] {
                    }, new string[] {
                        "admin", 
                        "read-only", 
                        "user"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        Calranex.Zalvero.StorageFlexFlashOperationalProfile.AdminActionMeta, 
                        Calranex.Zalvero.StorageFlexFlashOperationalProfile.ControllerMeta, 
                        Calranex.Zalvero.StorageFlexFlashOperationalProfile.DnMeta, 
                        Calranex.Zalvero.StorageFlexFlashOperationalProfile.IoReadErrorThresholdMeta, 
                        Calranex.Zalvero.StorageFlexFlashOperationalProfile.IoWriteErrorThresholdMeta, 
                        Calranex.Zalvero.StorageFlexFlashOperationalProfile.OperatingModeMeta, 
                        Calranex.Zalvero.StorageFlexFlashOperationalProfile.RaidPrimaryMemberMeta, 
                        Calranex.Zalvero.StorageFlexFlashOperationalProfile.RaidSecondaryRoleMeta, 
                        Calranex.Zalvero.StorageFlexFlashOperationalProfile.RdErrCountSlot1ThresholdMeta, 
                        Calranex.Zalvero.StorageFlexFlashOperationalProfile.RdErrCountSlot2ThresholdMeta, 
                        Calranex.Zalvero.StorageFlexFlashOperationalProfile.RnMeta, 
                        Calranex.Zalvero.StorageFlexFlashOperationalProfile.StatusMeta, 
                        Calranex.Zalvero.StorageFlexFlashOperationalProfile.VirtualDrivesEnabledMeta, 
                        Calranex.Zalvero.StorageFlexFlashOperationalProfile.WrErrCountSlot1ThresholdMeta, 
                        Calranex.Zalvero.StorageFlexFlashOperationalProfile.WrErrCountSlot2ThresholdMeta});
            // This reads another class's static Meta while this static constructor runs, so that
            // class's static initialisation runs first.
            Calranex.Zalvero.StorageFlexFlashOperationalProfile.ModularMeta = Calranex.Zalvero.StorageFlexFlashOperationalProfileModular.Meta;
            // This lists the same three roles as Meta, but in a different order.
            Calranex.Zalvero.StorageFlexFlashOperationalProfile.AccessPrivilege = new string[] {
                    "admin", 
                    "user", 
                    "read-only"};
        }
        
        /// <summary>
        /// The constructor leaves every field null. WriteXml passes these nulls straight to
        /// WriteAttributeString.
        /// </summary>
        public StorageFlexFlashOperationalProfile() {
        }
    }
}
