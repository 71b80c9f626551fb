/*
 * Supplies the schema of a FlexFlash virtual drive image map as twelve property descriptors and a
 * class descriptor. They are held in static read-only fields that the static constructor sets
 * once. VirtualDrive is the Naming property and is the name in the bracket of the
 * vdrive-map-[VirtualDrive] pattern given to Meta. ToEnableMapping is the one ReadOnly property;
 * the other properties and the class descriptor are ReadWrite. The empty instance constructor adds
 * no state.
 */
using System.Runtime.CompilerServices;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class StorageFlexFlashVirtualDriveImageMapModular : ZalveroManagedObject
    {
        public StorageFlexFlashVirtualDriveImageMapModular()
        {
        } // StorageFlexFlashVirtualDriveImageMapModular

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

        static StorageFlexFlashVirtualDriveImageMapModular()
        {
            // AdminAction pairs a value list, map or unmap, with the string bounds 0 and 510; Map
            // does the same with cifs and nfs.
            AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] { "map", "unmap"}, new string[] { @"0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { @"0-4294967295" });
            MapMeta = new UcsPropertyMeta("Map", "map", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] { "cifs", "nfs"}, new string[] { @"0-4294967295" });
            // MountOptions is the only property in this class whose lower bound is 1 rather than
            // 0.
            MountOptionsMeta = new UcsPropertyMeta("MountOptions", "mountOptions", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 1, 510, null, new string[] {  }, new string[] { @"0-4294967295" });
            PasswordMeta = new UcsPropertyMeta("Password", "password", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" });
            // RemoteFile and RemoteShare share one pattern of 1 to 235 characters drawn from
            // letters, digits, space and the listed punctuation. So /exports/images/boot.iso fits,
            // while backslash and quote characters are not in the set. The numeric bounds passed
            // beside the pattern are 0 and 510.
            RemoteFileMeta = new UcsPropertyMeta("RemoteFile", "remoteFile", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{1,235}", new string[] {  }, new string[] { @"0-4294967295" });
            RemoteShareMeta = new UcsPropertyMeta("RemoteShare", "remoteShare", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{1,235}", new string[] {  }, new string[] { @"0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { @"0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed"}, new string[] { @"0-4294967295" });
            // ToEnableMapping accepts Yes or No in either capitalization, four entries in all.
            ToEnableMappingMeta = new UcsPropertyMeta("ToEnableMapping", "toEnableMapping", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "No", "Yes", "no", "yes"}, new string[] { @"0-4294967295" });
            UsernameMeta = new UcsPropertyMeta("Username", "username", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" });
            VirtualDriveMeta = new UcsPropertyMeta("VirtualDrive", "virtualDrive", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" });

            // Meta must come last because its array reads each descriptor field as it stands at
            // this point. The array keeps the fields' alphabetical order, with VirtualDrive last.
            Meta = new UcsMoMeta("StorageFlexFlashVirtualDriveImageMap", "storageFlexFlashVirtualDriveImageMap", "vdrive-map-[VirtualDrive]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { AdminActionMeta, DnMeta, MapMeta, MountOptionsMeta, PasswordMeta, RemoteFileMeta, RemoteShareMeta, RnMeta, StatusMeta, ToEnableMappingMeta, UsernameMeta, VirtualDriveMeta });
        } // cctor

    } // StorageFlexFlashVirtualDriveImageMapModular

}
