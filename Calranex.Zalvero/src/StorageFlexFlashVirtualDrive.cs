/*
 * Holds one managed object's string properties, fills them from an XML element's attributes and
 * writes them back as attributes of an element with the same names. Only the admin action can be
 * changed through a public setter; other values arrive through LoadFromXml or protected fields. A
 * bit mask, dirtyMask0, records which writable fields changed, so that a Dirty-mode WriteXml emits
 * only those. Nested XML elements become child objects built by ClassFactory and loaded
 * recursively. A static constructor builds per-property metadata and the object-level Meta that
 * lists it.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;
    using System;
    using System.Xml; 
    
    
    /// <summary>
    /// Inherited state used here includes dn, rn, status, dirtyMask0, child and xtraProperty; the
    /// bits 1, 2, 4 and 8 of dirtyMask0 guard dn, rn, status and the extra attributes in WriteXml.
    /// </summary>
    public class StorageFlexFlashVirtualDrive : ZalveroManagedObject {
        
        public const string ADMIN_ACTION_DISABLE_VD = "disable-vd";
        
        public const string ADMIN_ACTION_ENABLE_VD = "enable-vd";
        
        public const string ADMIN_ACTION_ERASE_VD = "erase-vd";
        
        public const string ADMIN_ACTION_SYNC_VD = "sync-vd";
        
        public const string ADMIN_ACTION_UPDATE_VD = "update-vd";
        
        /// <summary>
        /// Bit for adminAction in dirtyMask0; it sits above the four low bits used for dn, rn,
        /// status and extra attributes.
        /// </summary>
        private const uint FLD_MASK0_ADMINACTION = 16;
        
        /// <summary>
        /// All five tracked bits: 1 | 2 | 4 | 8 | 16 = 31.
        /// </summary>
        private const uint FLD_MASK0 = 31;
        
        /// <summary>
        /// Each meta pairs a property name with its XML attribute name, type and access kind; all
        /// are filled once in the static constructor.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta DriveScopeMeta;
        
        public static readonly UcsPropertyMeta DriveStatusMeta;
        
        public static readonly UcsPropertyMeta DriveTypeMeta;
        
        public static readonly UcsPropertyMeta HostAccessibleMeta;
        
        public static readonly UcsPropertyMeta LastOperationStatusMeta;
        
        public static readonly UcsPropertyMeta OperationInProgressMeta;
        
        public static readonly UcsPropertyMeta PartitionIdMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SizeMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta VirtualDriveMeta;
        
        public static readonly UcsMoMeta Meta;
        
        public static readonly UcsMoMeta ModularMeta;
        
        /// <summary>
        /// The only backing field with a public setter, so it is the only one that marks itself
        /// dirty.
        /// </summary>
        private string adminAction;
        
        /// <summary>
        /// Filled only by LoadFromXml and emitted only when writing with WriteXmlOption.All; it has
        /// no property meta of its own.
        /// </summary>
        private string childAction;
        
        private string driveScope;
        
        private string driveStatus;
        
        private string driveType;
        
        private string hostAccessible;
        
        private string lastOperationStatus;
        
        private string operationInProgress;
        
        private string partitionId;
        
        private string size;
        
        private string virtualDrive;
        
        /// <summary>
        /// The same three privilege names passed to Meta, in a different order.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Sets every tracked bit, so a later Dirty-mode WriteXml writes adminAction, dn, rn,
        /// status and all extra attributes.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Read-only properties below have no setter; only this one records a change.
        /// </summary>
        public string AdminAction {
            get {
                return this.adminAction;
            }
            set {
                // ORs in bit 16 without clearing the other bits, so earlier changes to dn, rn or
                // status stay marked; assigning the same value still marks the field dirty.
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_ADMINACTION);
                this.adminAction = value;
            }
        }
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public string DriveScope {
            get {
                return this.driveScope;
            }
        }
        
        public string DriveStatus {
            get {
                return this.driveStatus;
            }
        }
        
        public string DriveType {
            get {
                return this.driveType;
            }
        }
        
        public string HostAccessible {
            get {
                return this.hostAccessible;
            }
        }
        
        public string LastOperationStatus {
            get {
                return this.lastOperationStatus;
            }
        }
        
        public string OperationInProgress {
            get {
                return this.operationInProgress;
            }
        }
        
        public string PartitionId {
            get {
                return this.partitionId;
            }
        }
        
        public string Size {
            get {
                return this.size;
            }
        }
        
        public string VirtualDrive {
            get {
                return this.virtualDrive;
            }
        }

        /// <summary>
        /// mo must be a UcsBase at run time, or the cast throws InvalidCastException before
        /// anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Uses the fixed element name; the overload below lets a caller choose another name for
        /// the same attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option= WriteXmlOption.All) {
            this.WriteXml(w, "storageFlexFlashVirtualDrive", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option= WriteXmlOption.All) {
            // In Dirty mode an object with no changes writes nothing at all, not even an empty
            // element.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            // Writable attributes follow one rule: written under any option except Dirty, and
            // under Dirty only when their bit is set.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_ADMINACTION) != 0))) {
                w.WriteAttributeString("adminAction", this.adminAction);
            }
            // Read-only attributes are written only under All, so a Dirty write never sends them
            // back.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Bit 1 guards dn.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("driveScope", this.driveScope);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("driveStatus", this.driveStatus);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("driveType", this.driveType);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("hostAccessible", this.hostAccessible);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastOperationStatus", this.lastOperationStatus);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("operationInProgress", this.operationInProgress);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("partitionId", this.partitionId);
            }
            // Bit 2 guards rn.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2) != 0))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("size", this.size);
            }
            // Bit 4 guards status.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("virtualDrive", this.virtualDrive);
            }
            // Bit 8 covers every extra attribute at once; they cannot be marked one by one.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8) != 0))) {
                // Keys were stored with a capital first letter by LoadFromXml; lowering it
                // restores the attribute name, so an unknown attribute such as fooBar is stored as
                // FooBar and written back as fooBar.
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, before it is closed, with the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle= null) {
            // Must be read before the attribute loop, because XmlReader reports IsEmptyElement as
            // false while it is positioned on an attribute.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Each known attribute name goes to its field; the loop ends with the reader on the
            // last attribute.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "adminAction":
                            this.adminAction = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "driveScope":
                            this.driveScope = r.Value;
                            break;
                        case "driveStatus":
                            this.driveStatus = r.Value;
                            break;
                        case "driveType":
                            this.driveType = r.Value;
                            break;
                        case "hostAccessible":
                            this.hostAccessible = r.Value;
                            break;
                        case "lastOperationStatus":
                            this.lastOperationStatus = r.Value;
                            break;
                        case "operationInProgress":
                            this.operationInProgress = r.Value;
                            break;
                        case "partitionId":
                            this.partitionId = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "size":
                            this.size = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "virtualDrive":
                            this.virtualDrive = r.Value;
                            break;
                        // Any unrecognised attribute is kept rather than dropped, so it survives a
                        // later WriteXml.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception) {
                    // A failure while handling a known attribute keeps its raw value in
                    // xtraProperty instead of leaving the field set.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // If element is non-empty
            if ((isEmpty == false)) {
                // Reads until this element's end tag; each child element is handed to a new child
                // object.
                while (r.Read()) {
                    // Load child objects
                    if ((r.NodeType == XmlNodeType.Element)) {
                        // Without a handle, or with one that is not an ZalveroHandle, the model falls
                        // back to ModelType.Unknown. The child's type is chosen from its element
                        // name.
                        UcsBase ManagedObject = ClassFactory.CreateObject(r.Name, ((ZalveroHandle)(handle)==null ? ModelType.Unknown : ((ZalveroHandle)(handle)).ModelType));
                        // The child is added before it loads, so it is in the list even if its own
                        // loading throws.
                        this.child.Add(ManagedObject);
                        // The child gets the same handle and reads its own attributes and content
                        // from the shared reader.
                        ManagedObject.LoadFromXml(r, handle);
                        continue;
                    }
                    // Break out when element end is encountered
                    if ((r.NodeType == XmlNodeType.EndElement)) {
                        // The first end tag met at this level closes this element, which stops the
                        // loop.
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds the relative name from the naming property; partitionId "1" gives "vd-1", which
        /// matches the "vd-[PartitionId]" pattern given to Meta.
        /// </summary>
        public static string MakeRn(string partitionId) {
            return string.Format("vd-{0}", partitionId);
        }
        
        /// <summary>
        /// Runs once before first use of the type; every meta must exist before Meta, which takes
        /// them in its property array.
        /// </summary>
        static StorageFlexFlashVirtualDrive() {
            // Lists the five admin action constants as the allowed values.
            AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {
                        ADMIN_ACTION_DISABLE_VD, 
                        ADMIN_ACTION_ENABLE_VD, 
                        ADMIN_ACTION_ERASE_VD, 
                        ADMIN_ACTION_SYNC_VD, 
                        ADMIN_ACTION_UPDATE_VD}, new string[] {
                        "0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            DriveScopeMeta = new UcsPropertyMeta("DriveScope", "driveScope", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            DriveStatusMeta = new UcsPropertyMeta("DriveStatus", "driveStatus", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            DriveTypeMeta = new UcsPropertyMeta("DriveType", "driveType", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            HostAccessibleMeta = new UcsPropertyMeta("HostAccessible", "hostAccessible", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            LastOperationStatusMeta = new UcsPropertyMeta("LastOperationStatus", "lastOperationStatus", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            OperationInProgressMeta = new UcsPropertyMeta("OperationInProgress", "operationInProgress", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // The only property with Naming access; it supplies the value in the relative-name
            // pattern.
            PartitionIdMeta = new UcsPropertyMeta("PartitionId", "partitionId", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.Naming, 0, 510, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            SizeMeta = new UcsPropertyMeta("Size", "size", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // Unlike the other properties, this one passes null where the others pass numeric
            // bounds, and it lists its allowed status words.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "", 
                        "created", 
                        "deleted", 
                        "modified", 
                        "removed"}, new string[] {
                        "0-4294967295"});
            VirtualDriveMeta = new UcsPropertyMeta("VirtualDrive", "virtualDrive", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // Gathers 13 property metas; childAction has none.
            Meta = new UcsMoMeta("StorageFlexFlashVirtualDrive", "storageFlexFlashVirtualDrive", "vd-[PartitionId]", _VersionMeta.Version202c, UcsMoMeta.AccessType.ReadWrite, new string[] {
                        "FaultInst"}, new string[] {
                        "admin", 
                        "read-only", 
                        "user"}, new UcsPropertyMeta[] {
                        AdminActionMeta, 
                        DnMeta, 
                        DriveScopeMeta, 
                        DriveStatusMeta, 
                        DriveTypeMeta, 
                        HostAccessibleMeta, 
                        LastOperationStatusMeta, 
                        OperationInProgressMeta, 
                        PartitionIdMeta, 
                        RnMeta, 
                        SizeMeta, 
                        StatusMeta, 
                        VirtualDriveMeta}
                        );
            // Reads another class's static Meta, so that class's static initialisation runs here.
            ModularMeta = StorageFlexFlashVirtualDriveModular.Meta;
            // Exposes the privilege names as a public, settable array.
            AccessPrivilege = new string[] {
            "admin", 
            "user", 
            "read-only"};
        }
    }
}
