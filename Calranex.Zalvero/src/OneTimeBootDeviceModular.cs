namespace Calranex.Zalvero {
using System;
using System.Reflection;
using System.Xml.Serialization;
using Calranex.Ucs.Core;
    
    
    #region Class OneTimeBootDeviceModular

/// <summary>
/// This class is the Managed Object Model Implementation for the OneTimeBootDevice class.
/// </summary>
/// <remarks>
/// Allows a vmedia based device to be selected in the one time boot configuration.
/// </remarks>	
	public class OneTimeBootDeviceModular : ZalveroManagedObject {
    
        /// <summary>
        /// Device property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta DeviceMeta = new UcsPropertyMeta("Device", "device", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"huu", "hv", "none", "scu"}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Dn property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0xffu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Name property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Rn property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0xffu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Status property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });
            
        /// <summary>
        /// The relative name "boot-one-time" is fixed, so only one such object exists under its
        /// parent. Unlike the two BIOS option classes, this object lists admin, read-only and user
        /// as roles, so all three roles may see the selection. Device is ReadWrite and limited to
        /// huu, hv, none and scu. Here "none" is itself a listed choice, so clearing the selection
        /// means setting none, not leaving the property empty. Name is Internal and is checked
        /// against a pattern of letters, digits, hyphen, period, colon and underscore. That pattern
        /// allows zero to sixteen characters, so an empty name matches it and a seventeen-character
        /// name does not. Name has no length bounds of its own. The pattern is the only limit
        /// given, while Dn and Rn carry the 0 to 255 bounds. No property here is marked Naming,
        /// which is consistent with the fixed relative name.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("OneTimeBootDevice", "oneTimeBootDevice", "boot-one-time", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string [] {  }, new string [] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DeviceMeta, DnMeta, NameMeta, RnMeta, StatusMeta, });
        
        /// <summary>
        /// The constructor does nothing beyond the base ZalveroManagedObject constructor. Meta stays
        /// last among the static fields so that DeviceMeta, DnMeta, NameMeta, RnMeta and StatusMeta
        /// are already assigned when its array is built. Declaring Meta first would store null
        /// references for them.
        /// </summary>
        public OneTimeBootDeviceModular() {
        }
    
    }

    #endregion

}
