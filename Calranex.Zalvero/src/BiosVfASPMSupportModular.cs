/*
 * Holds static metadata for a BIOS ASPM support setting: three common descriptors (Dn, Rn and
 * Status), one value descriptor, and a class descriptor that lists all four. Everything is built
 * once, when the type is initialized. The class is ConfigurationOnly and its properties are
 * ReadWrite.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;


    /// <summary>
    /// BiosVfASPMSupportModular meta class.
    /// </summary>
    public class BiosVfASPMSupportModular : ZalveroManagedObject
    {
        #region Constructors

        /// <summary>
        /// Default constructor to create an instance of BiosVfASPMSupportModular class.
        /// </summary>
        public BiosVfASPMSupportModular() {}
        #endregion

        #region MetaModel members
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This is the only property here that names its choices: Auto, Disabled, Force L0s and
        /// platform-default. They are written with mixed casing, and one contains a space.
        /// </summary>
        public static readonly UcsPropertyMeta VpASPMSupportMeta = new UcsPropertyMeta("VpASPMSupport", "vpASPMSupport", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Auto", "Disabled", "Force L0s", "platform-default"}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// The second string array lists only admin, narrower than the admin, read-only and user
        /// found in the sibling descriptors. The property array relies on the four fields above
        /// being initialized first.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfASPMSupport", "biosVfASPMSupport", "ASPM-Support", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ConfigurationOnly, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] {DnMeta,RnMeta,StatusMeta,VpASPMSupportMeta}); 
        #endregion
    } // End BiosVfASPMSupportModular class 
} // End Calranex.Zalvero namespace
