/*
 * Describes an Ethernet interface as static metadata. There are five descriptors, covering naming,
 * a numeric identifier, MAC and status, plus a class descriptor whose template "eth-[Id]" ties the
 * naming segment to the Id property.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;

	public class NetworkAdapterEthIfModular : ZalveroManagedObject
	{
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        
        /// <summary>
        /// Id is the only non-string type in these classes. Its shared range string "0-4294967295"
        /// spans exactly the uint range of 0 to 2^32-1.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        
        public static readonly UcsPropertyMeta MacMeta = new UcsPropertyMeta("Mac", "mac", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        
        /// <summary>
        /// Unlike the other classes, Status here lists single allowed words and has no pattern. A
        /// combined value such as "created,modified" is therefore not among the listed values.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        
        /// <summary>
        /// The related-class array is empty. The properties appear alphabetically, below their
        /// fields as static initialization order requires.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("NetworkAdapterEthIf", "networkAdapterEthIf", "eth-[Id]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Implicit, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, IdMeta, MacMeta, RnMeta, StatusMeta });

        public NetworkAdapterEthIfModular()
        {
        }
    }
}
