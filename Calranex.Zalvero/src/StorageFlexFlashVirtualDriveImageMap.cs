/*
 * Represents one mapping of a remote image onto a flex-flash virtual drive as a managed object
 * that round-trips through XML. Property setters record each change as a bit in dirtyMask0.
 * WriteXml reads those bits to decide which attributes to emit. LoadFromXml fills the backing
 * fields straight from reader attributes and builds nested child objects through ClassFactory. The
 * static constructor builds the property and object metadata once per type, tying attribute names,
 * allowed values, patterns and the rn template together, and MakeRn produces the relative name
 * that template describes.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
    /// <summary>
    /// Maps an existing media extracted from a bootable ISO image to the virtual drive. 
    /// </summary>
    public class StorageFlexFlashVirtualDriveImageMap : ZalveroManagedObject
    {

        /// <summary>
        /// Possible values :map, unmap.
        /// </summary>
        public const string ADMIN_ACTION_MAP = "map";
        /// <summary>
        /// The map and unmap strings are the allowed values listed in AdminActionMeta;
        /// ADMIN_ACTION_MAP is also reused as the literal attribute name "map" in WriteXml,
        /// LoadFromXml and MapMeta.
        /// </summary>
        public const string ADMIN_ACTION_UNMAP = "unmap";
        /// <summary>
        /// These two strings are the allowed values given to MapMeta.
        /// </summary>
        public const string MAP_CIFS = "cifs";
        public const string MAP_NFS = "nfs";

        /// <summary>
        /// The bits for this class's own properties start at bit 4. Bits 0 to 3 are tested in
        /// WriteXml with literals for dn (0x1), rn (0x2), status (4) and the extra properties (8).
        /// </summary>
        private const uint FLD_MASK0_ADMINACTION = (uint)1 << 4;
        private const uint FLD_MASK0_MAP = (uint)1 << 5;
        private const uint FLD_MASK0_MOUNTOPTIONS = (uint)1 << 6;
        private const uint FLD_MASK0_PASSWORD = (uint)1 << 7;
        private const uint FLD_MASK0_REMOTEFILE = (uint)1 << 8;
        private const uint FLD_MASK0_REMOTESHARE = (uint)1 << 9;
        private const uint FLD_MASK0_TOENABLEMAPPING = (uint)1 << 10;
        private const uint FLD_MASK0_USERNAME = (uint)1 << 11;
        /// <summary>
        /// 0xfff covers bits 0 through 11, which is every flag used by this class, and it equals
        /// the 4095 that MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xfff;

        /// <summary>
        /// These fields stay null until the static constructor runs, which happens before any
        /// instance or static member of the type is used.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta MapMeta;
        public static readonly UcsPropertyMeta MountOptionsMeta;
        public static readonly UcsPropertyMeta PasswordMeta;
        public static readonly UcsPropertyMeta RemoteFileMeta;
        public static readonly UcsPropertyMeta RemoteShareMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta ToEnableMappingMeta;
        public static readonly UcsPropertyMeta UsernameMeta;
        public static readonly UcsPropertyMeta VirtualDriveMeta;

        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Holds the metadata of the separate modular variant of this object, copied in the static
        /// constructor.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta;

        /// <summary>
        /// The backing fields are written directly by LoadFromXml, so loading never sets bits in
        /// dirtyMask0; only the public setters do.
        /// </summary>
        private string adminAction;
        /// <summary>
        /// Has no setter, so its value comes only from a childAction attribute read in LoadFromXml.
        /// </summary>
        private string childAction;
        private string map;
        private string mountOptions;
        private string password;
        private string remoteFile;
        private string remoteShare;
        private string toEnableMapping;
        private string username;
        private string virtualDrive;

        /// <summary>
        /// Lists the same three privilege names as the privilege array passed to Meta, in a
        /// different order.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "user", "read-only" };
        #region Properties

        /// <summary>
        /// Sets the value of the adminAction property.
        /// 
        /// The following values are defined for this property.
        /// 
        /// Possible values:
        ///     map,
        ///     unmap.
        /// </summary>
        /// 
        /// <remarks>
        /// Admin action to be performed on the image.
        /// 
        /// 
        /// </remarks>
        public string AdminAction
        {
            get { return this.adminAction; }
            // Setting the value also ORs bit 4 into dirtyMask0, so a later WriteXml with
            // WriteXmlOption.Dirty emits adminAction even if the new value equals the old one.
            set { this.dirtyMask0 |= FLD_MASK0_ADMINACTION; this.adminAction = value; }
        }


        /// <summary>
        /// Child object operation.
        /// 
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }


        /// <summary>
        /// Sets the value of the map property.
        /// 
        /// The following values are defined for this property.
        /// 
        /// Possible values:
        ///     cifs,
        ///     nfs .
        /// </summary>
        /// 
        /// <remarks>
        /// The file on the tftp or nfs share.
        /// 
        /// </remarks>
        public string Map
        {
            get { return this.map; }
            // Marks bit 5; the value is written under the attribute name "map".
            set { this.dirtyMask0 |= FLD_MASK0_MAP; this.map = value; }
        }


        public string MountOptions
        {
            get { return this.mountOptions; }
            set { this.dirtyMask0 |= FLD_MASK0_MOUNTOPTIONS; this.mountOptions = value; }
        }


        public string Password
        {
            get { return this.password; }
            // Marks bit 7; like the other attributes, the password is emitted on any non-Dirty
            // write, and on a Dirty write only once this setter has been called or MarkDirty has
            // run.
            set { this.dirtyMask0 |= FLD_MASK0_PASSWORD; this.password = value; }
        }


        public string RemoteFile
        {
            get { return this.remoteFile; }
            set { this.dirtyMask0 |= FLD_MASK0_REMOTEFILE; this.remoteFile = value; }
        }


        public string RemoteShare
        {
            get { return this.remoteShare; }
            set { this.dirtyMask0 |= FLD_MASK0_REMOTESHARE; this.remoteShare = value; }
        }


        /// <summary>
        /// Sets the value of the toEnableMapping property.
        /// 
        /// The following values are defined for this property.
        /// 
        /// Possible values:
        ///     No, Yes, false, no, true, yes.
        /// </summary>
        /// 
        /// <remarks>
        /// Enable/disable HUU HOST Media on the vDriveHost device.
        /// 
        /// </remarks>
        public string ToEnableMapping
        {
            get { return this.toEnableMapping; }
            // Marks bit 10, even though the value can also arrive unmarked from LoadFromXml.
            set { this.dirtyMask0 |= FLD_MASK0_TOENABLEMAPPING; this.toEnableMapping = value; }
        }


        public string Username
        {
            get { return this.username; }
            set { this.dirtyMask0 |= FLD_MASK0_USERNAME; this.username = value; }
        }


        /// <summary>
        /// Name of an existing media this image is mapped to.
        /// 
        /// </summary>
        public string VirtualDrive
        {
            // Read-only because it is the naming value: it is filled only from the virtualDrive
            // attribute and is the value MakeRn turns into the relative name.
            get { return this.virtualDrive; }
        }
        #endregion

        #region constructor

        /// <summary>
        /// Leaves every field null; values come from the setters or from LoadFromXml.
        /// </summary>
        public StorageFlexFlashVirtualDriveImageMap() : base()
        {
        }
        #endregion

        #region Methods
        public void AddChild(ManagedObject mo)
        {
            // Appends without any check for duplicates or null; children added here are serialized
            // by childWriteXml inside this object's element.
            this.child.Add(mo);
        }

                public override void MarkDirty()
        {
            // Sets all twelve bits (4095 = 0xfff), so a Dirty write then emits every attribute
            // that a Dirty write can emit, including dn, rn, status and the extra properties.
            dirtyMask0 = 4095;
        }

        /// <exclude>
        ///</exclude>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
           // Uses the fixed element name that also appears as the XML name in Meta.
           WriteXml(w, "storageFlexFlashVirtualDriveImageMap", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // With the Dirty option and nothing changed, no element is written at all, not even an
            // empty one, and children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
               return;
            }

            w.WriteStartElement(localName);
            // Each attribute below follows one rule: any option other than Dirty writes it, and
            // Dirty writes it only when its bit is set.
            if (option != (WriteXmlOption.Dirty) || (this.dirtyMask0 & FLD_MASK0_ADMINACTION) != 0)
            {
                w.WriteAttributeString("adminAction", this.adminAction);
            }

            // childAction and virtualDrive have no dirty bits; they are written only with
            // WriteXmlOption.All and are left out for every other option.
            if (option == (WriteXmlOption.All))
            {
               w.WriteAttributeString("childAction", this.childAction);
            }

            // Bit 0x1 is the dn flag defined outside this class.
            if (option != (WriteXmlOption.Dirty) || (this.dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option != (WriteXmlOption.Dirty) || (this.dirtyMask0 & FLD_MASK0_MAP) != 0)
            {
                // The attribute name passed here is the constant's value, "map".
                w.WriteAttributeString(ADMIN_ACTION_MAP, this.map);
            }

            if (option != (WriteXmlOption.Dirty) || (this.dirtyMask0 & FLD_MASK0_MOUNTOPTIONS) != 0)
            {
                w.WriteAttributeString("mountOptions", this.mountOptions);
            }

            if (option != (WriteXmlOption.Dirty) || (this.dirtyMask0 & FLD_MASK0_PASSWORD) != 0)
            {
                w.WriteAttributeString("password", this.password);
            }

            if (option != (WriteXmlOption.Dirty) || (this.dirtyMask0 & FLD_MASK0_REMOTEFILE) != 0)
            {
                w.WriteAttributeString("remoteFile", this.remoteFile);
            }

            if (option != (WriteXmlOption.Dirty) || (this.dirtyMask0 & FLD_MASK0_REMOTESHARE) != 0)
            {
                w.WriteAttributeString("remoteShare", this.remoteShare);
            }

            // Bit 0x2 is the rn flag.
            if (option != (WriteXmlOption.Dirty) || (this.dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            // Bit 4 is the status flag.
            if (option != (WriteXmlOption.Dirty) || (this.dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option != (WriteXmlOption.Dirty) || (this.dirtyMask0 & FLD_MASK0_TOENABLEMAPPING) != 0)
            {
                w.WriteAttributeString("toEnableMapping", this.toEnableMapping);
            }

            if (option != (WriteXmlOption.Dirty) || (this.dirtyMask0 & FLD_MASK0_USERNAME) != 0)
            {
                w.WriteAttributeString("username", this.username);
            }

            if (option == (WriteXmlOption.All))
            {
               w.WriteAttributeString("virtualDrive", this.virtualDrive);
            }

            // Bit 8 controls all extra properties as one group. Keys were stored with a capital
            // first letter by LoadFromXml and are lowered back here, so "Foo" is written as "foo".
            if (option != (WriteXmlOption.Dirty) || (this.dirtyMask0 & 8) != 0)
            {
                foreach (string xtraPropKey in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraPropKey), this.xtraProperty[xtraPropKey]);
                }
            }

            // Children are written before the end tag, so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <exclude>
        ///</exclude>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop because MoveToNextAttribute leaves the reader on
            // an attribute node, where IsEmptyElement reports false. When this is true, the
            // element has no content to read.
            bool containsElements = r.IsEmptyElement;
            this.SetHandle(handle);

            // Each known attribute is copied to its field as a raw string, with no check against
            // the allowed values in the metadata.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminAction":
                            this.adminAction = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case ADMIN_ACTION_MAP:
                            this.map = r.Value;
                            break;
                        case "mountOptions":
                            this.mountOptions = r.Value;
                            break;
                        case "password":
                            this.password = r.Value;
                            break;
                        case "remoteFile":
                            this.remoteFile = r.Value;
                            break;
                        case "remoteShare":
                            this.remoteShare = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "toEnableMapping":
                            this.toEnableMapping = r.Value;
                            break;
                        case "username":
                            this.username = r.Value;
                            break;
                        case "virtualDrive":
                            this.virtualDrive = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // upper-cased, so WriteXml can reproduce them later.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If anything in the switch throws, the attribute is stored as an extra
                    // property instead. This Add can throw again, for example on a repeated key.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element such as one ending in "/>" has no children and no end tag, so
            // reading further would consume nodes that belong to the parent.
            if (containsElements)
            {
                return;
            }

            // Reads sibling nodes until this element's end tag. Each child element is handed to
            // its own object's LoadFromXml, which reads that child's subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // Without a handle, the default ModelType is passed to ClassFactory.
                    ModelType modelType = handle != null ? ((ZalveroHandle)handle).ModelType : default(ModelType);
                    UcsBase childObject = ClassFactory.CreateObject(r.Name, modelType);
                    this.child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }

        /// <exclude>
        ///</exclude>
        public static string MakeRn(string virtualDrive)
        {
            // For a virtual drive named "X" this returns "vdrive-map-X", matching the
            // "vdrive-map-[VirtualDrive]" template in Meta.
            return String.Format("vdrive-map-{0}", virtualDrive);
        }
        #endregion

        /// <exclude>
        ///</exclude>
            static StorageFlexFlashVirtualDriveImageMap()
            {

                // Each property meta records the managed-object property name, the XML attribute
                // name, the type, the access kind and the allowed values; only the unmap and map
                // values are permitted here.
                AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1fe, null, new string[] {ADMIN_ACTION_MAP, ADMIN_ACTION_UNMAP}, new string[] {"0-4294967295"});

                DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {}, new string[] {"0-4294967295"});

                MapMeta = new UcsPropertyMeta("Map", ADMIN_ACTION_MAP, typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1fe, null, new string[] {MAP_CIFS, MAP_NFS}, new string[] {"0-4294967295"});

                MountOptionsMeta = new UcsPropertyMeta("MountOptions", "mountOptions", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 1, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});

                PasswordMeta = new UcsPropertyMeta("Password", "password", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});

                // The pattern accepts 1 to 235 characters drawn from letters, digits, space and
                // the listed punctuation; RemoteShareMeta below uses the same pattern.
                RemoteFileMeta = new UcsPropertyMeta("RemoteFile", "remoteFile", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1fe, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{1,235}", new string[] {}, new string[] {"0-4294967295"});

                RemoteShareMeta = new UcsPropertyMeta("RemoteShare", "remoteShare", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1fe, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{1,235}", new string[] {}, new string[] {"0-4294967295"});

                RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {}, new string[] {"0-4294967295"});

                // The allowed status values include the empty string alongside created, deleted,
                // modified and removed.
                StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

                ToEnableMappingMeta = new UcsPropertyMeta("ToEnableMapping", "toEnableMapping", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {"No", "Yes", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

                UsernameMeta = new UcsPropertyMeta("Username", "username", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});

                // Naming access marks VirtualDrive as the property that identifies the object
                // within its parent, which is why the class exposes it read-only.
                VirtualDriveMeta = new UcsPropertyMeta("VirtualDrive", "virtualDrive", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.Naming, 0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});

                // Ties together the class name, XML element name, rn template, access kind,
                // privileges and all twelve property metas, in the same alphabetical order as the
                // attributes written by WriteXml.
                Meta = new UcsMoMeta("StorageFlexFlashVirtualDriveImageMap", "storageFlexFlashVirtualDriveImageMap", "vdrive-map-[VirtualDrive]", _VersionMeta.Version202c, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { AdminActionMeta, DnMeta, MapMeta, MountOptionsMeta, PasswordMeta, RemoteFileMeta, RemoteShareMeta, RnMeta, StatusMeta, ToEnableMappingMeta, UsernameMeta, VirtualDriveMeta });
                // Reads the modular class's Meta, which runs that class's static initialization if
                // it has not run yet.
                ModularMeta = StorageFlexFlashVirtualDriveImageMapModular.Meta;
            }
    }
}
