/*
 * Describes a FlexFlash virtual drive as static metadata only, with no instance state. Thirteen
 * property descriptors are built and then gathered into Meta. Meta's rn pattern 'vd-[PartitionId]'
 * names the PartitionId property as part of each object's relative name. Eight descriptors are
 * ReadOnly; AdminAction, Dn, Rn and Status are ReadWrite, and PartitionId is Implicit.
 */
using System.Web;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using Calranex.Ucs.Core;
namespace Calranex.Zalvero
{
	public class StorageFlexFlashVirtualDriveModular : ZalveroManagedObject
	{
        /// <summary>
        /// The constructor sets nothing, since every descriptor below is static and shared by all
        /// instances.
        /// </summary>
        public StorageFlexFlashVirtualDriveModular(){}
		
        #region DME Managed Property Meta Definitions
        /// <summary>
        /// This is the only descriptor besides Status with named values, and its five entries are
        /// action names. It uses the same 0 and 510 bounds as the ReadOnly strings, not the 0 and
        /// 255 used by Dn and Rn.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {"disable-vd", "enable-vd", "erase-vd", "sync-vd", "update-vd"}, new string[] {"0-4294967295"}); 
		

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"}); 
		

        public static readonly UcsPropertyMeta DriveScopeMeta = new UcsPropertyMeta("DriveScope", "driveScope", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"}); 
		

        public static readonly UcsPropertyMeta DriveStatusMeta = new UcsPropertyMeta("DriveStatus", "driveStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"}); 
		

        public static readonly UcsPropertyMeta DriveTypeMeta = new UcsPropertyMeta("DriveType", "driveType", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"}); 
		

        public static readonly UcsPropertyMeta HostAccessibleMeta = new UcsPropertyMeta("HostAccessible", "hostAccessible", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"}); 
		

        public static readonly UcsPropertyMeta LastOperationStatusMeta = new UcsPropertyMeta("LastOperationStatus", "lastOperationStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"}); 
		

        public static readonly UcsPropertyMeta OperationInProgressMeta = new UcsPropertyMeta("OperationInProgress", "operationInProgress", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"}); 
		

        /// <summary>
        /// Implicit access sets this descriptor apart from every other one here. Its name
        /// 'PartitionId' is the one inside the brackets of Meta's rn pattern, so renaming it means
        /// changing that pattern to match.
        /// </summary>
        public static readonly UcsPropertyMeta PartitionIdMeta = new UcsPropertyMeta("PartitionId", "partitionId", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Implicit, 0, 510, null, new string[] {}, new string[] {"0-4294967295"}); 
		

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"}); 
		

        public static readonly UcsPropertyMeta SizeMeta = new UcsPropertyMeta("Size", "size", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"}); 
		

        /// <summary>
        /// The empty string is one of the five listed values here, alongside created, deleted,
        /// modified and removed.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"}); 
		

        public static readonly UcsPropertyMeta VirtualDriveMeta = new UcsPropertyMeta("VirtualDrive", "virtualDrive", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"}); 
		
        #endregion
		
		#region ManagedObject Meta Definition
		
		/// <summary>
		/// This must stay below all thirteen descriptors, since static fields initialize in text
		/// order and an earlier position would put nulls in the array. The array lists each
		/// descriptor once, in alphabetical order. A new property needs a field above and an entry
		/// here.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageFlexFlashVirtualDrive", "storageFlexFlashVirtualDrive", "vd-[PartitionId]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {"FaultInst"}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {AdminActionMeta, DnMeta, DriveScopeMeta, DriveStatusMeta, DriveTypeMeta, HostAccessibleMeta, LastOperationStatusMeta, OperationInProgressMeta, PartitionIdMeta, RnMeta, SizeMeta, StatusMeta, VirtualDriveMeta}); 
		
		#endregion

	}
	
}
