/*
 * Holds the static metadata for a managed object with one selectable setting, together with Dn, Rn
 * and Status. Its static constructor fills the four property descriptors and then Meta, which
 * references them, so the order of the assignments matters.
 */
using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
    #region MO Class
    public class BiosVfLegacyUSBSupportModular : ZalveroManagedObject
    {
        #region Constructor
        /// <summary>
        /// The constructor body is empty, because the descriptors are static and shared by every
        /// instance.
        /// </summary>
        public BiosVfLegacyUSBSupportModular()
        {
        }
        #endregion

        #region Class Constructor
        static BiosVfLegacyUSBSupportModular()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
            // The allowed-value list has six entries: Disabled and Enabled appear in both
            // capitalized and lower-case forms, alongside auto and platform-default.
            VpLegacyUSBSupportMeta = new UcsPropertyMeta("VpLegacyUSBSupport", "vpLegacyUSBSupport", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "auto", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });
            
            // Built last so that the array captures four descriptors that already exist; moving
            // this line up would leave null entries. The role list names only admin.
            Meta = new UcsMoMeta("BiosVfLegacyUSBSupport", "biosVfLegacyUSBSupport", "LegacyUSB-Support", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpLegacyUSBSupportMeta }); ;
        }
        #endregion

        #region Properties

        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta VpLegacyUSBSupportMeta;
        
        #endregion

        #region Constants
        #endregion


        #region Meta
        public static readonly UcsMoMeta Meta;
        #endregion
    }
    #endregion
}
