/*
 * Holds one flash card drive record as plain string fields, alongside static metadata that
 * describes each property and the object class as a whole. LoadFromXml fills the fields from the
 * attributes of one XML element. It keeps attributes it does not recognise in xtraProperty, then
 * builds nested child objects through ClassFactory until the element ends. WriteXml writes the
 * same attribute set back out, followed by the children, and it honours the Dirty option through
 * the inherited IsDirty check. The properties have getters only, so a new instance stays empty
 * until it is loaded from XML. MakeRn builds the relative name in the same "card-" form that Meta
 * declares as its naming pattern.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
#region Managed Object Class

    /// <summary>
    /// Derives from ZalveroManagedObject. The members dn, rn, status, child, xtraProperty,
    /// dirtyMask0, SetHandle, IsDirty and childWriteXml are used here but not declared in this
    /// class, so they come from that base type.
    /// </summary>
    public class StorageFlexFlashPhysicalDrive : ZalveroManagedObject
    {
        /// <summary>
        /// 0xf shifted left by zero is still 15, so the mask has the low four bits, bits 0 to 3,
        /// set.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xf << 0;
        /// <summary>
        /// Assigns the mask to dirtyMask0 outright rather than OR-ing it in, so any other bits
        /// previously held in dirtyMask0 are replaced by exactly these four.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        #region Properties
        /// <summary>
        /// Each meta pairs the property name with its XML attribute name, the string type, the
        /// version tag and an access type, plus two uint bounds, an empty value list and one range
        /// string. Most properties pass 0 and 510 as the bounds. Dn and Rn pass 255, and Status
        /// passes null for both.
        /// </summary>
        public static readonly UcsPropertyMeta BlockSizeMeta = new UcsPropertyMeta("BlockSize", "blockSize", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta CapacityMeta = new UcsPropertyMeta("Capacity", "capacity", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta CardModeMeta = new UcsPropertyMeta("CardMode", "cardMode", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta CardStatusMeta = new UcsPropertyMeta("CardStatus", "cardStatus", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta CardTypeMeta = new UcsPropertyMeta("CardType", "cardType", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta ControllerMeta = new UcsPropertyMeta("Controller", "controller", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Describes the inherited dn field, which is read and written as the "dn" attribute. Its
        /// upper bound is 255 rather than the 510 used by most properties here.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)255, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DrivesEnabledMeta = new UcsPropertyMeta("DrivesEnabled", "drivesEnabled", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta HealthMeta = new UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta ManufacturerDateMeta = new UcsPropertyMeta("ManufacturerDate", "manufacturerDate", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta ManufacturerIdMeta = new UcsPropertyMeta("ManufacturerId", "manufacturerId", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta OemIdMeta = new UcsPropertyMeta("OemId", "oemId", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PartitionCountMeta = new UcsPropertyMeta("PartitionCount", "partitionCount", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PasswordProtectedMeta = new UcsPropertyMeta("PasswordProtected", "passwordProtected", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PdStatusMeta = new UcsPropertyMeta("PdStatus", "pdStatus", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PhysicalDriveMeta = new UcsPropertyMeta("PhysicalDrive", "physicalDrive", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only meta marked AccessType.Naming. Its value is the part that MakeRn and Meta's
        /// "card-[PhysicalDriveId]" pattern insert into the relative name.
        /// </summary>
        public static readonly UcsPropertyMeta PhysicalDriveIdMeta = new UcsPropertyMeta("PhysicalDriveId", "physicalDriveId", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.Naming, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta ProductNameMeta = new UcsPropertyMeta("ProductName", "productName", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta ProductRevisionMeta = new UcsPropertyMeta("ProductRevision", "productRevision", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RaidRoleMeta = new UcsPropertyMeta("RaidRole", "raidRole", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta ReadErrorCountMeta = new UcsPropertyMeta("ReadErrorCount", "readErrorCount", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta ReadErrorThresholdMeta = new UcsPropertyMeta("ReadErrorThreshold", "readErrorThreshold", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Describes the inherited rn field. Like Dn it uses 255 as its upper bound, and it should
        /// hold the "card-" form produced by MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)255, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SerialNumberMeta = new UcsPropertyMeta("SerialNumber", "serialNumber", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SignatureMeta = new UcsPropertyMeta("Signature", "signature", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SlotNumberMeta = new UcsPropertyMeta("SlotNumber", "slotNumber", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only meta with null bounds and a non-empty value list. The list holds
        /// created, deleted, modified and removed, plus one empty entry.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"","created","deleted","modified","removed",}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SyncModeMeta = new UcsPropertyMeta("SyncMode", "syncMode", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta WriteEnabledMeta = new UcsPropertyMeta("WriteEnabled", "writeEnabled", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta WriteErrorCountMeta = new UcsPropertyMeta("WriteErrorCount", "writeErrorCount", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta WriteErrorThresholdMeta = new UcsPropertyMeta("WriteErrorThreshold", "writeErrorThreshold", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)510, null, new string[] {}, new string[] {"0-4294967295"});

        #endregion

        #region Constructors

        /// <summary>
        /// Every backing field starts as null, and no property has a setter, so values arrive only
        /// through LoadFromXml.
        /// </summary>
        public StorageFlexFlashPhysicalDrive()
        {
        }
        #endregion

        #region ISeMo Implementaion


        /// <summary>
        /// Backing fields hold the raw attribute text. A field changes only when LoadFromXml meets
        /// the attribute of the same name, so an attribute missing from the XML leaves the field at
        /// its previous value, which is null on a fresh object.
        /// </summary>
        private string blockSize;
        private string capacity;
        private string cardMode;
        private string cardStatus;
        private string cardType;
        /// <summary>
        /// childAction has no property meta and is not in Meta's list, yet LoadFromXml reads it and
        /// WriteXml writes it like every other attribute.
        /// </summary>
        private string childAction;
        private string controller;
        private string drivesEnabled;
        private string health;
        private string manufacturerDate;
        private string manufacturerId;
        private string oemId;
        private string partitionCount;
        private string passwordProtected;
        private string pdStatus;
        private string physicalDrive;
        private string physicalDriveId;
        private string productName;
        private string productRevision;
        private string raidRole;
        private string readErrorCount;
        private string readErrorThreshold;
        private string serialNumber;
        private string signature;
        private string slotNumber;
        private string syncMode;
        private string writeEnabled;
        private string writeErrorCount;
        private string writeErrorThreshold;

        /// <summary>
        /// Each getter returns the stored string unchanged. Values that look numeric, such as
        /// sizes, counts and thresholds, are not parsed or range-checked in this class.
        /// </summary>
        public string BlockSize { get { return this.blockSize; }}
         
        public string Capacity { get { return this.capacity; }}
         
        public string CardMode { get { return this.cardMode; }}
         
        public string CardStatus { get { return this.cardStatus; }}
         
        public string CardType { get { return this.cardType; }}
         
        /// <summary>
        /// Unlike the public getters, ChildAction is visible only to derived types and to code in
        /// the same assembly.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; }}
         
        public string Controller { get { return this.controller; }}
         
        public string DrivesEnabled { get { return this.drivesEnabled; }}
         
        public string Health { get { return this.health; }}
         
        public string ManufacturerDate { get { return this.manufacturerDate; }}
         
        public string ManufacturerId { get { return this.manufacturerId; }}
         
        public string OemId { get { return this.oemId; }}
         
        public string PartitionCount { get { return this.partitionCount; }}
         
        public string PasswordProtected { get { return this.passwordProtected; }}
         
        public string PdStatus { get { return this.pdStatus; }}
         
        public string PhysicalDrive { get { return this.physicalDrive; }}
         
        public string PhysicalDriveId { get { return this.physicalDriveId; }}
         
        public string ProductName { get { return this.productName; }}
         
        public string ProductRevision { get { return this.productRevision; }}
         
        public string RaidRole { get { return this.raidRole; }}
         
        public string ReadErrorCount { get { return this.readErrorCount; }}
         
        public string ReadErrorThreshold { get { return this.readErrorThreshold; }}
         
        public string SerialNumber { get { return this.serialNumber; }}
         
        public string Signature { get { return this.signature; }}
         
        public string SlotNumber { get { return this.slotNumber; }}
         
        public string SyncMode { get { return this.syncMode; }}
         
        public string WriteEnabled { get { return this.writeEnabled; }}
         
        public string WriteErrorCount { get { return this.writeErrorCount; }}
         
        public string WriteErrorThreshold { get { return this.writeErrorThreshold; }}
         

        /// <summary>
        /// Casts the argument to UcsBase before adding it to the inherited child collection. An
        /// object of another ManagedObject type throws InvalidCastException, and nothing is added.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        #endregion

        #region Serialization/Deserialization

        /// <summary>
        /// Uses "storageFlexFlashPhysicalDrive" as the element name, the same XML name Meta
        /// declares. Callers that need another name call the overload below directly.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "storageFlexFlashPhysicalDrive", option);
        }

        /// <summary>
        /// Writes one element: a start tag, the attributes (only under Default), then the children
        /// through childWriteXml, then the end tag. The same option is passed on to the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under Dirty, an object that IsDirty reports as clean writes nothing at all, not even
            // an empty element, so its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
               return;
            }
            
            w.WriteStartElement(localName);
            // Each attribute is guarded by option == Default. Under Dirty with a dirty object, or
            // under any other option, the element is written with no attributes and holds only its
            // children.
            if(option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("blockSize", this.blockSize);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("capacity", this.capacity);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("cardMode", this.cardMode);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("cardStatus", this.cardStatus);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("cardType", this.cardType);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("childAction", this.childAction);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("controller", this.controller);                
            }
            if(option == WriteXmlOption.Default)
            {
                 // dn is inherited and is written in its alphabetical place among the local
                 // fields, as are rn and status further down.
                 w.WriteAttributeString("dn", this.dn);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("drivesEnabled", this.drivesEnabled);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("health", this.health);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("manufacturerDate", this.manufacturerDate);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("manufacturerId", this.manufacturerId);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("oemId", this.oemId);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("partitionCount", this.partitionCount);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("passwordProtected", this.passwordProtected);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("pdStatus", this.pdStatus);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("physicalDrive", this.physicalDrive);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("physicalDriveId", this.physicalDriveId);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("productName", this.productName);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("productRevision", this.productRevision);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("raidRole", this.raidRole);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("readErrorCount", this.readErrorCount);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("readErrorThreshold", this.readErrorThreshold);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("rn", this.rn);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("serialNumber", this.serialNumber);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("signature", this.signature);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("slotNumber", this.slotNumber);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("status", this.status);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("syncMode", this.syncMode);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("writeEnabled", this.writeEnabled);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("writeErrorCount", this.writeErrorCount);                
            }
            if(option == WriteXmlOption.Default)
            {
                 w.WriteAttributeString("writeErrorThreshold", this.writeErrorThreshold);                
            }
            // Children are written after every attribute and before the end tag. An XmlWriter
            // rejects attributes once element content has started, and the children have to nest
            // inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this element's start tag. It reads attributes first and then
        /// child elements, and it returns either on the last attribute of a self-closing element or
        /// on this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be read here, before moving to the attributes. Once the reader
            // sits on an attribute it reports false, so a self-closing element would then be taken
            // for one with content.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any child is built, and the same handle is later passed
            // to each child's LoadFromXml.
            this.SetHandle(handle);
            // Visits every attribute on the start tag. Because each name selects its own field,
            // the order of attributes in the XML makes no difference.
            while (r.MoveToNextAttribute())
            {
               try
               {
                // Matching is exact and case-sensitive. For example, an attribute spelled
                // "BlockSize" would not reach the blockSize field and would fall to the default
                // branch.
                switch (r.Name)
                {
                     
                    case "blockSize":
                    this.blockSize = r.Value;
                    break;
                           
                    case "capacity":
                    this.capacity = r.Value;
                    break;
                           
                    case "cardMode":
                    this.cardMode = r.Value;
                    break;
                           
                    case "cardStatus":
                    this.cardStatus = r.Value;
                    break;
                           
                    case "cardType":
                    this.cardType = r.Value;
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
                           
                    case "drivesEnabled":
                    this.drivesEnabled = r.Value;
                    break;
                           
                    case "health":
                    this.health = r.Value;
                    break;
                           
                    case "manufacturerDate":
                    this.manufacturerDate = r.Value;
                    break;
                           
                    case "manufacturerId":
                    this.manufacturerId = r.Value;
                    break;
                           
                    case "oemId":
                    this.oemId = r.Value;
                    break;
                           
                    case "partitionCount":
                    this.partitionCount = r.Value;
                    break;
                           
                    case "passwordProtected":
                    this.passwordProtected = r.Value;
                    break;
                           
                    case "pdStatus":
                    this.pdStatus = r.Value;
                    break;
                           
                    case "physicalDrive":
                    this.physicalDrive = r.Value;
                    break;
                           
                    case "physicalDriveId":
                    this.physicalDriveId = r.Value;
                    break;
                           
                    case "productName":
                    this.productName = r.Value;
                    break;
                           
                    case "productRevision":
                    this.productRevision = r.Value;
                    break;
                           
                    case "raidRole":
                    this.raidRole = r.Value;
                    break;
                           
                    case "readErrorCount":
                    this.readErrorCount = r.Value;
                    break;
                           
                    case "readErrorThreshold":
                    this.readErrorThreshold = r.Value;
                    break;
                           
                    case "rn":
                    this.rn = r.Value;
                    break;
                           
                    case "serialNumber":
                    this.serialNumber = r.Value;
                    break;
                           
                    case "signature":
                    this.signature = r.Value;
                    break;
                           
                    case "slotNumber":
                    this.slotNumber = r.Value;
                    break;
                           
                    case "status":
                    this.status = r.Value;
                    break;
                           
                    case "syncMode":
                    this.syncMode = r.Value;
                    break;
                           
                    case "writeEnabled":
                    this.writeEnabled = r.Value;
                    break;
                           
                    case "writeErrorCount":
                    this.writeErrorCount = r.Value;
                    break;
                           
                    case "writeErrorThreshold":
                    this.writeErrorThreshold = r.Value;
                    break;
                    // An unrecognised attribute is kept rather than dropped. It is added to
                    // xtraProperty under the name returned by CoreUtils.FirstCharUpper, with its
                    // text unchanged.
                    default:
                      {
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                      }
                }
               }
               catch
               {
                  // Any exception raised inside the switch lands here, and the attribute is then
                  // stored in xtraProperty the same way as an unrecognised one.
                  xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
               }
                
            }
            // A self-closing element has no children, so the method stops here with the reader
            // still on the last attribute.
            if (empty) return;

            // Read moves from the attribute position to the first node after the start tag. The
            // loop then walks this element's content node by node.
            while (r.Read())
            {
                // Stops at the first end tag met. That is this element's own end tag only if each
                // child's LoadFromXml reads through to its own end.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comment nodes match neither test and are skipped.
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory chooses the child type from the element name. The model type
                    // comes from the handle cast to ZalveroHandle, or is 0 when the handle is
                    // null, and a handle of another type throws InvalidCastException.
                    UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name, handle != null ? (ModelType)((ZalveroHandle)handle).ModelType : 0);
                    // The child is added before it is loaded, so it stays attached even if its own
                    // LoadFromXml throws partway through.
                    child.Add(ucsBaseChild);
                    ucsBaseChild.LoadFromXml(r,handle);
                }
            } 
        }

        #endregion

        #region User Methods
        /// <summary>
        /// Prefixes the id with "card-", so an id of "1" gives "card-1". This matches the
        /// "card-[PhysicalDriveId]" pattern in Meta.
        /// </summary>
        public static string MakeRn(string physicalDriveId)
        {
            return String.Format("card-{0}", physicalDriveId);       
        }
        

        #endregion

        #region Mo Meta

        /// <summary>
        /// Gathers the class name, XML name, naming pattern, version, OutputOnly access, a
        /// one-entry list holding "FaultInst", the three privilege names and every property meta
        /// declared above. childAction is the one serialised attribute with no entry here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageFlexFlashPhysicalDrive", "storageFlexFlashPhysicalDrive", "card-[PhysicalDriveId]", _VersionMeta.Version202c, UcsMoMeta.AccessType.OutputOnly, new[]{"FaultInst"}, new[]{"admin","read-only","user"}, new[]{BlockSizeMeta, CapacityMeta, CardModeMeta, CardStatusMeta, CardTypeMeta, ControllerMeta, DnMeta, DrivesEnabledMeta, HealthMeta, ManufacturerDateMeta, ManufacturerIdMeta, OemIdMeta, PartitionCountMeta, PasswordProtectedMeta, PdStatusMeta, PhysicalDriveMeta, PhysicalDriveIdMeta, ProductNameMeta, ProductRevisionMeta, RaidRoleMeta, ReadErrorCountMeta, ReadErrorThresholdMeta, RnMeta, SerialNumberMeta, SignatureMeta, SlotNumberMeta, StatusMeta, SyncModeMeta, WriteEnabledMeta, WriteErrorCountMeta, WriteErrorThresholdMeta});

        /// <summary>
        /// Read once during static initialisation from StorageFlexFlashPhysicalDriveModular, so
        /// that class's Meta must be usable at that point.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = StorageFlexFlashPhysicalDriveModular.Meta;

        #endregion
        /// <summary>
        /// Names the same three roles as Meta's privilege list but in a different order, so code
        /// that compares the two should not rely on position.
        /// </summary>
        public static string[] AccessPrivilege = {"admin",
        "user",
        "read-only",};

    }

    #endregion
}
