/*
 * Describes a service container as static metadata with three read-only string descriptors and a
 * class descriptor. That descriptor uses the fixed naming string "svc-ext" and lists three related
 * class names and three access-level strings.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;

	public class CommSvcRackModular : ZalveroManagedObject
	{
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        
        /// <summary>
        /// The fixed naming string has no bracketed property, unlike the templated classes, so it
        /// does not vary with any property value.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CommSvcRack", "commSvcRack", "svc-ext", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Implicit, new string[] { "CommIpmiLan", "CommKvm", "CommVMedia" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta });

        public CommSvcRackModular()
        {
        }
    }
}
