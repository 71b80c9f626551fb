/*
 * Holds one virtual-media mapping as a set of string fields that round-trip through XML.
 * LoadFromXml fills the fields from element attributes and builds any nested child elements, and
 * WriteXml emits them back either in full or only where a dirty bit is set. Public setters OR a
 * per-field bit into dirtyMask0, and MarkDirty sets all twelve bits; loading assigns fields
 * directly and sets no bits. The static constructor builds per-property metadata and the
 * class-level Meta, whose naming pattern MakeRn reproduces. Attributes the parser does not
 * recognise are kept in xtraProperty and written back out.
 */
using System;
using System.Collections.Generic;
using Calranex.Ucs.Core;

using System.Xml;

namespace Calranex.Zalvero
{

    public class CommVMediaMap : ZalveroManagedObject
    {
        /// <summary>
        /// Sets bits 0x1 through 0x800: dn (0x1), rn (0x2), status (0x4), extra properties (0x8)
        /// and the eight FLD_MASK0_ fields. A following Dirty-mode WriteXml then emits every
        /// attribute except childAction, driveType and mappingStatus, which have no bit.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 0xFFF;
        }

        public const string ADMIN_ACTION_SAVE_UNMAPPED_VOLUME = "save-unmapped-volume";
        public const string DRIVE_TYPE_CD = "cd";
        public const string DRIVE_TYPE_FLOPPY = "floppy";
        public const string MAP_CIFS = "cifs";
        public const string MAP_NFS = "nfs";
        public const string MAP_WWW = "www";
        /// <summary>
        /// One metadata entry per property, filled once by the static constructor and gathered into
        /// Meta; ChildAction has no entry.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta DriveTypeMeta;
        public static readonly UcsPropertyMeta MapMeta;
        public static readonly UcsPropertyMeta MappingStatusMeta;
        public static readonly UcsPropertyMeta MountOptionsMeta;
        public static readonly UcsPropertyMeta PasswordMeta;
        public static readonly UcsPropertyMeta RemoteFileMeta;
        public static readonly UcsPropertyMeta RemoteShareMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta UsernameMeta;
        public static readonly UcsPropertyMeta VolumeNameMeta;

        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        /// <summary>
        /// Public, static and not readonly, so any caller can replace or edit this array for all
        /// instances.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "user", "read-only"};

        #region Property Methods

        #region Admin Action

        private string adminAction;

        /// <summary>
        /// Field bits start at 0x10 because WriteXml tests 0x1, 0x2, 0x4 and 0x8 for dn, rn, status
        /// and the extra properties; every bit must stay distinct or two attributes would be
        /// emitted together.
        /// </summary>
        private const uint FLD_MASK0_ADMINACTION = 0x10u;

        public string AdminAction
        {
            // The bit is set even when the new value equals the old one, and it is what makes a
            // Dirty-mode WriteXml include adminAction.
            set
            {
                dirtyMask0 |= FLD_MASK0_ADMINACTION;
                adminAction = value;
            }
            get
            {
                return adminAction;
            }
        }

        #endregion

        #region Child Action

        /// <summary>
        /// Has no setter and no metadata entry; it is filled only by LoadFromXml and written only
        /// when the option is All.
        /// </summary>
        private string childAction;

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        #endregion

        #region Drive Type

        private string driveType;

        /// <summary>
        /// Read-only: DriveTypeMeta allows cd or floppy, the value is assigned only by LoadFromXml,
        /// and WriteXml emits it only under All.
        /// </summary>
        public string DriveType
        {
            get
            {
                return driveType;
            }
        }

        #endregion

        #region Map

        public string Map
        {
            set
            {
                // Same pattern as every writable property here: mark the bit first, then store, so
                // the value travels in the next Dirty-mode write.
                dirtyMask0 |= FLD_MASK0_MAP;
                map = value;
            }
            get
            {
                return map;
            }
        }

        private string map;

        private const uint FLD_MASK0_MAP = 0x20u;

        #endregion

        #region Mapping Status

        /// <summary>
        /// Filled only from XML and emitted only under All; no setter and no dirty bit exist for
        /// it.
        /// </summary>
        private string mappingStatus;

        public string MappingStatus
        {
            get
            {
                return mappingStatus;
            }
        }

        #endregion

        #region Mount Options

        public string MountOptions
        {
            set
            {
                dirtyMask0 |= FLD_MASK0_MOUNTOPTIONS;
                mountOptions = value;
            }
            get
            {
                return mountOptions;
            }
        }

        private string mountOptions;

        private const uint FLD_MASK0_MOUNTOPTIONS = 0x40u;

        #endregion

        #region Password

        /// <summary>
        /// Stored and returned exactly as given; WriteXml emits it under the same rules as the
        /// other writable attributes.
        /// </summary>
        public string Password
        {
            set
            {
                dirtyMask0 |= FLD_MASK0_PASSWORD;
                password = value;
            }
            get
            {
                return password;
            }
        }

        private string password;

        private const uint FLD_MASK0_PASSWORD = 0x80u;

        #endregion

        #region Remote File

        public string RemoteFile
        {
            set
            {
                dirtyMask0 |= FLD_MASK0_REMOTEFILE;
                remoteFile = value;
            }
            get
            {
                return remoteFile;
            }
        }

        private string remoteFile;

        private const uint FLD_MASK0_REMOTEFILE = 0x100u;

        #endregion

        #region Remote Share

        public string RemoteShare
        {
            set
            {
                dirtyMask0 |= FLD_MASK0_REMOTESHARE;
                remoteShare = value;
            }
            get
            {
                return remoteShare;
            }
        }

        private string remoteShare;

        private const uint FLD_MASK0_REMOTESHARE = 0x200u;

        #endregion

        #region Username

        public string Username
        {
            set
            {
                dirtyMask0 |= FLD_MASK0_USERNAME;
                username = value;
            }
            get
            {
                return username;
            }
        }

        private string username;

        private const uint FLD_MASK0_USERNAME = 0x400u;

        #endregion

        #region Volume Name

        public string VolumeName
        {
            set
            {
                dirtyMask0 |= FLD_MASK0_VOLUMENAME;
                volumeName = value;
            }
            get
            {
                return volumeName;
            }
        }

        private string volumeName;

        private const uint FLD_MASK0_VOLUMENAME = 0x800u;

        #endregion
        #endregion

        #region Constructors

        public CommVMediaMap() : base()
        {
        }

        private const uint FLD_MASK0 = 0x0fff;

        /// <summary>
        /// Runs once before first use of the type; Meta must be built after the property metas
        /// because it takes them by reference in its array.
        /// </summary>
        static CommVMediaMap()
        {
            // AdminActionMeta's allowed-value list holds only save-unmapped-volume,
            // DriveTypeMeta's holds cd and floppy, and MapMeta's holds cifs, nfs and www, all
            // taken from the constants above.
            AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] { ADMIN_ACTION_SAVE_UNMAPPED_VOLUME }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] {  }, new string[] { "0-4294967295" });
            DriveTypeMeta = new UcsPropertyMeta("DriveType", "driveType", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { DRIVE_TYPE_CD, DRIVE_TYPE_FLOPPY }, new string[] { "0-4294967295" });
            MapMeta = new UcsPropertyMeta("Map", "map", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { MAP_CIFS, MAP_NFS, MAP_WWW }, new string[] { "0-4294967295" });
            MappingStatusMeta = new UcsPropertyMeta("MappingStatus", "mappingStatus", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            MountOptionsMeta = new UcsPropertyMeta("MountOptions", "mountOptions", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x1, 0xf8, null, new string[] {  }, new string[] { "0-4294967295" });
            PasswordMeta = new UcsPropertyMeta("Password", "password", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            // RemoteFile and RemoteShare share one pattern: 1 to 235 characters drawn from
            // letters, digits, space and the listed punctuation.
            RemoteFileMeta = new UcsPropertyMeta("RemoteFile", "remoteFile", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{1,235}", new string[] {  }, new string[] { "0-4294967295" });
            RemoteShareMeta = new UcsPropertyMeta("RemoteShare", "remoteShare", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{1,235}", new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] {  }, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
            UsernameMeta = new UcsPropertyMeta("Username", "username", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            // VolumeName is the naming property that fills "vmmap-[VolumeName]"; its pattern
            // allows 1 to 47 letters, digits, '-', '.', ':' or '_'.
            VolumeNameMeta = new UcsPropertyMeta("VolumeName", "volumeName", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,47}", new string[] {  }, new string[] { "0-4294967295" });


            // The XML name "commVMediaMap" matches the element name WriteXml uses, and the 13
            // property metas listed are every property except ChildAction.
            Meta = new UcsMoMeta("CommVMediaMap", "commVMediaMap", "vmmap-[VolumeName]", _VersionMeta.Version151f, UcsMoMeta.AccessType.Write, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { AdminActionMeta, DnMeta, DriveTypeMeta, MapMeta, MappingStatusMeta, MountOptionsMeta, PasswordMeta, RemoteFileMeta, RemoteShareMeta, RnMeta, StatusMeta, UsernameMeta, VolumeNameMeta });
            // Reading CommVMediaMapModular.Meta here triggers that class's static initialisation
            // during this one.
            ModularMeta = CommVMediaMapModular.Meta;
        }

        #endregion

        #region Methods




        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase, and nothing stops the same
        /// object from being added twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the element name "commVMediaMap", so both overloads share one body.
            WriteXml(w, "commVMediaMap", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode writes nothing at all, not even an empty element, and
            // its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Writable fields are written under every option except Dirty; in Dirty mode each
            // needs its own bit, so setting only Map then writing Dirty yields just the map
            // attribute.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_ADMINACTION))
            {
                w.WriteAttributeString("adminAction", adminAction);
            }
            // Read-only fields such as childAction are written only under All, so any other
            // non-Dirty option leaves them out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // dn, rn and status use bits 0x1, 0x2 and 0x4 directly, since this class declares no
            // FLD_MASK0_ constants for them.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x1u))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("driveType", driveType);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_MAP))
            {
                w.WriteAttributeString("map", map);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mappingStatus", mappingStatus);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_MOUNTOPTIONS))
            {
                w.WriteAttributeString("mountOptions", mountOptions);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_PASSWORD))
            {
                w.WriteAttributeString("password", password);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_REMOTEFILE))
            {
                w.WriteAttributeString("remoteFile", remoteFile);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_REMOTESHARE))
            {
                w.WriteAttributeString("remoteShare", remoteShare);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x2u))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x4u))
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_USERNAME))
            {
                w.WriteAttributeString("username", username);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_VOLUMENAME))
            {
                w.WriteAttributeString("volumeName", volumeName);
            }
            // All extra properties share bit 0x8 and are written together; each key has its first
            // letter lowered, reversing the raising done on load, so "fooBar" is stored as
            // "FooBar" and written as "fooBar".
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x8u)))
            {
                foreach (KeyValuePair<string, string> entry in xtraProperty)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(entry.Key), entry.Value);
                }
            }
            // Children go inside this element, so they must be written before the end tag.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node this property no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so a freshly loaded
            // object carries no new dirty bits from these values.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminAction":
                            adminAction = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "driveType":
                            driveType = r.Value;
                            break;
                        case "map":
                            map = r.Value;
                            break;
                        case "mappingStatus":
                            mappingStatus = r.Value;
                            break;
                        case "mountOptions":
                            mountOptions = r.Value;
                            break;
                        case "password":
                            password = r.Value;
                            break;
                        case "remoteFile":
                            remoteFile = r.Value;
                            break;
                        case "remoteShare":
                            remoteShare = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "username":
                            username = r.Value;
                            break;
                        case "volumeName":
                            volumeName = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept with their first letter raised, so
                            // WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception while handling one attribute diverts that attribute into
                    // xtraProperty and parsing continues with the next one.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's following nodes.
            if (isEmpty)
            {
                return;
            }

            // Returns at the first end tag reached; this works because each child's LoadFromXml,
            // built the same way, consumes its own subtree through its end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Without a handle the child is built for the Zalvero model type. With a handle it
                    // uses that handle's model type, so child classes match the connection.
                    UcsBase child_ = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.Zalvero);
                    child.Add(child_);
                    child_.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string volumeName)
        {
            // Builds the relative name from Meta's pattern without checking VolumeNameMeta's
            // pattern, so volumeName "iso1" gives "vmmap-iso1" and null gives "vmmap-".
            return string.Format("vmmap-{0}", volumeName);
        }
        #endregion
    }
}
