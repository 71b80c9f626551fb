/*
 * Declares, as static metadata only, the shape of the CommSavedVMediaMap managed object. Each
 * UcsPropertyMeta field pairs a property name with its camelCase wire name, its type, the
 * _VersionMeta.Version301c tag, an access kind, and its allowed values or pattern. Meta then
 * gathers all twelve of those fields with the object's rn template and role names. The class
 * declares no instance state of its own.
 */
namespace Calranex.Zalvero
{
    using System.Web;
    using Calranex.Ucs.Core;

    /// <summary>
    /// CommSavedVMediaMapModular class
    /// </summary>
    public class CommSavedVMediaMapModular : ZalveroManagedObject
    {
        #region Constructors

        public CommSavedVMediaMapModular()
        {
        }

        #endregion Constructors
        
        /// <summary>
        /// Like every field here, the new modifier hides a same-named static inherited from
        /// ZalveroManagedObject, so code reaching this field through the base type sees the base's
        /// value, not this one. AdminAction is one of only two ReadWrite properties here that carry
        /// a fixed value list; Status is the other.
        /// </summary>
        public new static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", 
             typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {"delete-volume", "remap-volume"}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", 
             typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta DriveTypeMeta = new UcsPropertyMeta("DriveType", "driveType", 
             typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cd", "floppy"}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta MapMeta = new UcsPropertyMeta("Map", "map", 
             typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cifs", "nfs", "www"}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta MountOptionsMeta = new UcsPropertyMeta("MountOptions", "mountOptions", 
             typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 1, 248, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta PasswordMeta = new UcsPropertyMeta("Password", "password", 
             typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern admits 1 to 235 characters drawn from letters, digits, space and the listed
        /// punctuation. A value such as /images/boot.iso matches, while one holding a quote or a
        /// backslash does not. RemoteShare repeats the same pattern.
        /// </summary>
        public new static readonly UcsPropertyMeta RemoteFileMeta = new UcsPropertyMeta("RemoteFile", "remoteFile", 
             typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{1,235}", new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta RemoteShareMeta = new UcsPropertyMeta("RemoteShare", "remoteShare", 
             typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{1,235}", new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", 
             typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", 
             typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta UsernameMeta = new UcsPropertyMeta("Username", "username", 
             typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// VolumeName is the one Naming property. Its pattern allows 1 to 47 letters, digits,
        /// hyphens, dots, colons or underscores, and that bounds what can appear in the rn: a
        /// VolumeName of iso-1 yields saved-vmmap-iso-1.
        /// </summary>
        public new static readonly UcsPropertyMeta VolumeNameMeta = new UcsPropertyMeta("VolumeName", "volumeName", 
             typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,47}", new string[] {}, new string[] {"0-4294967295"});


        #region Meta

        /// <summary>
        /// Static readonly fields initialize in textual order, so Meta must stay below the property
        /// fields it lists, or its array would capture nulls.
        /// </summary>
        public new static readonly UcsMoMeta Meta = new UcsMoMeta("CommSavedVMediaMap", "commSavedVMediaMap", "saved-vmmap-[VolumeName]", _VersionMeta.Version301c, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {AdminActionMeta, DnMeta, DriveTypeMeta, MapMeta, MountOptionsMeta, PasswordMeta, RemoteFileMeta, RemoteShareMeta, RnMeta, StatusMeta, UsernameMeta, VolumeNameMeta})
        {
            
        };

        #endregion Meta
    }
}
