using System;
using System.Linq;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    /// <summary>This class represents the commSavedVMediaMap managed object and the constants used by its properties.</summary>
    public class CommSavedVMediaMap : ZalveroManagedObject
    {
        /// <summary>
        ///This constant holds a value for attribute AdminAction of class CommSavedVMediaMap.
        /// </summary>
        public const string ADMIN_ACTION_DELETE_VOLUME = "delete-volume";

        /// <summary>
        ///This constant holds a value for attribute AdminAction of class CommSavedVMediaMap.
        /// </summary>
        public const string ADMIN_ACTION_REMAP_VOLUME = "remap-volume";

        /// <summary>
        ///This constant holds a value for attribute DriveType of class CommSavedVMediaMap.
        /// </summary>
        public const string DRIVE_TYPE_CD = "cd";

        /// <summary>
        ///This constant holds a value for attribute DriveType of class CommSavedVMediaMap.
        /// </summary>
        public const string DRIVE_TYPE_FLOPPY = "floppy";

        /// <summary>
        ///This constant holds a value for attribute Map of class CommSavedVMediaMap.
        /// </summary>
        public const string MAP_CIFS = "cifs";

        /// <summary>
        ///This constant holds a value for attribute Map of class CommSavedVMediaMap.
        /// </summary>
        public const string MAP_NFS = "nfs";

        /// <summary>
        ///This constant holds a value for attribute Map of class CommSavedVMediaMap.
        /// </summary>
        public const string MAP_WWW = "www";

        /// <summary>Bitmask for the AdminAction field.</summary>
        const uint FLD_MASK0_ADMINACTION = 1 << 4;

        /// <summary>Bitmask for the VolumeName field.</summary>
        const uint FLD_MASK0_VOLUMENAME = 1 << 5;

        /// <summary>Bitmask for all writable fields.</summary>
        const uint FLD_MASK0 = 0x3f;



        /// <summary>The property metadata for the Admin Action field.</summary>
        public static readonly UcsPropertyMeta AdminActionMeta;

        /// <summary>The property metadata for the Dn field.</summary>
        public static readonly UcsPropertyMeta DnMeta;

        /// <summary>The property metadata for the Drive Type field.</summary>
        public static readonly UcsPropertyMeta DriveTypeMeta;

        /// <summary>The property metadata for the Map field.</summary>
        public static readonly UcsPropertyMeta MapMeta;

        /// <summary>The property metadata for the Mount Options field.</summary>
        public static readonly UcsPropertyMeta MountOptionsMeta;

        /// <summary>The property metadata for the Password field.</summary>
        public static readonly UcsPropertyMeta PasswordMeta;

        /// <summary>The property metadata for the Remote File field.</summary>
        public static readonly UcsPropertyMeta RemoteFileMeta;

        /// <summary>The property metadata for the Remote Share field.</summary>
        public static readonly UcsPropertyMeta RemoteShareMeta;

        /// <summary>The property metadata for the Rn field.</summary>
        public static readonly UcsPropertyMeta RnMeta;

        /// <summary>The property metadata for the Status field.</summary>
        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>The property metadata for the Username field.</summary>
        public static readonly UcsPropertyMeta UsernameMeta;

        /// <summary>The property metadata for the Volume Name field.</summary>
        public static readonly UcsPropertyMeta VolumeNameMeta;

        /// <summary>The class metadata for this managed object.</summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>The class metadata for this modular managed object.</summary>
        public static readonly UcsMoMeta ModularMeta;

        /// <summary>The current value for property AdminAction.</summary>
        private string adminAction;

        /// <summary>
        /// This field holds whatever LoadFromXml read; nothing else assigns it.
        /// </summary>
        private string childAction;

        /// <summary>The current value for property DriveType.</summary>
        private string driveType;

        /// <summary>The current value for property Map.</summary>
        private string map;

        /// <summary>The current value for property MountOptions.</summary>
        private string mountOptions;

        /// <summary>The current value for property Password.</summary>
        private string password;

        /// <summary>The current value for property RemoteFile.</summary>
        private string remoteFile;

        /// <summary>The current value for property RemoteShare.</summary>
        private string remoteShare;

        /// <summary>The current value for property Username.</summary>
        private string username;

        /// <summary>The current value for property VolumeName.</summary>
        private string volumeName;
    ///<summary>Privileges that give access to this managed object.</summary>
        public static string[] AccessPrivilege = new string[]
            {
                "admin",
                "user",
                "read-only"
            };
    #region Constructors

        /// <summary>
        /// Every property meta must be built before Meta, because Meta's array reads these static
        /// fields. Moving Meta earlier would fill that array with nulls.
        /// </summary>
        static CommSavedVMediaMap()
        {
            // AdminAction accepts only the two ADMIN_ACTION_ constants. It is one of only two
            // properties here with a setter.
            AdminActionMeta = new UcsPropertyMeta(
                    "AdminAction", 
                    "adminAction", 
                    typeof(string), 
                    _VersionMeta.Version301c, 
                    UcsPropertyMeta.AccessType.ReadWrite, 
                    0, 
                    0x1fe, 
                    null, 
                    new string[]
                    {
                        ADMIN_ACTION_DELETE_VOLUME, 
                        ADMIN_ACTION_REMAP_VOLUME
                    },
                    new string[]
                    {
                        "0-4294967295"
                    }
            );
            // Dn is ReadWrite; in dirty writes it is tracked by bit 0x1.
            DnMeta = new UcsPropertyMeta(
                    "Dn", 
                    "dn", 
                    typeof(string), 
                    _VersionMeta.Version301c, 
                    UcsPropertyMeta.AccessType.ReadWrite, 
                    0, 
                    0xff, 
                    null, 
                    new string[]
                    {
                    },
                    new string[]
                    {
                        "0-4294967295"
                    }
            );
            // DriveType and the other ReadOnly metas have no setter in this class; their values
            // arrive only through LoadFromXml.
            DriveTypeMeta = new UcsPropertyMeta(
                    "DriveType", 
                    "driveType", 
                    typeof(string), 
                    _VersionMeta.Version301c, 
                    UcsPropertyMeta.AccessType.ReadOnly, 
                    null, 
                    null, 
                    null, 
                    new string[]
                    {
                        DRIVE_TYPE_CD, 
                        DRIVE_TYPE_FLOPPY
                    },
                    new string[]
                    {
                        "0-4294967295"
                    }
            );
            MapMeta = new UcsPropertyMeta(
                    "Map", 
                    "map", 
                    typeof(string), 
                    _VersionMeta.Version301c, 
                    UcsPropertyMeta.AccessType.ReadOnly, 
                    null, 
                    null, 
                    null, 
                    new string[]
                    {
                        MAP_CIFS, 
                        MAP_NFS, 
                        MAP_WWW
                    },
                    new string[]
                    {
                        "0-4294967295"
                    }
            );
            MountOptionsMeta = new UcsPropertyMeta(
                    "MountOptions", 
                    "mountOptions", 
                    typeof(string), 
                    _VersionMeta.Version301c, 
                    UcsPropertyMeta.AccessType.ReadOnly, 
                    1, 
                    0xf8, 
                    null, 
                    new string[]
                    {
                    },
                    new string[]
                    {
                        "0-4294967295"
                    }
            );
            PasswordMeta = new UcsPropertyMeta(
                    "Password", 
                    "password", 
                    typeof(string), 
                    _VersionMeta.Version301c, 
                    UcsPropertyMeta.AccessType.ReadOnly, 
                    null, 
                    null, 
                    null, 
                    new string[]
                    {
                    },
                    new string[]
                    {
                        "0-4294967295"
                    }
            );
            // RemoteFile allows 1 to 235 characters: letters, digits, space and the listed
            // punctuation. It excludes " ' < = > \ ^ and backquote.
            RemoteFileMeta = new UcsPropertyMeta(
                    "RemoteFile", 
                    "remoteFile", 
                    typeof(string), 
                    _VersionMeta.Version301c, 
                    UcsPropertyMeta.AccessType.ReadOnly, 
                    null, 
                    null, 
                    @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{1,235}", 
                    new string[]
                    {
                    },
                    new string[]
                    {
                        "0-4294967295"
                    }
            );
            // RemoteShare uses the same character set and the same 1 to 235 length as RemoteFile.
            RemoteShareMeta = new UcsPropertyMeta(
                    "RemoteShare", 
                    "remoteShare", 
                    typeof(string), 
                    _VersionMeta.Version301c, 
                    UcsPropertyMeta.AccessType.ReadOnly, 
                    null, 
                    null, 
                    @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{1,235}", 
                    new string[]
                    {
                    },
                    new string[]
                    {
                        "0-4294967295"
                    }
            );
            // Rn is ReadWrite; in dirty writes it is tracked by bit 0x2.
            RnMeta = new UcsPropertyMeta(
                    "Rn", 
                    "rn", 
                    typeof(string), 
                    _VersionMeta.Version301c, 
                    UcsPropertyMeta.AccessType.ReadWrite, 
                    0, 
                    0xff, 
                    null, 
                    new string[]
                    {
                    },
                    new string[]
                    {
                        "0-4294967295"
                    }
            );
            // Status is listed as ReadWrite but has no setter here; in dirty writes it is tracked
            // by bit 0x4.
            StatusMeta = new UcsPropertyMeta(
                    "Status", 
                    "status", 
                    typeof(string), 
                    _VersionMeta.Version301c, 
                    UcsPropertyMeta.AccessType.ReadWrite, 
                    null, 
                    null, 
                    null, 
                    new string[]
                    {
                        "",
                        "created",
                        "deleted",
                        "modified",
                        "removed"
                    },
                    new string[]
                    {
                        "0-4294967295"
                    }
            );
            UsernameMeta = new UcsPropertyMeta(
                    "Username", 
                    "username", 
                    typeof(string), 
                    _VersionMeta.Version301c, 
                    UcsPropertyMeta.AccessType.ReadOnly, 
                    null, 
                    null, 
                    null, 
                    new string[]
                    {
                    },
                    new string[]
                    {
                        "0-4294967295"
                    }
            );
            // VolumeName allows 1 to 47 characters, drawn only from letters, digits, hyphen, dot,
            // colon and underscore; no spaces. Being the Naming property, it forms the rn.
            VolumeNameMeta = new UcsPropertyMeta(
                    "VolumeName", 
                    "volumeName", 
                    typeof(string), 
                    _VersionMeta.Version301c, 
                    UcsPropertyMeta.AccessType.Naming, 
                    null, 
                    null, 
                    @"[\-\.:_a-zA-Z0-9]{1,47}", 
                    new string[]
                    {
                    },
                    new string[]
                    {
                        "0-4294967295"
                    }
            );
            // The rn pattern substitutes VolumeName, the property marked Naming. The privilege
            // list matches AccessPrivilege in a different order.
            Meta = new UcsMoMeta(
                "CommSavedVMediaMap", 
                "commSavedVMediaMap", 
                "saved-vmmap-[VolumeName]", 
                _VersionMeta.Version301c, 
                UcsMoMeta.AccessType.ReadWrite, 
                new string[]
                {
                },
                new string[]
                {
                    "admin",
                    "read-only",
                    "user"
                },
                new UcsPropertyMeta[]
                {
                    AdminActionMeta,
                    DnMeta,
                    DriveTypeMeta,
                    MapMeta,
                    MountOptionsMeta,
                    PasswordMeta,
                    RemoteFileMeta,
                    RemoteShareMeta,
                    RnMeta,
                    StatusMeta,
                    UsernameMeta,
                    VolumeNameMeta
                }
            );
            // ModularMeta is taken from the modular class's Meta, which is initialized at this
            // point if it was not already.
            ModularMeta = CommSavedVMediaMapModular.Meta;
        }
        /// <summary>
        /// Every field starts null until it is loaded or set.
        /// </summary>
        public CommSavedVMediaMap()
            : base()
        {}
        #endregion

        #region Properties

#region Property Getters and Setters

        ///<summary>
        ///This property represents the Admin Action field.[Required Parameter]
        ///Defined Constants:
        ///     ADMIN_ACTION_DELETE_VOLUME
        ///     ADMIN_ACTION_REMAP_VOLUME
        /// </summary>

        public string AdminAction
        {
            get
            {
                return this.adminAction;
            }
            set
            {
                // The setter marks the field dirty even when the value is unchanged, so the next
                // Dirty write sends it.
                this.dirtyMask0 |= CommSavedVMediaMap.FLD_MASK0_ADMINACTION;
                this.adminAction = value;
            }
        }


        /// <summary>
        /// ChildAction is set only by LoadFromXml and written only under All.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        ///<summary>
        ///This property represents the Drive Type of VMedia mapping.[Required Parameter][Immutable Parameter]
        ///Defined Constants:
        ///     DRIVE_TYPE_CD
        ///     DRIVE_TYPE_FLOPPY
        /// </summary>

        public string DriveType
        {
            get
            {
                return this.driveType;
            }
        }

        ///<summary>
        ///This property represents the Share Map type.[Required Parameter][Immutable Parameter]
        ///Share Type can be:
        ///1. cifs
        ///2. nfs
        ///3. www
        /// Defined Constants:
        ///     MAP_CIFS
        ///     MAP_NFS
        ///     MAP_WWW
        /// </summary>

        public string Map
        {
            get
            {
                return this.map;
            }
        }

        ///<summary>
        ///This property represents the Additional Share mount options for NFS/CIFS.The individual options should be separated by comma.
        ///Example&Colon; For NFS mount options would be ro,soft
        ///For CIFS mount options would be ro,nointr,rsize&Equal_Sign;32768 [Optional Parameter][Immutable Parameter]
        /// </summary>

        public string MountOptions
        {
            get
            {
                return this.mountOptions;
            }
        }

        ///<summary>
        ///This property represents the Share Password for CIFS.This field is an write&Hyphen_Minus_Operator; only field.
        /// For cifs share&comma_operator; Password is optional.
        ///For all other share type&comma_operator; Password should not be set. [Sensitive Parameter]
        /// </summary>

        public string Password
        {
            get
            {
                return this.password;
            }
        }

        ///<summary>
        ///This property represents the Image file name to be download from remote share.
        /// [Required Parameter][Immutable Parameter]
        /// </summary>

        public string RemoteFile
        {
            get
            {
                return this.remoteFile;
            }
        }

        ///<summary>
        ///This property represents the Share Name where Image file is located eg\: host&Colon;path.
        ///For NFS share ex: IP Address&Colon;/mount_full_path/
        ///For CIFS share ex: hostname_or_ip_addr/share_name. [Required Parameter][Immutable Parameter]
        /// </summary>

        public string RemoteShare
        {
            get
            {
                return this.remoteShare;
            }
        }

        ///<summary>
        ///This property represents the Username for Share.This field is an write&Hyphen_Minus_Operator; only field.
        /// For cifs share&comma_operator; username is optional.
        ///For all other share type&comma_operator; username should be not set. [Optional Parameter][Sensitive Parameter]
        /// </summary>

        public string Username
        {
            get
            {
                return this.username;
            }
        }

        ///<summary>
        ///This property represents the Volume Name of the mapping.It can only contain alphanumeric characters.
        /// Space or any other special character is not allowed. Example&Colon; test_volume_123. [Required Parameter]
        /// </summary>

        public string VolumeName
        {
            get
            {
                return this.volumeName;
            }
            set
            {
                // This marks VolumeName dirty even if unchanged. It does not touch rn, so a name
                // set here and the rn built by MakeRn are kept in step only by the caller.
                this.dirtyMask0 |= CommSavedVMediaMap.FLD_MASK0_VOLUMENAME;
                this.volumeName = value;
            }
        }

#endregion

        /// <summary>This method marks all properties in this class as dirty.</summary>
        public override void MarkDirty()
        {
            // This sets all six tracked bits: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra attributes,
            // 0x10 adminAction and 0x20 volumeName, which OR to 0x3f. DriveType, Map,
            // MountOptions, Password, RemoteFile, RemoteShare, Username and childAction have no
            // bit, so even after this a Dirty write leaves them out.
            this.dirtyMask0 = FLD_MASK0;
        }

        #endregion

        #region ManagedObject Implementation
        #region Add Children

        /// <summary>This method adds a child ManagedObject to the list of children.</summary>
        /// <param name="mo">Child ManagedObject to be added.</param>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }
        #endregion // Add Children

        #region Serialization Service
        /// <summary>This method generates XML for this managed object. Null generates the full XML. Dirty WriteXml only write property marked dirty.</summary>
        /// <param name="w"> The XmlWriter to which the object is to be written.</param>
        /// <param name="option">The value WriteXmlOption.AllConfig instructs the object to write attributes and children which are marked not transient.
        /// The value WriteXmlOption.Dirty instructs the object to write attributes marked dirty.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The tag written here matches the XML name given to Meta.
            this.WriteXml(w, "commSavedVMediaMap", option);
        }
        /// <summary>This method generates XML for this managed object.</summary>
        /// <param name="w"> The XmlWriter to which the object is to be written.</param>
        /// <param name="localName"> The value of localName overrides the XML tag name to be generated when the method is called.</param>
        /// <param name="option">The value WriteXmlOption.AllConfig instructs the object to write attributes and children which are marked not transient.
        /// The value WriteXmlOption.Dirty instructs the object to write attributes marked dirty.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object whose IsDirty is false writes nothing at all, not even an
            // empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Under Dirty an attribute goes out only if its bit is set; under any other option it
            // is always written.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & CommSavedVMediaMap.FLD_MASK0_ADMINACTION) != 0))
                w.WriteAttributeString("adminAction", this.adminAction);
            // childAction and the read-only fields after it are written only under All. They have
            // no dirty bit, so Dirty and any other option never send them.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            // 0x1 is the dn bit; no setter in this class sets it.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x1) != 0))
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("driveType", this.driveType);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("map", this.map);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mountOptions", this.mountOptions);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("password", this.password);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("remoteFile", this.remoteFile);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("remoteShare", this.remoteShare);
            // 0x2 is the rn bit; no setter in this class sets it.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x2) != 0))
                w.WriteAttributeString("rn", this.rn);
            // 0x4 is the status bit; no setter in this class sets it.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x4) != 0))
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("username", this.username);
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & CommSavedVMediaMap.FLD_MASK0_VOLUMENAME) != 0))
                w.WriteAttributeString("volumeName", this.volumeName);
            // Bit 0x8 covers every extra attribute as one group, so they are written all together
            // or not at all.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x8) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    // Load stores extra keys with the first letter upper-cased, and this lowers it
                    // again. For example, an attribute "fooBar" is kept as "FooBar" and written
                    // back as "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, so this call must come before
            // WriteEndElement.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion // Serialization Service

        #region Deserialization Service
        /// <summary>This method populates this managed object from XML.</summary>
        /// <param name="reader">The XmlReader from which the object is to be populated.</param>
        /// <param name="handle">Handle of the UCS system. This handle is not the same as that passed to REST API.</param>
        public override void LoadFromXml(XmlReader reader, BaseHandle handle=null)
        {
            // IsEmptyElement has to be read while the reader is still on the element itself. Once
            // MoveToNextAttribute moves it onto an attribute, the property no longer describes the
            // element. A self-closing tag would then fall into the child loop and read on into the
            // nodes that follow this element.
            bool empty = reader.IsEmptyElement;
            this.SetHandle(handle);
            while (reader.MoveToNextAttribute())
            {
                try
                {
                    switch (reader.Name)
                    {
                        case "adminAction":
                            // Loaded values go straight into the fields and bypass the setters, so
                            // loading leaves the dirty bits as they were.
                            this.adminAction = reader.Value;
                            break;
                        case "childAction":
                            this.childAction = reader.Value;
                            break;
                        case "dn":
                            this.dn = reader.Value;
                            break;
                        case "driveType":
                            this.driveType = reader.Value;
                            break;
                        case "map":
                            this.map = reader.Value;
                            break;
                        case "mountOptions":
                            this.mountOptions = reader.Value;
                            break;
                        case "password":
                            this.password = reader.Value;
                            break;
                        case "remoteFile":
                            this.remoteFile = reader.Value;
                            break;
                        case "remoteShare":
                            this.remoteShare = reader.Value;
                            break;
                        case "rn":
                            this.rn = reader.Value;
                            break;
                        case "status":
                            this.status = reader.Value;
                            break;
                        case "username":
                            this.username = reader.Value;
                            break;
                        case "volumeName":
                            this.volumeName = reader.Value;
                            break;

                        default:
                            // An attribute not listed above is kept as an extra property. WriteXml
                            // writes it back unless the option is Dirty and bit 0x8 is clear.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                            break;
                    }
                }
                catch
                {
                    // If handling an attribute throws, the attribute is kept as an extra property
                    // instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                }
            }
            // A self-closing element has no children or end tag, so reading further would leave
            // this element.
            if (empty) return;
            // This loop reads until an EndElement. Each child's LoadFromXml is expected to consume
            // through its own end tag, as this method does, so the EndElement seen here closes
            // this element. Text and other node types are skipped.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.EndElement)
                    return;
                else if (reader.NodeType == XmlNodeType.Element)
                {
                    // Without a handle the factory gets ModelType.ImcmodelTypeNone. With one, the
                    // handle must be a ZalveroHandle or the cast throws.
                    UcsBase ch1 = ClassFactory.CreateObject(reader.Name,
                                            (handle != null) ? ((ZalveroHandle) handle).ModelType : ModelType.ImcmodelTypeNone);
                    // The child is added before it is populated, so an exception while loading it
                    // leaves that child in the list.
                    this.child.Add(ch1);
                    ch1.LoadFromXml(reader, handle);
                }
            }
        }
        #endregion // Deserialization Service
        #endregion // ManagedObject Implementation

        ///<summary>
        /// The function creates the Rn of this class from its naming property.
        ///</summary>
        ///<returns>
        /// The function returns the Rn of this managed object.
        ///</returns>
        public static string MakeRn(string volumeName)
        {
            // The result follows the "saved-vmmap-[VolumeName]" naming pattern in Meta. For
            // example, "test_volume_123" gives "saved-vmmap-test_volume_123".
            return string.Format("saved-vmmap-{0}", volumeName);
        }

    }
}
