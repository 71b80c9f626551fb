namespace Calranex.Zalvero {
    
    
    ///<summary>
    ///This class supports generated access to the BiosVfBootOptionRetryModular managed object.
    ///</summary>
    public class BiosVfBootOptionRetryModular : ZalveroManagedObject {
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
        ///The meta info for the VpBootOptionRetry property.
        ///</summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpBootOptionRetryMeta;
        
        ///<summary>
        ///The Meta type and information for the BiosVfBootOptionRetryModular managed object.
        ///</summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        
        #region Constructor
        /// <summary>
        /// Static constructor builds the property metadata before the Meta object, because Meta
        /// takes the property metas by reference in its array and would hold nulls if it ran first.
        /// Every entry is tied to the same version, so the object is described as a whole for that
        /// version.
        /// </summary>
        static BiosVfBootOptionRetryModular() {
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            // An empty string is one of the allowed status values, so a blank status passes the
            // value list as a valid value.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
            // Both capitalised and lower-case forms of Enabled and Disabled are listed, so either
            // spelling matches the allowed set; platform-default is a separate choice from both.
            VpBootOptionRetryMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpBootOptionRetry", "vpBootOptionRetry", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295"});
            // Unlike the other two settings, this one lists the read-only and user roles next to
            // admin, so the role list here is wider.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfBootOptionRetry", "biosVfBootOptionRetry", "Boot-option-retry", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "read-only", "user"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpBootOptionRetryMeta});
        }
        #endregion
    }
}
