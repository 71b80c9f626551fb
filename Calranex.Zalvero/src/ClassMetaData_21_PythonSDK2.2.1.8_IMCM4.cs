/*
 * Defines three managed-object classes. Each class pairs static property and class metadata with
 * private string fields that are filled from XML and written back to XML. LoadFromXml reads the
 * element's attributes into the fields and sends unrecognised ones to xtraProperty. It then walks
 * the child elements, building each one through ClassFactory and loading it recursively with the
 * same handle. WriteXml emits the element, writes each attribute only if the WriteXmlOption allows
 * it (and, for Dirty writes, only if the matching dirtyMask0 bit is set), and then writes the
 * children through childWriteXml. SysdebugMEpLog setters and every MarkDirty change dirtyMask0,
 * and MakeRn builds relative names in the format of each Meta's rn pattern.
 */
#pragma warning disable 1591
namespace Calranex.Zalvero
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Represents a virtual drive belonging to the drive group space.
    /// </summary>
    public class StorageVirtualDriveWithDriveGroupSpace : ZalveroManagedObject
    {
        /// <summary>
        /// MarkDirty copies this into dirtyMask0, setting bits 0x1, 0x2, 0x4 and 0x8 together. This
        /// class's WriteXml only tests bit 0x8, which gates the extra attributes.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        /// <summary>
        /// Property meta for Dn.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property meta for Health.
        /// </summary>
        public static readonly UcsPropertyMeta HealthMeta = new UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property meta for Id.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.Naming, 0x0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property meta for MaxAvailableSpace.
        /// </summary>
        public static readonly UcsPropertyMeta MaxAvailableSpaceMeta = new UcsPropertyMeta("MaxAvailableSpace", "maxAvailableSpace", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property meta for Name.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property meta for RaidLevel.
        /// </summary>
        public static readonly UcsPropertyMeta RaidLevelMeta = new UcsPropertyMeta("RaidLevel", "raidLevel", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property meta for Rn.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property meta for Status.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property meta for UsedPhysicalDriveIds.
        /// </summary>
        public static readonly UcsPropertyMeta UsedPhysicalDriveIdsMeta = new UcsPropertyMeta("UsedPhysicalDriveIds", "usedPhysicalDriveIds", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property meta for VdStatus.
        /// </summary>
        public static readonly UcsPropertyMeta VdStatusMeta = new UcsPropertyMeta("VdStatus", "vdStatus", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern "vd-[Id]" has the same shape as the string MakeRn builds. The property
        /// list holds all ten property metas declared above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageVirtualDriveWithDriveGroupSpace", "storageVirtualDriveWithDriveGroupSpace", "vd-[Id]", _VersionMeta.Version201a, UcsMoMeta.AccessType.ReadWrite, new string[] { },new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta,HealthMeta,IdMeta,MaxAvailableSpaceMeta,NameMeta,RaidLevelMeta,RnMeta,StatusMeta,UsedPhysicalDriveIdsMeta,VdStatusMeta,});

        /// <summary>
        /// An alternate ManagedObject Meta, for generic object access. Contains the superset of all possible properties.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = StorageVirtualDriveWithDriveGroupSpaceModular.Meta;

        /// <summary>
        /// This is set only from the "childAction" XML attribute and written back only in All mode.
        /// Outside the class it is visible only through the protected internal ChildAction
        /// property.
        /// </summary>
        private string childAction;
        /// <summary>
        /// These fields keep the attribute text exactly as read, with no parsing. They start null
        /// and have no setters, so LoadFromXml is the only code here that fills them.
        /// </summary>
        private string health;
        private string id;
        private string maxAvailableSpace;
        private string name;
        private string raidLevel;
        private string usedPhysicalDriveIds;
        private string vdStatus;

        /// <summary>
        /// This assigns the whole mask instead of OR-ing into it, so bits are set even if none were
        /// before. For this class, the visible effect on a Dirty write is that bit 0x8 lets the
        /// extra attributes through.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Constructor

        /// <summary>
        /// The constructor sets nothing, so every field declared in this class stays null until
        /// LoadFromXml runs.
        /// </summary>
        public StorageVirtualDriveWithDriveGroupSpace()
        {
        }

        #endregion
        #region Property

        /// <summary>
        /// Internally exposing the ChildAction property.
        /// Parent MO can specify the child action to applied on the child MO.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        #region Health

        /// <summary>
        /// The property is getter-only, matching the ReadOnly access in HealthMeta. Its value comes
        /// only from the XML.
        /// </summary>
        public string Health { get { return this.health; } }

        #endregion
        #region Id

        /// <summary>
        /// Id is the naming property in IdMeta. The same value is what MakeRn places after "vd-".
        /// </summary>
        public string Id { get { return this.id; } }

        #endregion
        #region MaxAvailableSpace

        public string MaxAvailableSpace { get { return this.maxAvailableSpace; } }

        #endregion
        #region Name

        public string Name { get { return this.name; } }

        #endregion
        #region RaidLevel

        public string RaidLevel { get { return this.raidLevel; } }

        #endregion
        #region UsedPhysicalDriveIds

        public string UsedPhysicalDriveIds { get { return this.usedPhysicalDriveIds; } }

        #endregion
        #region VdStatus

        public string VdStatus { get { return this.vdStatus; } }

        #endregion

        #endregion
        #region Methods

        /// <summary>
        /// Adds the specified managed object as the child of the current MO.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The object is appended to the inherited child list, which LoadFromXml also fills and
            // childWriteXml serialises. Nothing here checks for null or duplicates.
            child.Add(mo);
        }

        /// <summary>
        /// Writes the XML representation of the given managed object.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // This passes the element name that matches the XML name in Meta. Callers that need a
            // different element name use the overload directly.
            WriteXml(w, "storageVirtualDriveWithDriveGroupSpace", option);
        }

        /// <summary>
        /// Named attributes are gated on the option being exactly All, while the extra attributes
        /// use "not Dirty, or Dirty with bit 0x8". A Dirty write therefore emits only the element,
        /// any extras and the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // If the object is not dirty, a Dirty write returns before WriteStartElement. Nothing
            // is emitted, not even an empty element, and the children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // dn, rn and status are not declared in this class and come from the base type. In All
            // mode, all eleven attributes, including childAction, are written in alphabetical
            // order.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("health", this.health);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("id", this.id);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("maxAvailableSpace", this.maxAvailableSpace);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("raidLevel", this.raidLevel);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("usedPhysicalDriveIds", this.usedPhysicalDriveIds);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("vdStatus", this.vdStatus);
            // Example: after MarkDirty, dirtyMask0 is 0xf, so 0xf & 0x8 = 0x8 and a Dirty write
            // includes the extras. With the bit clear, the extras appear only for options other
            // than Dirty.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0u)
            {
                // FirstCharLower turns each stored key back into an attribute name, reversing the
                // FirstCharUpper applied when LoadFromXml stored it.
                foreach(string key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }

            // Children are written before WriteEndElement, so they nest inside this element, and
            // the same option is passed down to them.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this object's start element. On return, it sits on this
        /// element's end tag or, for an empty element, on its last attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before MoveToNextAttribute. Once the reader is on an attribute
            // node, IsEmptyElement reports false, and an empty element would then be wrongly
            // treated as having children.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any children are read. The same handle is later passed
            // to each child's LoadFromXml.
            SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is exact and case-sensitive, so "Health" instead of "health" falls
                    // to the default branch.
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "health":
                            this.health = r.Value;
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "maxAvailableSpace":
                            this.maxAvailableSpace = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "raidLevel":
                            this.raidLevel = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "usedPhysicalDriveIds":
                            this.usedPhysicalDriveIds = r.Value;
                            break;
                        case "vdStatus":
                            this.vdStatus = r.Value;
                            break;
                        default:
                            // Each unknown attribute is kept under its name with the first
                            // character changed by FirstCharUpper. WriteXml later converts the
                            // name back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }

                }
                catch
                {
                    // Any exception thrown inside the try block ends in this same Add of the
                    // attribute name and value. Whatever fails again here escapes to the caller.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // If current node has no child. just return
            if(isEmpty)
            {
                return;
            }

            // The first Read leaves the attributes and moves to the node after the start tag.
            // Text, comments and whitespace nodes are skipped because only Element and EndElement
            // are handled.
            while(r.Read())
            {
                // This EndElement belongs to the current object, because each child's own
                // LoadFromXml consumes its end tag before control returns to this loop.
                if(r.NodeType == XmlNodeType.EndElement)
                {     
                    return;
                }

                if(r.NodeType == XmlNodeType.Element)
                {
                    // The model type is taken from the handle, or 0 when the handle is null. A
                    // non-null handle that is not a ZalveroHandle makes the cast throw.
                    UcsBase mo = ClassFactory.CreateObject(r.Name, (ModelType)(null != handle ? ((ZalveroHandle)handle).ModelType : 0));
                    // The child is added before it is loaded, so it stays in the list even if its
                    // LoadFromXml throws partway through.
                    child.Add(mo);
                    // This is a recursive load. It returns with the reader on the child's end tag,
                    // or on its attributes if the child is empty, so the next Read reaches a
                    // sibling or this element's end tag.
                    mo.LoadFromXml(r, handle);
                }
                
            }
        }


        #endregion
        #region Static Methods

        /// <summary>
        /// Method to create the relative name of the managed object instance. Helps in uniquely naming the MO.
        /// </summary>
        public static string MakeRn(string id)
        {
            // Example: MakeRn("3") gives "vd-3", the same shape as the Meta rn pattern "vd-[Id]".
            // A null id formats as "vd-".
            return string.Format("vd-{0}", id);
        }

        #endregion
        #region Access Privilege

        /// <summary>
        /// These are the same three role names as in Meta's privilege list, in a different order.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        #endregion
    }

    /// <summary>
    /// Represents the security key suggested by the server.
    /// </summary>
    public class SuggestedStorageControllerSecurityKey : ZalveroManagedObject
    {
        /// <summary>
        /// MarkDirty copies these four bits into dirtyMask0. This class's WriteXml tests none of
        /// them itself and depends only on the IsDirty check and the option.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        /// <summary>
        /// Property meta for Dn.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property meta for Rn.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property meta for Status.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property meta for SuggestedSecurityKey.
        /// </summary>
        public static readonly UcsPropertyMeta SuggestedSecurityKeyMeta = new UcsPropertyMeta("SuggestedSecurityKey", "suggestedSecurityKey", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 0x1, 0x21, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn "suggested-sec-key" has no placeholder, and MakeRn returns the same fixed text
        /// with no arguments.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SuggestedStorageControllerSecurityKey", "suggestedStorageControllerSecurityKey", "suggested-sec-key", _VersionMeta.Version209c, UcsMoMeta.AccessType.Read, new string[] { },new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta,RnMeta,StatusMeta,SuggestedSecurityKeyMeta,});

        /// <summary>
        /// An alternate ManagedObject Meta, for generic object access. Contains the superset of all possible properties.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = SuggestedStorageControllerSecurityKeyModular.Meta;

        /// <summary>
        /// Both fields are filled only by LoadFromXml. SuggestedSecurityKey exposes the second
        /// field as getter-only, matching its ReadOnly meta.
        /// </summary>
        private string childAction;
        private string suggestedSecurityKey;

        /// <summary>
        /// This sets all four bits, so a later Dirty write is not skipped on account of this mask.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Constructor

        public SuggestedStorageControllerSecurityKey()
        {
        }

        #endregion
        #region Property

        /// <summary>
        /// Internally exposing the ChildAction property.
        /// Parent MO can specify the child action to applied on the child MO.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        #region SuggestedSecurityKey

        /// <summary>
        /// Suggested Key
        /// </summary>
        public string SuggestedSecurityKey { get { return this.suggestedSecurityKey; } }
 
        #endregion

        #endregion
        #region Methods

        /// <summary>
        /// Adds the specified managed object as the child of the current MO.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The object is appended to the inherited child list written by childWriteXml. Nothing
            // here checks for null or duplicates.
            child.Add(mo);
        }

        /// <summary>
        /// Writes the XML representation of the given managed object.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // This passes the element name that matches the XML name in Meta.
            WriteXml(w, "suggestedStorageControllerSecurityKey", option);
        }

        /// <summary>
        /// Every named attribute is written only for All. No branch here writes xtraProperty. With
        /// Dirty and a dirty object, the output is the bare element wrapping the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an object that is not dirty returns before anything is written,
            // including the children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("suggestedSecurityKey", this.suggestedSecurityKey);

            // Children are nested inside this element and receive the same option.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// This follows the same reader contract as the other LoadFromXml methods. The reader
        /// starts on the start element, attributes are read first, and then child elements are
        /// loaded until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be captured before moving to the attributes, because on an attribute node
            // IsEmptyElement is false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    // Five attribute names are recognised. Anything else, matched exactly and
                    // case-sensitively, goes to xtraProperty.
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "suggestedSecurityKey":
                            // The key text is stored exactly as it appears in the XML, with no
                            // decoding or validation.
                            this.suggestedSecurityKey = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }

                }
                catch
                {
                    // Any exception inside the try block ends in this same Add, and a failure here
                    // propagates to the caller.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // If current node has no child. just return
            if(isEmpty)
            {
                return;
            }

            while(r.Read())
            {
                // Each child's own load consumes that child's end tag, so this end tag closes the
                // current element.
                if(r.NodeType == XmlNodeType.EndElement)
                {     
                    return;
                }

                if(r.NodeType == XmlNodeType.Element)
                {
                    // The model type comes from the handle when present, otherwise 0. A handle of
                    // another BaseHandle type makes the ZalveroHandle cast throw.
                    UcsBase mo = ClassFactory.CreateObject(r.Name, (ModelType)(null != handle ? ((ZalveroHandle)handle).ModelType : 0));
                    child.Add(mo);
                    // This is a recursive load with the same handle. Afterwards the loop resumes
                    // at the child's next sibling.
                    mo.LoadFromXml(r, handle);
                }
                
            }
        }


        #endregion
        #region Static Methods

        /// <summary>
        /// Method to create the relative name of the managed object instance. Helps in uniquely naming the MO.
        /// </summary>
        public static string MakeRn()
        {
            // The relative name is the constant from Meta, so every instance gets the same rn.
            return "suggested-sec-key";
        }

        #endregion
        #region Access Privilege

        /// <summary>
        /// These are the three role names from Meta's privilege list, in a different order.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        #endregion
    }

    /// <summary>
    /// Represents the logs.
    /// </summary>
    public class SysdebugMEpLog : ZalveroManagedObject
    {
        /// <summary>
        /// These three values form the allowed-value list in AdminStateMeta, the only ReadWrite
        /// property here with a setter.
        /// </summary>
        public const string ADMIN_STATE_BACKUP = "backup";
        public const string ADMIN_STATE_CLEAR = "clear";
        public const string ADMIN_STATE_POLICY = "policy";
        /// <summary>
        /// These five values form the allowed-value list in CapacityMeta. Capacity is read-only and
        /// comes only from the XML.
        /// </summary>
        public const string CAPACITY_AVAILABLE = "available";
        public const string CAPACITY_FULL = "full";
        public const string CAPACITY_LOW = "low";
        public const string CAPACITY_UNKNOWN = "unknown";
        public const string CAPACITY_VERY_LOW = "very-low";
        /// <summary>
        /// These values form the allowed-value list in TypeMeta. Type is a naming property, and its
        /// value is the first placeholder in the rn pattern.
        /// </summary>
        public const string TYPE_OBFL = "OBFL";
        public const string TYPE_SEL = "SEL";
        public const string TYPE_SYSLOG = "Syslog";

        /// <summary>
        /// WriteXml also tests 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for the extras. So
        /// 0x3f is exactly 0x1|0x2|0x4|0x8|0x10|0x20, every bit this class checks.
        /// </summary>
        private const UInt32 FLD_MASK0_ADMINSTATE = 0x10u;
        private const UInt32 FLD_MASK0_TYPE = 0x20u;
        private const UInt32 FLD_MASK0 = 0x3fu;
        /// <summary>
        /// Property meta for AdminState.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { ADMIN_STATE_BACKUP, ADMIN_STATE_CLEAR, ADMIN_STATE_POLICY }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property meta for Capacity.
        /// </summary>
        public static readonly UcsPropertyMeta CapacityMeta = new UcsPropertyMeta("Capacity", "capacity", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { CAPACITY_AVAILABLE, CAPACITY_FULL, CAPACITY_LOW, CAPACITY_UNKNOWN, CAPACITY_VERY_LOW }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property meta for Dn.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property meta for Id.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-8" });

        /// <summary>
        /// Property meta for Rn.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property meta for Status.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Property meta for Type.
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { TYPE_OBFL, TYPE_SEL, TYPE_SYSLOG }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern "log-[Type]-[Id]" has the shape MakeRn builds from its two naming values.
        /// The property list holds all seven property metas declared above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SysdebugMEpLog", "sysdebugMEpLog", "log-[Type]-[Id]", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] { "FaultInst" },new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { AdminStateMeta,CapacityMeta,DnMeta,IdMeta,RnMeta,StatusMeta,TypeMeta,});

        /// <summary>
        /// An alternate ManagedObject Meta, for generic object access. Contains the superset of all possible properties.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = SysdebugMEpLogModular.Meta;

        /// <summary>
        /// These fields hold the attribute text as read. Only AdminState and Type have setters, and
        /// those setters also mark dirty bits.
        /// </summary>
        private string adminState;
        private string capacity;
        private string childAction;
        private string id;
        private string type;

        /// <summary>
        /// Setting all six bits makes a Dirty write emit adminState, dn, rn, status, type and the
        /// extras. Capacity, childAction and id still need All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Constructor

        public SysdebugMEpLog()
        {
        }

        #endregion
        #region Property

        #region AdminState

        /// <summary>
        /// The setter stores the value and sets bit 0x10 without comparing it to the old value, so
        /// assigning the current value again still marks the field dirty.
        /// </summary>
        public string AdminState
        {
            get
            {
                return this.adminState;
            }
            set
            {
                this.adminState = value;
                // This ORs the bit in, so dirty bits set earlier by the other setter or by
                // MarkDirty are kept.
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
            }
        }
         

        #endregion

        #region Capacity

        /// <summary>
        /// Capacity has no setter, so it is written only in All mode and never as part of a Dirty
        /// write.
        /// </summary>
        public string Capacity { get { return this.capacity; } }

        #endregion
        /// <summary>
        /// Internally exposing the ChildAction property.
        /// Parent MO can specify the child action to applied on the child MO.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        #region Id

        /// <summary>
        /// Log id used to differentiate multiple log instances for the same log type
        /// </summary>
        public string Id { get { return this.id; } }
 
        #endregion

        #region Type

        /// <summary>
        /// Log type (OBFL (on board faillog)/SEL (system event log)/ Syslog)
        /// </summary>
        public string Type
        {
            get
            {
                return this.type;
            }
            set
            {
                // Changing Type updates only this field. The dn and rn fields are not rebuilt, so
                // MakeRn has to be used to get a matching relative name.
                this.type = value;
                dirtyMask0 |= FLD_MASK0_TYPE;
            }
        }
 
        #endregion

        #endregion
        #region Methods

        /// <summary>
        /// Adds the specified managed object as the child of the current MO.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Writes the XML representation of the given managed object.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "sysdebugMEpLog", option);
        }

        /// <summary>
        /// Example: if dirtyMask0 is 0 and AdminState is then set to "clear", the mask becomes
        /// 0x10. A Dirty write then emits the element with adminState="clear" plus the children,
        /// and every other bit test fails.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // For any option other than Dirty, this attribute is always written. Under Dirty, it
            // is written only when bit 0x10 is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0u)
                w.WriteAttributeString("adminState", this.adminState);
            // capacity, childAction and id are gated on All only. id has no setter, so no dirty
            // bit could track a change to it.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("capacity", this.capacity);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            // dn, rn and status use the lower bits 0x1, 0x2 and 0x4. No setter in this class sets
            // those bits, so in this class only MarkDirty does.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0u)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("id", this.id);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0u)
                w.WriteAttributeString("rn", this.rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0u)
                w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0u)
                w.WriteAttributeString("type", this.type);
            // The extras are keyed with FirstCharUpper names during loading, and FirstCharLower
            // turns them back into attribute names here.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0u)
            {
                foreach(string key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }

            // Children are written inside this element with the same option, before the end tag.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// This assigns the fields directly instead of using the setters, so loading adds no dirty
        /// bits for adminState or type.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be captured before MoveToNextAttribute, because IsEmptyElement is false on
            // an attribute node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "adminState":
                            this.adminState = r.Value;
                            break;
                        case "capacity":
                            this.capacity = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }

                }
                catch
                {
                    // Any exception inside the try block ends in this same Add, and a failure here
                    // propagates to the caller.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // If current node has no child. just return
            if(isEmpty)
            {
                return;
            }

            while(r.Read())
            {
                // Each child's load consumes that child's end tag, so this end tag belongs to the
                // current element.
                if(r.NodeType == XmlNodeType.EndElement)
                {     
                    return;
                }

                if(r.NodeType == XmlNodeType.Element)
                {
                    // The model type comes from the handle, or 0 without one. A non-ZalveroHandle
                    // handle makes the cast throw.
                    UcsBase mo = ClassFactory.CreateObject(r.Name, (ModelType)(null != handle ? ((ZalveroHandle)handle).ModelType : 0));
                    child.Add(mo);
                    // This is a recursive load with the same handle. Afterwards the loop continues
                    // at the child's next sibling.
                    mo.LoadFromXml(r, handle);
                }
                
            }
        }


        #endregion
        #region Static Methods

        /// <summary>
        /// Method to create the relative name of the managed object instance. Helps in uniquely naming the MO.
        /// </summary>
        public static string MakeRn(string type, string id)
        {
            // Example: MakeRn("SEL", "0") gives "log-SEL-0". The order is type first, then id,
            // matching "log-[Type]-[Id]".
            return string.Format("log-{0}-{1}", type, id);
        }

        #endregion
        #region Access Privilege

        /// <summary>
        /// These are the three role names from Meta's privilege list, in a different order.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        #endregion
    }

}
#pragma warning restore 1591
