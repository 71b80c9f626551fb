/*
 * Defines a managed-object class that holds only static metadata and an empty constructor. It has
 * three read-only string property descriptors and a class descriptor that bundles them with the
 * fixed naming string "user-ext", five related class names and three access-level strings.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;

	public class AaaUserEpModular : ZalveroManagedObject
	{
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        
        /// <summary>
        /// This pattern allows up to three comma-terminated change words and then at most one more
        /// word, so "created,modified" matches, and so do "deleted," and the empty string.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        
        /// <summary>
        /// Static initializers run in textual order, so this must stay below DnMeta, RnMeta and
        /// StatusMeta, or the array would capture nulls.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AaaUserEp", "aaaUserEp", "user-ext", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Implicit, new string[] { "AaaSession", "AaaUser", "AaaUserPasswordExpiration", "AaaUserPolicy", "GenerateRandomPassword" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta });

        public AaaUserEpModular()
        {
        }
    }
}
