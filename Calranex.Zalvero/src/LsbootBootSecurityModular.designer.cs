namespace Calranex.Zalvero
{
    using System;
    using Calranex.Ucs.Core;
    
    
    ///<summary>
    ///This class represents the managed object <b>LsbootBootSecurity</b><br />
    ///Meta info for generated faceplate object
    ///</summary>
    public class LsbootBootSecurityModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SecureBootMeta = new UcsPropertyMeta("SecureBoot", "secureBoot", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[] {"Disabled", "Enabled", "disable", "disabled", "enable", "enabled"}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[] {"", "created", "deleted", "modified", "removed"}, new[] {"0-4294967295"});
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootBootSecurity", "lsbootBootSecurity", "boot-security", _VersionMeta.Version2013e, UcsMoMeta.AccessType.InputOutput, new string[] {}, new[] {"admin", "user"}, new UcsPropertyMeta[] {DnMeta, RnMeta, SecureBootMeta, StatusMeta});

        public LsbootBootSecurityModular() :
                base(Meta)
        {
        }
        static LsbootBootSecurityModular()
        {
        }
    }

}
