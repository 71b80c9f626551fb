namespace Calranex.Zalvero {
    
    
    ///<summary>
    ///This class supports generated access to the BiosVfDramRefreshRateModular managed object.
    ///</summary>
    public class BiosVfDramRefreshRateModular : ZalveroManagedObject {
        ///<summary>
        ///The meta info for the Dn property.
        ///</summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        
        ///<summary>
        ///The meta info for the Rn property.
        ///</summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        
        ///<summary>
        ///The meta info for the Status property.
        ///</summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        
        ///<summary>
        ///The meta info for the VpDramRefreshRate property.
        ///</summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpDramRefreshRateMeta;
        
        ///<summary>
        ///The Meta type and information for the BiosVfDramRefreshRateModular managed object.
        ///</summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        
        #region Constructor
        static BiosVfDramRefreshRateModular() {
            // Dn and Rn are limited to between 0 and 255 characters; the other properties carry no
            // length bounds.
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
            // The refresh rate allows one to four times (1x to 4x), Auto and platform-default; it
            // has no Enabled or Disabled choices like the other two settings.
            VpDramRefreshRateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpDramRefreshRate", "vpDramRefreshRate", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"1x", "2x", "3x", "4x", "Auto", "platform-default"}, new string[] {"0-4294967295"});
            // Only the admin role is listed for this object. The property array has to keep the
            // same four metas that are declared above it.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfDramRefreshRate", "biosVfDramRefreshRate", "dram-refresh-rate", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpDramRefreshRateMeta});
        }
        #endregion
    }
}
