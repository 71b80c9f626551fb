namespace Calranex.Zalvero {
using System;
using System.Reflection;
using System.Xml.Serialization;
using Calranex.Ucs.Core;
    
    
    #region Class BiosVfTPMSupportModular

/// <summary>
/// This class is the Managed Object Model Implementation for the BiosVfTPMSupport class.
/// </summary>
/// <remarks>
/// TPM Support option enables or disables Trusted Platform Module (TPM) Support on the server. When this option is enables, a TCG-enabled TPM is visible to the operating system. TPM is used for cryptographic functions and protection of passwords. TXT cannot be enabled if TPM Support is disabled.Options - Disabled(Default)/Enabled/Platform-default
/// </remarks>	
	public class BiosVfTPMSupportModular : ZalveroManagedObject {
    
        /// <summary>
        /// Dn property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0xffu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Rn property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0xffu, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Status property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// VpTPMSupport property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta VpTPMSupportMeta = new UcsPropertyMeta("VpTPMSupport", "vpTPMSupport", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] { "0-4294967295" });
            
        /// <summary>
        /// The relative name "TPM-Support" is a fixed string with no bracketed part, and no
        /// property in this class is marked Naming. There is therefore exactly one such object
        /// under a given parent, always addressed by that literal name. Only the admin role is
        /// listed, so read-only and user roles are not granted this object, unlike the flash drive
        /// and one-time boot classes. The allowed values for VpTPMSupport hold both "Disabled" and
        /// "disabled", and both "Enabled" and "enabled". Either spelling is in the list, and
        /// removing one of them would make values in that case fall outside it. Status accepts the
        /// empty string as well as created, deleted, modified and removed. An unset status is
        /// therefore a listed value, not a missing one. The property array must keep DnMeta,
        /// RnMeta, StatusMeta and VpTPMSupportMeta, or the metadata will not report them.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfTPMSupport", "biosVfTPMSupport", "TPM-Support", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string [] {  }, new string [] {"admin"}, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpTPMSupportMeta, });
        
        /// <summary>
        /// The constructor adds nothing to the base ZalveroManagedObject construction. All descriptors
        /// are static readonly fields, so they are built once per type and shared by every
        /// instance, not rebuilt per object. The descriptors are initialised in textual order,
        /// which places the four property fields before Meta. That order lets Meta's array read
        /// fully built descriptors. Moving Meta above them would hand it null entries.
        /// </summary>
        public BiosVfTPMSupportModular() {
        }
    
    }

    #endregion

}
