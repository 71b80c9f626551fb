/*
 * Declares the metadata for the commVMediaMap managed object: thirteen static property descriptors
 * and a class descriptor, built once in the static constructor and combined at the end into the
 * class descriptor's property array. VolumeName is the one naming property, and its name appears
 * in brackets inside the class descriptor's rn text. RemoteFile, RemoteShare and VolumeName carry
 * regular-expression patterns; the others carry length bounds, listed values or neither.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Calranex.Ucs.Core;


using System.Xml.Serialization;

namespace Calranex.Zalvero
{
    public class CommVMediaMapModular : ZalveroManagedObject
    {
        #region Managed Object Meta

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
        #endregion 

        /// <summary>
        /// The order of assignment matters only for Meta, which must come last so that its array
        /// sees every property meta already set.
        /// </summary>
        static CommVMediaMapModular() {
            // AdminAction is tagged Version301c, unlike the rest of the class, and lists a single
            // allowed value.
            AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {"save-unmapped-volume"}, new string[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            // DriveType is Read and lists two values. Map is ReadWrite and lists three.
            DriveTypeMeta = new UcsPropertyMeta("DriveType", "driveType", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {"cd", "floppy"}, new string[] {"0-4294967295"});
            MapMeta = new UcsPropertyMeta("Map", "map", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"cifs", "nfs", "www"}, new string[] {"0-4294967295"});
            MappingStatusMeta = new UcsPropertyMeta("MappingStatus", "mappingStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            // MountOptions is the only property in these classes with bounds of 1 and 248. Every
            // other bounded property starts at 0.
            MountOptionsMeta = new UcsPropertyMeta("MountOptions", "mountOptions", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 1, 248, null, new string[] {}, new string[] {"0-4294967295"});
            PasswordMeta = new UcsPropertyMeta("Password", "password", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            // The pattern admits 1 to 235 characters drawn from letters, digits, space and the
            // listed punctuation. For example, "/images/os.iso" (14 characters) fits, while any
            // value containing a backslash, quote, apostrophe, "=", "<" or ">" falls outside the
            // set.
            RemoteFileMeta = new UcsPropertyMeta("RemoteFile", "remoteFile", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{1,235}", new string[] {}, new string[] {"0-4294967295"});
            // RemoteShare uses exactly the same pattern as RemoteFile.
            RemoteShareMeta = new UcsPropertyMeta("RemoteShare", "remoteShare", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{1,235}", new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
            UsernameMeta = new UcsPropertyMeta("Username", "username", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            // As the NamingProperty, VolumeName is limited to 1 to 47 letters, digits, hyphens,
            // dots, colons or underscores. For example, "win_iso.1" fits, but "my volume" does
            // not, because of the space.
            VolumeNameMeta = new UcsPropertyMeta("VolumeName", "volumeName", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.NamingProperty, null, null, @"[\-\.:_a-zA-Z0-9]{1,47}", new string[] {}, new string[] {"0-4294967295"});

            // The bracketed token in "vmmap-[VolumeName]" is the name of the VolumeName property,
            // the only one marked NamingProperty.
            Meta = new UcsMoMeta("CommVMediaMap", "commVMediaMap", "vmmap-[VolumeName]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { AdminActionMeta, DnMeta, DriveTypeMeta, MapMeta, MappingStatusMeta, MountOptionsMeta, PasswordMeta, RemoteFileMeta, RemoteShareMeta, RnMeta, StatusMeta, UsernameMeta, VolumeNameMeta }); ;
        }
    }
}
