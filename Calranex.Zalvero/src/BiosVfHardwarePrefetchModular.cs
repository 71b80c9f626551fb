namespace Calranex.Zalvero {
    
    
    ///<summary>
    ///This class supports generated access to the BiosVfHardwarePrefetchModular managed object.
    ///</summary>
    public class BiosVfHardwarePrefetchModular : ZalveroManagedObject {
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
        ///The meta info for the VpHardwarePrefetch property.
        ///</summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpHardwarePrefetchMeta;
        
        ///<summary>
        ///The Meta type and information for the BiosVfHardwarePrefetchModular managed object.
        ///</summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        
        #region Constructor
        static BiosVfHardwarePrefetchModular() {
            // Built in the same order as the other settings: property metas first, then Meta,
            // which refers to them.
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
            // The allowed values are the same as for boot option retry, in both letter cases plus
            // platform-default.
            VpHardwarePrefetchMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpHardwarePrefetch", "vpHardwarePrefetch", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295"});
            // The name is written as Hardware-Prefetch, with capitals, unlike the lower-case
            // dram-refresh-rate, so it is best left exactly as shown. Only the admin role is
            // listed.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfHardwarePrefetch", "biosVfHardwarePrefetch", "Hardware-Prefetch", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpHardwarePrefetchMeta});
        }
        #endregion
    }
}
