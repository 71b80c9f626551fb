/*
 * Describes a single profile token as static metadata, and it differs from its neighbours by
 * tagging everything with Version301c instead of Version2013e. There are six descriptors for
 * actual value, configured value, naming, name and status. A class descriptor joins them with the
 * template "token-[Name]", an empty related-class list and three access-level strings.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;

	public class BiosProfileTokenModular : ZalveroManagedObject
	{
        /// <summary>
        /// ActualValue and ConfiguredValue both pass 0 and 510 as their numeric pair, which is
        /// double the 255 given to Dn and Rn.
        /// </summary>
        public static readonly UcsPropertyMeta ActualValueMeta = new UcsPropertyMeta("ActualValue", "actualValue", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        
        public static readonly UcsPropertyMeta ConfiguredValueMeta = new UcsPropertyMeta("ConfiguredValue", "configuredValue", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        
        /// <summary>
        /// Name is the only ReadWrite descriptor here, and it is the property named in the
        /// "token-[Name]" template.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        
        /// <summary>
        /// This uses the same change-word pattern as the other classes, so "modified" and
        /// "created,deleted" both match.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        
        /// <summary>
        /// The related-class array is empty, so unlike the boot-device group no class names are
        /// attached here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosProfileToken", "biosProfileToken", "token-[Name]", _VersionMeta.Version301c, UcsMoMeta.AccessType.Implicit, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { ActualValueMeta, ConfiguredValueMeta, DnMeta, NameMeta, RnMeta, StatusMeta });

        public BiosProfileTokenModular()
        {
        }
    }
}
