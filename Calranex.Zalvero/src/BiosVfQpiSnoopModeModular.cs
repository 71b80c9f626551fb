namespace Calranex.Zalvero {
using System;
using System.Reflection;
using System.Xml.Serialization;
using Calranex.Ucs.Core;
    
    
    #region Class BiosVfQpiSnoopModeModular

/// <summary>
/// This class is the Managed Object Model Implementation for the BiosVfQpiSnoopMode class.
/// </summary>
/// <remarks>
/// BIOS Parameter QPI Snoop Mode
/// </remarks>	
	public class BiosVfQpiSnoopModeModular : ZalveroManagedObject {
    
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
        /// VpQpiSnoopMode property metadata.
        /// </summary>
        public static readonly UcsPropertyMeta VpQpiSnoopModeMeta = new UcsPropertyMeta("VpQpiSnoopMode", "vpQpiSnoopMode", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"auto", "cluster-on-die", "early-snoop", "home-directory-snoop", "home-directory-snoop-with-osb", "home-snoop", "platform-default"}, new string[] { "0-4294967295" });
            
        /// <summary>
        /// The relative name "QPI-Snoop-Mode" is fixed and no property is marked Naming, so one
        /// object per parent carries this setting. Only the admin role is listed, the same as for
        /// the TPM option. VpQpiSnoopMode accepts exactly seven values: auto, cluster-on-die,
        /// early-snoop, home-directory-snoop, home-directory-snoop-with-osb, home-snoop and
        /// platform-default. All are lower case, so a capitalised spelling is not in the list. This
        /// differs from the TPM class, which lists both cases. Adding a mode means adding its exact
        /// string here. The property array must name all four descriptors declared above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfQpiSnoopMode", "biosVfQpiSnoopMode", "QPI-Snoop-Mode", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string [] {  }, new string [] {"admin"}, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpQpiSnoopModeMeta, });
        
        /// <summary>
        /// The constructor is empty beyond base construction. Meta is declared after the four
        /// descriptors, so its array sees them already initialised. Moving it earlier would leave
        /// nulls in the list because static readonly fields initialise in order.
        /// </summary>
        public BiosVfQpiSnoopModeModular() {
        }
    
    }

    #endregion

}
