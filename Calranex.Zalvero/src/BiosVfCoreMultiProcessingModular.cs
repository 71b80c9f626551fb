/*
 * Builds static metadata only, for a BIOS value object with four string properties: Dn, Rn, Status
 * and VpCoreMultiProcessing. The static constructor creates one UcsPropertyMeta per property and
 * then a UcsMoMeta that groups them, so callers read the shared fields rather than any instance
 * state.
 */
using Calranex.Ucs.Core;
using System.Security.Permissions;


namespace Calranex.Zalvero
{
    /// <summary>
    /// BiosVfCoreMultiProcessingModular is a BIOS setting that controls number of processing cores per processor.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId="Modular")]
    public class BiosVfCoreMultiProcessingModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta VpCoreMultiProcessingMeta;
        
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Assigns every property field before Meta because Meta's array reads those fields. Static
        /// readonly fields stay null until they are assigned, so building Meta first would put null
        /// entries in its array.
        /// </summary>
        static BiosVfCoreMultiProcessingModular()
		{
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" } );
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" } );
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" } );
			// The allowed values are the strings 1 through 18 plus all and platform-default,
			// listed in text order, so 10 to 18 sit between 1 and 2.
			VpCoreMultiProcessingMeta = new UcsPropertyMeta("VpCoreMultiProcessing", "vpCoreMultiProcessing", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"1", "10", "11", "12", "13", "14", "15", "16", "17", "18", "2", "3", "4", "5", "6", "7", "8", "9", "all", "platform-default"}, new string[] { "0-4294967295" } );

			// The Rn pattern has no bracketed token, and the last array must name every property
			// field.
			Meta = new UcsMoMeta("BiosVfCoreMultiProcessing", "biosVfCoreMultiProcessing", "Core-MultiProcessing", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpCoreMultiProcessingMeta }
				);
		}
    }
}
