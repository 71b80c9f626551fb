/*
 * Models one flex flash storage controller as a managed object whose state is a set of string
 * attributes, some writable by callers and the rest filled only from XML. Each public setter
 * records its field in the bit mask dirtyMask0, and WriteXml reads that mask to decide, per write
 * mode, which attributes go into a storageFlexFlashController element. LoadFromXml goes the other
 * way: it assigns fields straight from attributes without touching the mask, then builds nested
 * child objects through ClassFactory and loads each one recursively. Static metadata describes
 * every attribute and the object as a whole, and the static constructor assembles it after the
 * per-property metadata exists.
 */
namespace Calranex.Zalvero {
using System;
using Calranex.Ucs.Core;

    public class StorageFlexFlashController : ZalveroManagedObject {
        /// <summary>
        /// These five values match the allowed list in AdminActionMeta; the setter does not check
        /// them, so any string can be assigned.
        /// </summary>
        public const string ADMIN_ACTION_CONFIGURE_CARDS = "configure-cards";
        public const string ADMIN_ACTION_CONFIGURE_FIRMWARE_MODE = "configure-firmware-mode";
        public const string ADMIN_ACTION_RESET_FLEXFLASH_CONTROLLER = "reset-flexflash-controller";
        public const string ADMIN_ACTION_RESET_PARTITION_DEFAULT = "reset-partition-default";
        public const string ADMIN_ACTION_SYNC_CARD_CONFIGURATION = "sync-card-configuration";
        /// <summary>
        /// The slot constants match the allowed values of CardSlotMeta, and the mode constants
        /// match ConfiguredModeMeta.
        /// </summary>
        public const string CARD_SLOT_NONE = "none";
        public const string CARD_SLOT_SLOT_1 = "slot-1";
        public const string CARD_SLOT_SLOT_2 = "slot-2";
        public const string CONFIGURED_MODE_MIRROR = "mirror";
        public const string CONFIGURED_MODE_UTIL = "util";
        /// <summary>
        /// Bits 4 through 9 mark this class's writable fields. Bits 0 to 3 come from the base
        /// object and are tested in WriteXml as 1u for dn, 2u for rn, 4u for status and 8u for the
        /// extra properties.
        /// </summary>
        private const uint FLD_MASK0_ADMINACTION = 1u<<4;
        private const uint FLD_MASK0_AUTOSYNC = 1u<<5;
        private const uint FLD_MASK0_CARDSLOT = 1u<<6;
        private const uint FLD_MASK0_CONFIGUREDMODE = 1u<<7;
        private const uint FLD_MASK0_NONUTILPARTITIONNAME = 1u<<8;
        private const uint FLD_MASK0_PARTITIONNAME = 1u<<9;
        /// <summary>
        /// The combined mask is 0xf | 0x3f0 = 0x3ff, so it covers every bit any setter or WriteXml
        /// test uses.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu|FLD_MASK0_ADMINACTION|FLD_MASK0_AUTOSYNC|FLD_MASK0_CARDSLOT|FLD_MASK0_CONFIGUREDMODE|FLD_MASK0_NONUTILPARTITIONNAME|FLD_MASK0_PARTITIONNAME;

        /// <summary>
        /// Sets every tracked bit at once, so a later Dirty write emits all writable attributes
        /// plus dn, rn, status and the extra properties, as if each had been set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public string AdminAction {
            get {
                return adminAction;
            }

            set {
                // The bit is set before the assignment and stays set even if the new value equals
                // the old one, so any assignment makes the field dirty.
                dirtyMask0 |= FLD_MASK0_ADMINACTION;
                adminAction = value;
            }
        }

        public string AutoSync {
            get {
                return autoSync;
            }

            set {
                dirtyMask0 |= FLD_MASK0_AUTOSYNC;
                autoSync = value;
            }
        }

        public string CardSlot {
            get {
                return cardSlot;
            }

            set {
                dirtyMask0 |= FLD_MASK0_CARDSLOT;
                cardSlot = value;
            }
        }

        /// <summary>
        /// This property and the other getter-only properties below have no setter, so they are
        /// filled only by LoadFromXml and serialized only when every attribute is written.
        /// </summary>
        public string CardsManageable {
            get {
                return cardsManageable;
            }
        }

        /// <summary>
        /// Readable only inside the assembly or by subclasses, and written to XML only in the All
        /// mode.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Unlike the other read-only-looking attributes, this one has a setter and joins the dirty
        /// mask.
        /// </summary>
        public string ConfiguredMode {
            get {
                return configuredMode;
            }

            set {
                dirtyMask0 |= FLD_MASK0_CONFIGUREDMODE;
                configuredMode = value;
            }
        }

        public string ControllerStatus {
            get {
                return controllerStatus;
            }
        }

        public string FwVersion {
            get {
                return fwVersion;
            }
        }

        public string Health {
            get {
                return health;
            }
        }

        public string Id {
            get {
                return id;
            }
        }

        public string InternalState {
            get {
                return internalState;
            }
        }

        public string NonUtilPartitionName {
            get {
                return nonUtilPartitionName;
            }

            set {
                dirtyMask0 |= FLD_MASK0_NONUTILPARTITIONNAME;
                nonUtilPartitionName = value;
            }
        }

        public string PartitionName {
            get {
                return partitionName;
            }

            set {
                dirtyMask0 |= FLD_MASK0_PARTITIONNAME;
                partitionName = value;
            }
        }

        public string ProductName {
            get {
                return productName;
            }
        }

        public string RunningFwVersion {
            get {
                return runningFwVersion;
            }
        }

        public string StartupFwVersion {
            get {
                return startupFwVersion;
            }
        }

        public string Vendor {
            get {
                return vendor;
            }
        }


        #region ChildMo methods

        /// <summary>
        /// The argument is cast to UcsBase before it is stored, so passing a ManagedObject of any
        /// other type throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }

        #endregion
        
        /// <summary>
        /// Uses the element name storageFlexFlashController and delegates to the overload that
        /// takes a local name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "storageFlexFlashController", option);
        }
        
        /// <summary>
        /// Writable attributes follow one rule: they are written in every mode except Dirty, where
        /// each needs its bit in dirtyMask0. Read-only attributes are written only in All. For
        /// example, after CardSlot and PartitionName are set, the mask holds 0x40 | 0x200 = 0x240,
        /// and a Dirty write gives just cardSlot and partitionName, then the children.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When the object reports no changes in Dirty mode, nothing is emitted, not even the
            // start tag or the children.
            if(option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_ADMINACTION) != 0) {
                w.WriteAttributeString("adminAction", adminAction);
            }

            if((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_AUTOSYNC) != 0) {
                w.WriteAttributeString("autoSync", autoSync);
            }

            if((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_CARDSLOT) != 0) {
                w.WriteAttributeString("cardSlot", cardSlot);
            }

            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("cardsManageable", cardsManageable);
            }
            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", childAction);
            }
            if((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_CONFIGUREDMODE) != 0) {
                w.WriteAttributeString("configuredMode", configuredMode);
            }

            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("controllerStatus", controllerStatus);
            }
            // dn is gated by bit 1u, which no setter here turns on, so in Dirty mode it appears
            // only after MarkDirty or code elsewhere sets that bit.
            if((option != WriteXmlOption.Dirty) || (dirtyMask0 & 1u) != 0) {
                w.WriteAttributeString("dn", dn);
            }

            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fwVersion", fwVersion);
            }
            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("health", health);
            }
            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("id", id);
            }
            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("internalState", internalState);
            }
            if((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_NONUTILPARTITIONNAME) != 0) {
                w.WriteAttributeString("nonUtilPartitionName", nonUtilPartitionName);
            }

            if((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_PARTITIONNAME) != 0) {
                w.WriteAttributeString("partitionName", partitionName);
            }

            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("productName", productName);
            }
            if((option != WriteXmlOption.Dirty) || (dirtyMask0 & 2u) != 0) {
                w.WriteAttributeString("rn", rn);
            }

            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("runningFwVersion", runningFwVersion);
            }
            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("startupFwVersion", startupFwVersion);
            }
            if((option != WriteXmlOption.Dirty) || (dirtyMask0 & 4u) != 0) {
                w.WriteAttributeString("status", status);
            }

            if((option == WriteXmlOption.All)) {
                w.WriteAttributeString("vendor", vendor);
            }
            // Extra properties share a single bit, 8u, so in Dirty mode they are written all
            // together or not at all. Their keys were stored with the first letter raised and are
            // lowered again here, so an unknown attribute keeps its original spelling when it is
            // written back.
            if((option != WriteXmlOption.Dirty) || (dirtyMask0 & 8u) != 0) {
                foreach (var xtraProp in xtraProperty) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp.Key), xtraProp.Value);
                }
            }
            // Children are written inside this element, after all attributes and before the end
            // tag, with the same option passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the attributes of the current element, then any child elements, and leaves the
        /// reader on this element's end tag. Fields are set directly rather than through the
        /// setters, so loading leaves dirtyMask0 unchanged.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // This is captured before moving to the attributes, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The handle is recorded before any child is created, and the same handle is passed to
            // each child's loader.
            SetHandle(handle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name)
                    {
                        case "adminAction":
                            adminAction = r.Value;
                            break;
                        case "autoSync":
                            autoSync = r.Value;
                            break;
                        case "cardSlot":
                            cardSlot = r.Value;
                            break;
                        case "cardsManageable":
                            cardsManageable = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "configuredMode":
                            configuredMode = r.Value;
                            break;
                        case "controllerStatus":
                            controllerStatus = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "fwVersion":
                            fwVersion = r.Value;
                            break;
                        case "health":
                            health = r.Value;
                            break;
                        case "id":
                            id = r.Value;
                            break;
                        case "internalState":
                            internalState = r.Value;
                            break;
                        case "nonUtilPartitionName":
                            nonUtilPartitionName = r.Value;
                            break;
                        case "partitionName":
                            partitionName = r.Value;
                            break;
                        case "productName":
                            productName = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "runningFwVersion":
                            runningFwVersion = r.Value;
                            break;
                        case "startupFwVersion":
                            startupFwVersion = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "vendor":
                            vendor = r.Value;
                            break;
                        // Any attribute name not listed above is kept as an extra property under
                        // its name with the first letter raised, for example foo becomes Foo.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content to read, so the method returns with the reader
            // still on the last attribute.
            if(empty) {return;}
            // Text and other node types are skipped. The first EndElement met is taken as this
            // element's close, so each child's loader must read through its own end tag for this
            // to end at the right place.
            while(r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // Without a handle the model type falls back to ModelType.None; with one, the
                    // handle is cast to ZalveroHandle, so any other BaseHandle type throws
                    // InvalidCastException here.
                    var child = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.None : ((ZalveroHandle)handle).ModelType);
                    // The child is added to the list before it is loaded, so it stays in the list
                    // even if its own loading throws partway through.
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from the naming attribute, following the storage-flexflash-[Id]
        /// pattern in Meta; for example, id "1" gives "storage-flexflash-1".
        /// </summary>
        public static string MakeRn(string id) {
            return string.Format("storage-flexflash-{0}", id);
        }
        
        /// <summary>
        /// Holds the same three privilege names that Meta receives, in a different order.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin","user","read-only" };
        
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        
        private string adminAction;
        private string autoSync;
        private string cardSlot;
        private string cardsManageable;
        private string childAction;
        private string configuredMode;
        private string controllerStatus;
        private string fwVersion;
        private string health;
        private string id;
        private string internalState;
        private string nonUtilPartitionName;
        private string partitionName;
        private string productName;
        private string runningFwVersion;
        private string startupFwVersion;
        private string vendor;
        
        #region Property Meta
        
        /// <summary>
        /// Each entry pairs the property name with its XML attribute name, type, access kind, and
        /// any list of allowed values. WriteXml and LoadFromXml use the same attribute strings, so
        /// a rename here must be matched in both methods.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {"configure-cards", "configure-firmware-mode", "reset-flexflash-controller", "reset-partition-default", "sync-card-configuration"}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta AutoSyncMeta = new UcsPropertyMeta("AutoSync", "autoSync", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"No", "Yes", "false", "no", "true", "yes"}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta CardSlotMeta = new UcsPropertyMeta("CardSlot", "cardSlot", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {"none", "slot-1", "slot-2"}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta CardsManageableMeta = new UcsPropertyMeta("CardsManageable", "cardsManageable", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta ConfiguredModeMeta = new UcsPropertyMeta("ConfiguredMode", "configuredMode", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"mirror", "util"}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta ControllerStatusMeta = new UcsPropertyMeta("ControllerStatus", "controllerStatus", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta FwVersionMeta = new UcsPropertyMeta("FwVersion", "fwVersion", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta HealthMeta = new UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Id is the naming property: MakeRn and the rn pattern in Meta are built from it, and the
        /// class gives it no setter.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta InternalStateMeta = new UcsPropertyMeta("InternalState", "internalState", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta NonUtilPartitionNameMeta = new UcsPropertyMeta("NonUtilPartitionName", "nonUtilPartitionName", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta PartitionNameMeta = new UcsPropertyMeta("PartitionName", "partitionName", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta ProductNameMeta = new UcsPropertyMeta("ProductName", "productName", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta RunningFwVersionMeta = new UcsPropertyMeta("RunningFwVersion", "runningFwVersion", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta StartupFwVersionMeta = new UcsPropertyMeta("StartupFwVersion", "startupFwVersion", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });
        
        #endregion

        /// <summary>
        /// C# runs the static field initializers above before this body, so every property metadata
        /// field already has its value when it is passed into the array here. The array's order
        /// matches the alphabetical order of the attributes in WriteXml.
        /// </summary>
        static StorageFlexFlashController() {
            // The string list names the child class names this object accepts, and the pattern
            // storage-flexflash-[Id] matches what MakeRn produces.
            Meta = new UcsMoMeta("StorageFlexFlashController", "storageFlexFlashController", "storage-flexflash-[Id]", _VersionMeta.Version202c, UcsMoMeta.AccessType.InputOutput, new string[] { "FaultInst", "StorageFlexFlashControllerProps", "StorageFlexFlashOperationalProfile", "StorageFlexFlashPhysicalDrive", "StorageFlexFlashVirtualDrive", "StorageFlexFlashVirtualDriveImageMap" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { AdminActionMeta, AutoSyncMeta, CardSlotMeta, CardsManageableMeta, ConfiguredModeMeta, ControllerStatusMeta, DnMeta, FwVersionMeta, HealthMeta, IdMeta, InternalStateMeta, NonUtilPartitionNameMeta, PartitionNameMeta, ProductNameMeta, RnMeta, RunningFwVersionMeta, StartupFwVersionMeta, StatusMeta, VendorMeta });
            // ModularMeta takes the Meta defined by StorageFlexFlashControllerModular, so this
            // class exposes both descriptions side by side.
            ModularMeta = StorageFlexFlashControllerModular.Meta;
        }
    }
}
