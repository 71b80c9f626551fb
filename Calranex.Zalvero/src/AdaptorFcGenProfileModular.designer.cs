namespace Calranex.Zalvero
{
    using System;
    using Calranex.Ucs.Core;
    
    
    ///<summary>
    ///This class represents the managed object <b>AdaptorFcGenProfile</b><br />
    ///Meta info for generated faceplate object
    ///</summary>
    public class AdaptorFcGenProfileModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta ClassOfServiceMeta = new UcsPropertyMeta("ClassOfService", "classOfService", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[0-6]", new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta MacMeta = new UcsPropertyMeta("Mac", "mac", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new[] {"AUTO"}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta MaxDataFieldSizeMeta = new UcsPropertyMeta("MaxDataFieldSize", "maxDataFieldSize", typeof(System.UInt32), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new[] {"256-2112"});
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9]|1[0-7]", new[] {"ANY"}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PersistentLunBindMeta = new UcsPropertyMeta("PersistentLunBind", "persistentLunBind", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[] {"Disabled", "Enabled", "disabled", "enabled"}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RateLimitMeta = new UcsPropertyMeta("RateLimit", "rateLimit", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(([1-9]\d?\d?\d?|10000) Mbps)", new[] {"OFF"}, new[] {"1-40000"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[] {"", "created", "deleted", "modified", "removed"}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta VlanMeta = new UcsPropertyMeta("Vlan", "vlan", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[] {"NONE"}, new[] {"1-4094"});
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFcGenProfile", "adaptorFcGenProfile", "general", _VersionMeta.Version2013e, UcsMoMeta.AccessType.InputOutput, new string[] {}, new[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {ClassOfServiceMeta, DnMeta, MacMeta, MaxDataFieldSizeMeta, OrderMeta, PersistentLunBindMeta, RateLimitMeta, RnMeta, StatusMeta, VlanMeta});

        public AdaptorFcGenProfileModular() :
                base(Meta)
        {
        }
        static AdaptorFcGenProfileModular()
        {
        }
    }

}
